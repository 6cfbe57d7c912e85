/*
 * Reports two prebuilt CLR types to IronPython through the class marked PythonCachedTypeInfo.
 * GetTypeInfo builds one CachedNewTypeInfo per type. Each entry pairs the type with a table from a
 * base member name to the method names carrying it, and passes null as the third argument. Every
 * table here maps a name to a single-element array holding that same name.
 */
using IronPython.Runtime.Types;
using System.Collections.Generic;

/// <summary>
/// Lists this part's cached new types, so that a script class deriving from dict or from
/// GridTextBoxCellModel gets them; each entry maps a member the type overrides to the method names
/// that carry it.
/// </summary>
[PythonCachedTypeInfo]
public partial class PythonCachedTypeConstructor {
    /// <summary>
    /// The array length is fixed at 2 and must match the number of indexes filled below. Adding a
    /// type means raising this count and filling the new index.
    /// </summary>
    public static CachedNewTypeInfo[] GetTypeInfo() {
        CachedNewTypeInfo[] res = new CachedNewTypeInfo[2];
        // Python protocol names such as __len__ and __repr__ sit beside CLR accessors such as
        // get_Item and set_Item. Each maps only to itself, for example "keys" to {"keys"}.
        res[0] = new CachedNewTypeInfo(typeof(IronPython.NewTypes.NewTypeDictionary), new Dictionary<string, string[]>{
            {"get_Item", new[] {"get_Item"}},
            {"set_Item", new[] {"set_Item"}},
            {"items", new[] {"items"}},
            {"__contains__", new[] {"__contains__"}},
            {"__len__", new[] {"__len__"}},
            {"values", new[] {"values"}},
            {"__iter__", new[] {"__iter__"}},
            {"__delitem__", new[] {"__delitem__"}},
            {"keys", new[] {"keys"}},
            {"copy", new[] {"copy"}},
            {"__repr__", new[] {"__repr__"}},
            {"ToString", new[] {"ToString"}},
            {"Equals", new[] {"Equals"}},
            {"GetHashCode", new[] {"GetHashCode"}},
            {"MemberwiseClone", new[] {"MemberwiseClone"}},
        }, null);
        // Same one-to-one mapping for the cell model. Both entries end with the Object members
        // ToString, Equals, GetHashCode and MemberwiseClone.
        res[1] = new CachedNewTypeInfo(typeof(IronPython.NewTypes.PythonTextBoxCellModel), new Dictionary<string, string[]>{
            {"CreateRenderer", new[] {"CreateRenderer"}},
            {"GetFormattedText", new[] {"GetFormattedText"}},
            {"GetObjectData", new[] {"GetObjectData"}},
            {"OnQueryPrefferedClientSize", new[] {"OnQueryPrefferedClientSize"}},
            {"OnQueryCanMergeCell", new[] {"OnQueryCanMergeCell"}},
            {"OnQueryCanFloatCell", new[] {"OnQueryCanFloatCell"}},
            {"OnBindingContextChanged", new[] {"OnBindingContextChanged"}},
            {"get_Description", new[] {"get_Description"}},
            {"GetLocalizedString", new[] {"GetLocalizedString"}},
            {"OnModelDeserialization", new[] {"OnModelDeserialization"}},
            {"CreateCopy", new[] {"CreateCopy"}},
            {"CalculatePreferredCellSize", new[] {"CalculatePreferredCellSize"}},
            {"ApplyFormattedText", new[] {"ApplyFormattedText"}},
            {"GetText", new[] {"GetText"}},
            {"ApplyText", new[] {"ApplyText"}},
            {"OnActiveTextChanged", new[] {"OnActiveTextChanged"}},
            {"GetPropertyDescriptor", new[] {"GetPropertyDescriptor"}},
            {"GetTypeConverter", new[] {"GetTypeConverter"}},
            {"Dispose", new[] {"Dispose"}},
            {"ToString", new[] {"ToString"}},
            {"Equals", new[] {"Equals"}},
            {"GetHashCode", new[] {"GetHashCode"}},
            {"MemberwiseClone", new[] {"MemberwiseClone"}},
        }, null);
        // Both indexes are filled before this point, so the array holds no null entries.
        return res;
    }
}
