using System;
using IronPython.Runtime.Types;
using System.Collections.Generic;

/// <summary>
/// Lists this part's cached new types, so that a script class deriving from Panel or set gets
/// them; each entry maps a member the type overrides to the method names that carry it.
/// </summary>
[PythonCachedTypeInfo]
public class PythonCachedTypeConstructor {
    public static CachedNewTypeInfo[] GetTypeInfo() {
        return new CachedNewTypeInfo[] {
            new CachedNewTypeInfo(typeof(IronPython.NewTypes.PythonPanel), new Dictionary<string, string[]>{
                {"UpdateStyles", new[] {"UpdateStyles"}},
                {"get_CanEnableIme", new[] {"get_CanEnableIme"}},
                {"get_DefaultImeMode", new[] {"get_DefaultImeMode"}},
                {"get_ImeModeBase", new[] {"get_ImeModeBase"}},
                {"set_ImeModeBase", new[] {"set_ImeModeBase"}},
                {"OnImeModeChanged", new[] {"OnImeModeChanged"}},
                {"GetService", new[] {"GetService"}},
                {"MemberwiseClone", new[] {"MemberwiseClone"}},
                {"InitializeLifetimeService", new[] {"InitializeLifetimeService"}},
                {"CreateObjRef", new[] {"CreateObjRef"}},
                {"Equals", new[] {"Equals"}},
                {"GetHashCode", new[] {"GetHashCode"}},
            }, null),
            new CachedNewTypeInfo(typeof(IronPython.NewTypes.PythonSet), new Dictionary<string, string[]>{
                {"__repr__", new[] {"__repr__"}},
                {"ToString", new[] {"ToString"}},
                {"Equals", new[] {"Equals"}},
                {"GetHashCode", new[] {"GetHashCode"}},
                {"MemberwiseClone", new[] {"MemberwiseClone"}},
            }, null),
        };
    }
}
