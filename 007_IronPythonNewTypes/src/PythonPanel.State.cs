/*
 * Gives a script class that derives from Panel its per-instance Python state, and connects it to
 * IronPython's runtime interfaces. The static constructor builds thirteen dynamic call sites
 * before any instance exists, one for each member the class can override. Seven of them call their
 * target with no argument and six with one argument. Every interface member hands `this` to an
 * IronPython helper in UserTypeOps, CustomTypeDescHelpers or PythonOps, so the runtime works from
 * the stored script class rather than the .NET type alone. The constructor sets only the class and
 * the slots; the instance dictionary stays null until ReplaceDict or SetDict assigns it.
 */
namespace IronPython.NewTypes {
    /// <summary>
    /// The state of PythonPanel: the script class, the instance dictionary and slots, and the call
    /// sites its members call.
    /// </summary>
    public partial class PythonPanel {
        /// <summary>
        /// The script class of this instance. It is set by the constructor, read through
        /// IPythonObject.PythonType, and replaced as it stands by SetPythonType.
        /// </summary>
        public IronPython.Runtime.Types.PythonType DynamicType;

        /// <summary>
        /// Not set by the constructor, so it is null until ReplaceDict or SetDict gives it a
        /// dictionary. IPythonObject.Dict returns it as it stands, including null.
        /// </summary>
        public IronPython.Runtime.PythonDictionary InstanceDict;

        /// <summary>
        /// Created from the script class by InitializeUserTypeSlots at construction. GetSlotsCreate
        /// passes it by reference, so the helper there can assign a new array.
        /// </summary>
        public object[] Slots;

        /// <summary>
        /// These sites take the object to call and no argument for it. They suit members without
        /// parameters, such as UpdateStyles or the get_ accessors.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> updateStylesSite, getCanEnableImeSite, getDefaultImeModeSite, getImeModeBaseSite, initializeLifetimeServiceSite, getHashCodeSite, memberwiseCloneSite;

        /// <summary>
        /// These sites take the object to call plus one argument. That argument is the parameter of
        /// members such as set_ImeModeBase, GetService, CreateObjRef or Equals.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> setImeModeBaseSite, onImeModeChangedSite, getServiceSite, memberwiseCloneIdentitySite, createObjRefSite, equalsSite;

        /// <summary>
        /// Runs once, before the type is first used, so every site already exists when a member
        /// reaches it. The sites are static and are shared by all instances of the class.
        /// </summary>
        static PythonPanel() {
            updateStylesSite = MakeUnaryCallSite();
            getCanEnableImeSite = MakeUnaryCallSite();
            getDefaultImeModeSite = MakeUnaryCallSite();
            getImeModeBaseSite = MakeUnaryCallSite();
            initializeLifetimeServiceSite = MakeUnaryCallSite();
            getHashCodeSite = MakeUnaryCallSite();
            memberwiseCloneSite = MakeUnaryCallSite();
            setImeModeBaseSite = MakeBinaryCallSite();
            onImeModeChangedSite = MakeBinaryCallSite();
            getServiceSite = MakeBinaryCallSite();
            memberwiseCloneIdentitySite = MakeBinaryCallSite();
            createObjRefSite = MakeBinaryCallSite();
            equalsSite = MakeBinaryCallSite();
        }

        /// <summary>
        /// The 0 given to MakeSimpleCallAction is the number of arguments passed after the callee.
        /// It matches the delegate's single object parameter.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> MakeUnaryCallSite() {
            return System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
        }

        /// <summary>
        /// The 1 matches the delegate's two object parameters: the callee and one argument.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> MakeBinaryCallSite() {
            return System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
        }

        /// <summary>
        /// The slots must be sized from cls here, because GetSlots returns the field without
        /// creating it.
        /// </summary>
        public PythonPanel(IronPython.Runtime.Types.PythonType cls) {
            DynamicType = cls;
            Slots = IronPython.Runtime.Operations.PythonOps.InitializeUserTypeSlots(cls);
        }

        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.Dict {
            get {
                return InstanceDict;
            }
        }

        /// <summary>
        /// Accepts any dictionary, null included, with no check, and always reports success.
        /// </summary>
        bool IronPython.Runtime.Types.IPythonObject.ReplaceDict(IronPython.Runtime.PythonDictionary dict) {
            InstanceDict = dict;
            return true;
        }

        /// <summary>
        /// The field is passed by reference, so the helper can assign InstanceDict itself. The
        /// result is whatever the helper returns.
        /// </summary>
        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.SetDict(IronPython.Runtime.PythonDictionary dict) {
            return IronPython.Runtime.Operations.UserTypeOps.SetDictHelper(ref InstanceDict, dict);
        }

        IronPython.Runtime.Types.PythonType IronPython.Runtime.Types.IPythonObject.PythonType {
            get {
                return DynamicType;
            }
        }

        /// <summary>
        /// Replaces the class with no check. Later reads of IPythonObject.PythonType then return
        /// newType.
        /// </summary>
        void IronPython.Runtime.Types.IPythonObject.SetPythonType(IronPython.Runtime.Types.PythonType newType) {
            DynamicType = newType;
        }

        object[] IronPython.Runtime.Types.IPythonObject.GetSlots() {
            return Slots;
        }

        /// <summary>
        /// Unlike GetSlots, which may return null, this lets the helper create or replace Slots
        /// through the reference it is given.
        /// </summary>
        object[] IronPython.Runtime.Types.IPythonObject.GetSlotsCreate() {
            return IronPython.Runtime.Operations.UserTypeOps.GetSlotsCreate(this, ref Slots);
        }

        /// <summary>
        /// Dynamic operations on this object are bound by UserTypeOps for this instance, not by the
        /// default binding of the .NET type.
        /// </summary>
        System.Dynamic.DynamicMetaObject System.Dynamic.IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            return IronPython.Runtime.Operations.UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }

        /// <summary>
        /// This and the other ICustomTypeDescriptor members all pass `this` to
        /// CustomTypeDescHelpers. Component tools that ask for attributes, properties, events or
        /// converters are therefore answered by the helper rather than by plain reflection.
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
        /// Hashes through Python's hash operation in the default context, not through the .NET
        /// GetHashCode of this object.
        /// </summary>
        int Microsoft.Scripting.IValueEquality.GetValueHashCode() {
            return IronPython.Runtime.Operations.PythonOps.Hash(IronPython.Runtime.DefaultContext.Default, this);
        }

        /// <summary>
        /// Compares with Python equality and turns the result into a bool.
        /// </summary>
        bool Microsoft.Scripting.IValueEquality.ValueEquals(object other) {
            return IronPython.Runtime.Operations.PythonOps.EqualRetBool(this, other);
        }

        /// <summary>
        /// The three weak-reference members hand the tracker work to UserTypeOps helpers and keep
        /// no tracker field of their own.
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
    }
}
