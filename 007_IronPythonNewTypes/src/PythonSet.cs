/*
 * Backs a Python subclass of the runtime's set collection. Each instance carries its Python type,
 * a slot array and an instance dictionary. The explicit interface members hand these to runtime
 * helpers for attribute storage, type changes, dynamic binding, component-model descriptors and
 * weak references. __repr__, ToString, Equals, GetHashCode and a public MemberwiseClone first look
 * for a method defined on the Python type itself and call it through a static call site, otherwise
 * deferring to the base set. The ...Base methods reach the base implementations without that
 * lookup.
 */
namespace IronPython.NewTypes {
    public class PythonSet : IronPython.Runtime.SetCollection, IronPython.Runtime.Types.IPythonObject, System.Dynamic.IDynamicMetaObjectProvider, System.ComponentModel.ICustomTypeDescriptor, IronPython.Runtime.IWeakReferenceable {
        /// <summary>
        /// Filled by the constructor from InitializeUserTypeSlots. GetSlots returns it as it
        /// stands, while GetSlotsCreate passes it by reference so the helper can assign it.
        /// </summary>
        public object[] Slots;

        /// <summary>
        /// ReplaceDict assigns this field directly, while SetDict goes through SetDictHelper, which
        /// receives it by reference.
        /// </summary>
        public IronPython.Runtime.PythonDictionary InstanceDict;

        /// <summary>
        /// Each call site takes only the Python function after the context, except EqualsSite.
        /// EqualsSite is built with MakeSimpleCallAction(1) and has an extra object parameter for
        /// the compared value.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> ReprSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> ToStringSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> EqualsSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> GetHashCodeSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> MemberwiseCloneSite;

        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.Dict {
            get {
                return InstanceDict;
            }
        }

        /// <summary>
        /// Always accepts the new dictionary without checks and reports success.
        /// </summary>
        bool IronPython.Runtime.Types.IPythonObject.ReplaceDict(IronPython.Runtime.PythonDictionary dict) {
            InstanceDict = dict;
            return true;
        }

        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.SetDict(IronPython.Runtime.PythonDictionary dict) {
            return IronPython.Runtime.Operations.UserTypeOps.SetDictHelper(ref InstanceDict, dict);
        }

        /// <summary>
        /// Set by the constructor and replaceable through SetPythonType. Every override lookup
        /// below reads it at call time, so a type change takes effect on the next call.
        /// </summary>
        public IronPython.Runtime.Types.PythonType UserType;

        IronPython.Runtime.Types.PythonType IronPython.Runtime.Types.IPythonObject.PythonType {
            get {
                return UserType;
            }
        }

        void IronPython.Runtime.Types.IPythonObject.SetPythonType(IronPython.Runtime.Types.PythonType newType) {
            UserType = newType;
        }

        object[] IronPython.Runtime.Types.IPythonObject.GetSlots() {
            return Slots;
        }

        object[] IronPython.Runtime.Types.IPythonObject.GetSlotsCreate() {
            // Passing Slots by ref lets the helper store a newly created array back into this
            // instance.
            return IronPython.Runtime.Operations.UserTypeOps.GetSlotsCreate(this, ref Slots);
        }

        /// <summary>
        /// Dynamic operations on the instance bind through the meta object the helper builds for
        /// this instance and expression.
        /// </summary>
        System.Dynamic.DynamicMetaObject System.Dynamic.IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            return IronPython.Runtime.Operations.UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }

        /// <summary>
        /// Each ICustomTypeDescriptor member forwards this instance, plus any argument, to the
        /// CustomTypeDescHelpers method of the same name.
        /// </summary>
        System.ComponentModel.AttributeCollection System.ComponentModel.ICustomTypeDescriptor.GetAttributes() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetAttributes(this);
        }

        string System.ComponentModel.ICustomTypeDescriptor.GetClassName() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetClassName(this);
        }

        string System.ComponentModel.ICustomTypeDescriptor.GetComponentName() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetComponentName(this);
        }

        System.ComponentModel.TypeConverter System.ComponentModel.ICustomTypeDescriptor.GetConverter() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetConverter(this);
        }

        System.ComponentModel.EventDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultEvent() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetDefaultEvent(this);
        }

        System.ComponentModel.PropertyDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultProperty() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetDefaultProperty(this);
        }

        object System.ComponentModel.ICustomTypeDescriptor.GetEditor(System.Type editorBaseType) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEditor(this, editorBaseType);
        }

        System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEvents(this);
        }

        System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents(System.Attribute[] attributes) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEvents(this, attributes);
        }

        System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties(System.Attribute[] attributes) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetProperties(this, attributes);
        }

        object System.ComponentModel.ICustomTypeDescriptor.GetPropertyOwner(System.ComponentModel.PropertyDescriptor property) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetPropertyOwner(this, property);
        }

        System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetProperties(this);
        }

        /// <summary>
        /// The weak-reference members delegate tracker storage and finalizer registration to
        /// UserTypeOps helpers, passing this instance.
        /// </summary>
        IronPython.Runtime.WeakRefTracker IronPython.Runtime.IWeakReferenceable.GetWeakRef() {
            return IronPython.Runtime.Operations.UserTypeOps.GetWeakRefHelper(this);
        }

        bool IronPython.Runtime.IWeakReferenceable.SetWeakRef(IronPython.Runtime.WeakRefTracker value) {
            return IronPython.Runtime.Operations.UserTypeOps.SetWeakRefHelper(this, value);
        }

        void IronPython.Runtime.IWeakReferenceable.SetFinalizer(IronPython.Runtime.WeakRefTracker value) {
            IronPython.Runtime.Operations.UserTypeOps.SetFinalizerHelper(this, value);
        }

        /// <summary>
        /// The Python class is required up front. It is stored before InitializeUserTypeSlots
        /// builds the slot array from it, and the base set is created by its parameterless
        /// constructor.
        /// </summary>
        public PythonSet(IronPython.Runtime.Types.PythonType cls) {
            UserType = cls;
            Slots = IronPython.Runtime.Operations.PythonOps.InitializeUserTypeSlots(cls);
        }

        /// <summary>
        /// The only override that passes the caller's CodeContext to the Python method; the others
        /// use DefaultContext.Default. The result is converted to string.
        /// </summary>
        public override string __repr__(IronPython.Runtime.CodeContext context) {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(UserType, this, "__repr__", out func)) {
                return base.__repr__(context);
            }
            return IronPython.Runtime.Converter.ConvertToString(ReprSite.Target(ReprSite, context, func));
        }

        /// <summary>
        /// Runs once before the type is first used, so every call site exists before any override
        /// can dispatch. The number given to MakeSimpleCallAction matches the arguments after the
        /// function at that site: 1 for Equals, 0 elsewhere.
        /// </summary>
        static PythonSet() {
            ReprSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            ToStringSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            EqualsSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            GetHashCodeSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            MemberwiseCloneSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
        }

        /// <summary>
        /// Calls the base repr with the given context, skipping the Python lookup.
        /// </summary>
        public string ReprBase(IronPython.Runtime.CodeContext context) {
            return base.__repr__(context);
        }

        /// <summary>
        /// Reads the base Count directly; Count itself is not routed through Python here.
        /// </summary>
        public int GetBaseCount() {
            return base.Count;
        }

        /// <summary>
        /// The Python result is converted with ConvertToString.
        /// </summary>
        public override string ToString() {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(UserType, this, "ToString", out func)) {
                return base.ToString();
            }
            return IronPython.Runtime.Converter.ConvertToString(ToStringSite.Target(ToStringSite, IronPython.Runtime.DefaultContext.Default, func));
        }

        public string ToStringBase() {
            return base.ToString();
        }

        /// <summary>
        /// obj is passed unchanged, and the Python result is converted to bool.
        /// </summary>
        public override bool Equals(object obj) {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(UserType, this, "Equals", out func)) {
                return base.Equals(obj);
            }
            return IronPython.Runtime.Converter.ConvertToBoolean(EqualsSite.Target(EqualsSite, IronPython.Runtime.DefaultContext.Default, func, obj));
        }

        /// <summary>
        /// The parameter is typed PythonSet, so only PythonSet arguments or null reach base.Equals
        /// this way.
        /// </summary>
        public bool EqualsBase(global::IronPython.NewTypes.PythonSet obj) {
            return base.Equals(obj);
        }

        /// <summary>
        /// The Python result must be convertible by ConvertToInt32, since the CLR hash code is an
        /// int.
        /// </summary>
        public override int GetHashCode() {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(UserType, this, "GetHashCode", out func)) {
                return base.GetHashCode();
            }
            return IronPython.Runtime.Converter.ConvertToInt32(GetHashCodeSite.Target(GetHashCodeSite, IronPython.Runtime.DefaultContext.Default, func));
        }

        public int GetHashCodeBase() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Calls a Python MemberwiseClone with no arguments and returns its result unconverted, so
        /// any object may come back.
        /// </summary>
        public object MemberwiseClone() {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(UserType, this, "MemberwiseClone", out func)) {
                return base.MemberwiseClone();
            }
            return MemberwiseCloneSite.Target(MemberwiseCloneSite, IronPython.Runtime.DefaultContext.Default, func);
        }

        /// <summary>
        /// Copies through the base MemberwiseClone with no Python lookup.
        /// </summary>
        public object MemberwiseCloneObjectBase() {
            return base.MemberwiseClone();
        }

    }
}
