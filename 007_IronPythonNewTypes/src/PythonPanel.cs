/*
 * Routes the overridable Windows Forms panel members through Python. Each forwarded member first
 * asks the runtime whether the instance's Python type itself defines a member of that name. If it
 * does, that member is invoked through a call site; otherwise the base class implementation runs.
 * Values returned from Python are converted to the CLR return type before being handed back. Every
 * forwarded member has a companion ending in Base, or a Read/Write pair, that calls the base
 * implementation directly without the Python lookup. Several protected base members and constants
 * are also republished as public members.
 */
namespace IronPython.NewTypes {
    public partial class PythonPanel : System.Windows.Forms.Panel, IronPython.Runtime.Types.IPythonObject, System.Dynamic.IDynamicMetaObjectProvider, System.ComponentModel.ICustomTypeDescriptor, Microsoft.Scripting.IValueEquality, IronPython.Runtime.IWeakReferenceable {
        /// <summary>
        /// With no Python-defined UpdateStyles on the type, the base version runs and the method
        /// returns before the call site is touched.
        /// </summary>
        public void UpdateStyles() {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "UpdateStyles", out func)) {
                base.UpdateStyles();
                return;
            }
            // The Python function is called with no arguments besides itself. Its return value is
            // discarded because the method is void.
            updateStylesSite.Target(updateStylesSite, IronPython.Runtime.DefaultContext.Default, func);
        }

        /// <summary>
        /// Calls the base UpdateStyles directly. A Python override that called UpdateStyles instead
        /// would find itself again through the lookup and re-enter.
        /// </summary>
        public void UpdateStylesBase() {
            base.UpdateStyles();
        }

        /// <summary>
        /// Lookup has a fixed priority. A value stored under the property name itself wins and is
        /// read through GetPropertyHelper. Only when none exists is a get_CanEnableIme method
        /// tried. Only when neither exists does the base getter answer.
        /// </summary>
        protected override bool CanEnableIme {
            get {
                object obj;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "CanEnableIme", out obj)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_CanEnableIme", out func)) {
                        return base.CanEnableIme;
                    }
                    else {
                        // Whatever the Python getter returns is converted to bool by the runtime
                        // converter rather than cast.
                        return IronPython.Runtime.Converter.ConvertToBoolean(getCanEnableImeSite.Target(getCanEnableImeSite, IronPython.Runtime.DefaultContext.Default, func));
                    }
                }
                else {
                    return IronPython.Runtime.Converter.ConvertToBoolean(IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(obj, this, "CanEnableIme"));
                }
            }
        }

        public bool CanEnableImeBase() {
            return base.CanEnableIme;
        }

        /// <summary>
        /// Same two-step lookup as CanEnableIme: first a value under the property name, then a
        /// get_DefaultImeMode method, then the base getter.
        /// </summary>
        protected override System.Windows.Forms.ImeMode DefaultImeMode {
            get {
                object obj;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "DefaultImeMode", out obj)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_DefaultImeMode", out func)) {
                        return base.DefaultImeMode;
                    }
                    else {
                        object value = getDefaultImeModeSite.Target(getDefaultImeModeSite, IronPython.Runtime.DefaultContext.Default, func);
                        // The is check skips conversion when Python already returned a boxed
                        // ImeMode. Anything else goes through ConvertToValueType first, because
                        // the unboxing cast below would throw InvalidCastException on any other
                        // object.
                        if (!(value is System.Windows.Forms.ImeMode)) {
                            value = IronPython.Runtime.Converter.ConvertToValueType(value, typeof(System.Windows.Forms.ImeMode).TypeHandle);
                        }
                        return (System.Windows.Forms.ImeMode)value;
                    }
                }
                else {
                    // Same conversion as the method branch, applied to the value read through the
                    // property name.
                    object value = IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(obj, this, "DefaultImeMode");
                    if (!(value is System.Windows.Forms.ImeMode)) {
                        value = IronPython.Runtime.Converter.ConvertToValueType(value, typeof(System.Windows.Forms.ImeMode).TypeHandle);
                    }
                    return (System.Windows.Forms.ImeMode)value;
                }
            }
        }

        public System.Windows.Forms.ImeMode DefaultImeModeBase() {
            return base.DefaultImeMode;
        }

        /// <summary>
        /// ImeMode itself is not overridden here. This pair reads and writes the base property with
        /// no Python lookup.
        /// </summary>
        public System.Windows.Forms.ImeMode ReadBaseImeMode() {
            return base.ImeMode;
        }

        public void WriteBaseImeMode(System.Windows.Forms.ImeMode value) {
            base.ImeMode = value;
        }

        /// <summary>
        /// The only property here whose getter and setter are both routed through Python. The
        /// getter mirrors DefaultImeMode, including the conversion to ImeMode.
        /// </summary>
        protected override System.Windows.Forms.ImeMode ImeModeBase {
            get {
                object obj;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "ImeModeBase", out obj)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_ImeModeBase", out func)) {
                        return base.ImeModeBase;
                    }
                    else {
                        object value = getImeModeBaseSite.Target(getImeModeBaseSite, IronPython.Runtime.DefaultContext.Default, func);
                        if (!(value is System.Windows.Forms.ImeMode)) {
                            value = IronPython.Runtime.Converter.ConvertToValueType(value, typeof(System.Windows.Forms.ImeMode).TypeHandle);
                        }
                        return (System.Windows.Forms.ImeMode)value;
                    }
                }
                else {
                    object value = IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(obj, this, "ImeModeBase");
                    if (!(value is System.Windows.Forms.ImeMode)) {
                        value = IronPython.Runtime.Converter.ConvertToValueType(value, typeof(System.Windows.Forms.ImeMode).TypeHandle);
                    }
                    return (System.Windows.Forms.ImeMode)value;
                }
            }
            // The setter keeps the getter's priority. A value found under the property name
            // receives the new mode through SetPropertyHelper. Otherwise a set_ImeModeBase method
            // receives it as its single argument. Otherwise the base setter runs.
            set {
                object obj;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "ImeModeBase", out obj)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "set_ImeModeBase", out func)) {
                        base.ImeModeBase = value;
                    }
                    else {
                        setImeModeBaseSite.Target(setImeModeBaseSite, IronPython.Runtime.DefaultContext.Default, func, value);
                    }
                }
                else {
                    IronPython.Runtime.Operations.UserTypeOps.SetPropertyHelper(obj, this, value, "ImeModeBase");
                }
            }
        }

        /// <summary>
        /// Read/Write pair that bypasses the Python lookup for ImeModeBase in both directions.
        /// </summary>
        public System.Windows.Forms.ImeMode ReadImeModeBase() {
            return base.ImeModeBase;
        }

        public void WriteImeModeBase(System.Windows.Forms.ImeMode value) {
            base.ImeModeBase = value;
        }

        /// <summary>
        /// Republishes the protected static Control.PropagatingImeMode as a public static method.
        /// </summary>
        public static System.Windows.Forms.ImeMode GetPropagatingImeMode() {
            return System.Windows.Forms.Control.PropagatingImeMode;
        }

        /// <summary>
        /// When a Python OnImeModeChanged exists, the base method is not called here at all. The
        /// base behaviour, which raises ImeModeChanged, then runs only if the Python code invokes
        /// it, for example through OnImeModeChangedBase.
        /// </summary>
        protected override void OnImeModeChanged(System.EventArgs e) {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnImeModeChanged", out func)) {
                base.OnImeModeChanged(e);
                return;
            }
            onImeModeChangedSite.Target(onImeModeChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
        }

        public void OnImeModeChangedBase(System.EventArgs e) {
            base.OnImeModeChanged(e);
        }

        /// <summary>
        /// Events, GetContainer and DesignMode read base members with no Python lookup.
        /// </summary>
        public System.ComponentModel.EventHandlerList Events {
            get {
                return base.Events;
            }
        }

        public System.ComponentModel.IContainer GetContainer() {
            return base.Container;
        }

        /// <summary>
        /// The requested Type is passed straight to the Python function, and the result is returned
        /// as object without conversion.
        /// </summary>
        protected override object GetService(System.Type service) {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "GetService", out func)) {
                return base.GetService(service);
            }
            return getServiceSite.Target(getServiceSite, IronPython.Runtime.DefaultContext.Default, func, service);
        }

        public object GetServiceBase(System.Type service) {
            return base.GetService(service);
        }

        public bool DesignMode {
            get {
                return base.DesignMode;
            }
        }

        /// <summary>
        /// Looks up the same Python name as the parameterless MemberwiseClone, but calls it with
        /// one argument. The flag is sent as ScriptingRuntimeHelpers.True or False. The result must
        /// already be a MarshalByRefObject or be convertible to one by ConvertToReferenceType.
        /// </summary>
        public System.MarshalByRefObject MemberwiseClone(bool cloneIdentity) {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "MemberwiseClone", out func)) {
                return base.MemberwiseClone(cloneIdentity);
            }
            object value = memberwiseCloneIdentitySite.Target(memberwiseCloneIdentitySite, IronPython.Runtime.DefaultContext.Default, func, cloneIdentity ? Microsoft.Scripting.Runtime.ScriptingRuntimeHelpers.True : Microsoft.Scripting.Runtime.ScriptingRuntimeHelpers.False);
            if (!(value is System.MarshalByRefObject)) {
                value = IronPython.Runtime.Converter.ConvertToReferenceType(value, typeof(System.MarshalByRefObject).TypeHandle);
            }
            return (System.MarshalByRefObject)value;
        }

        public System.MarshalByRefObject MemberwiseCloneBase(bool cloneIdentity) {
            return base.MemberwiseClone(cloneIdentity);
        }

        /// <summary>
        /// The Python result is returned as object without conversion.
        /// </summary>
        public override object InitializeLifetimeService() {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "InitializeLifetimeService", out func)) {
                return base.InitializeLifetimeService();
            }
            return initializeLifetimeServiceSite.Target(initializeLifetimeServiceSite, IronPython.Runtime.DefaultContext.Default, func);
        }

        public object InitializeLifetimeServiceBase() {
            return base.InitializeLifetimeService();
        }

        /// <summary>
        /// requestedType is passed unchanged. A result that is not already an ObjRef goes through
        /// ConvertToReferenceType before the cast.
        /// </summary>
        public override System.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType) {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "CreateObjRef", out func)) {
                return base.CreateObjRef(requestedType);
            }
            object value = createObjRefSite.Target(createObjRefSite, IronPython.Runtime.DefaultContext.Default, func, requestedType);
            if (!(value is System.Runtime.Remoting.ObjRef)) {
                value = IronPython.Runtime.Converter.ConvertToReferenceType(value, typeof(System.Runtime.Remoting.ObjRef).TypeHandle);
            }
            return (System.Runtime.Remoting.ObjRef)value;
        }

        public System.Runtime.Remoting.ObjRef CreateObjRefBase(System.Type requestedType) {
            return base.CreateObjRef(requestedType);
        }

        /// <summary>
        /// obj is passed to the Python function unchanged, and the result is converted to bool by
        /// the runtime converter.
        /// </summary>
        public override bool Equals(object obj) {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "Equals", out func)) {
                return base.Equals(obj);
            }
            return IronPython.Runtime.Converter.ConvertToBoolean(equalsSite.Target(equalsSite, IronPython.Runtime.DefaultContext.Default, func, obj));
        }

        /// <summary>
        /// The parameter is typed PythonPanel, so this route to base.Equals accepts only
        /// PythonPanel arguments or null.
        /// </summary>
        public bool EqualsBase(global::IronPython.NewTypes.PythonPanel obj) {
            return base.Equals(obj);
        }

        /// <summary>
        /// The Python result is converted with ConvertToInt32. A value that cannot fit an int
        /// surfaces as a conversion failure from the converter, not as a truncated hash.
        /// </summary>
        public override int GetHashCode() {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "GetHashCode", out func)) {
                return base.GetHashCode();
            }
            return IronPython.Runtime.Converter.ConvertToInt32(getHashCodeSite.Target(getHashCodeSite, IronPython.Runtime.DefaultContext.Default, func));
        }

        public int GetHashCodeBase() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Shares the Python name MemberwiseClone with the one-argument overload but calls it with
        /// no arguments. A single Python definition is therefore reached from both overloads with
        /// different argument counts. The result is not converted.
        /// </summary>
        public object MemberwiseClone() {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "MemberwiseClone", out func)) {
                return base.MemberwiseClone();
            }
            return memberwiseCloneSite.Target(memberwiseCloneSite, IronPython.Runtime.DefaultContext.Default, func);
        }

        public object MemberwiseCloneObjectBase() {
            return base.MemberwiseClone();
        }

        /// <summary>
        /// These static properties republish the ScrollableControl ScrollState constants publicly,
        /// unchanged.
        /// </summary>
        public static int ScrollStateAutoScrolling {
            get {
                return System.Windows.Forms.ScrollableControl.ScrollStateAutoScrolling;
            }
        }

        public static int ScrollStateHScrollVisible {
            get {
                return System.Windows.Forms.ScrollableControl.ScrollStateHScrollVisible;
            }
        }

        public static int ScrollStateVScrollVisible {
            get {
                return System.Windows.Forms.ScrollableControl.ScrollStateVScrollVisible;
            }
        }

        public static int ScrollStateUserHasScrolled {
            get {
                return System.Windows.Forms.ScrollableControl.ScrollStateUserHasScrolled;
            }
        }

        public static int ScrollStateFullDrag {
            get {
                return System.Windows.Forms.ScrollableControl.ScrollStateFullDrag;
            }
        }

    }
}
