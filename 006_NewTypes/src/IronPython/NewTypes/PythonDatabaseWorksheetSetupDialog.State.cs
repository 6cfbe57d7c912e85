/*
 * Holds the per-instance Python state of a script-defined dialog class, together with call sites
 * that every instance shares. The static constructor builds each call site once, grouped by how
 * many arguments the called script function takes. The instance constructor binds the object to
 * its Python class and sets up its slots. The explicit interface members let IronPython read and
 * replace the class, the dictionary and the slots, and they route type-descriptor queries,
 * hashing, equality and weak references through the runtime helpers.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Microsoft.Scripting;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;

namespace IronPython.NewTypes {
    /// <summary>
    /// The state of PythonDatabaseWorksheetSetupDialog: the script class, the instance dictionary
    /// and slots, the call sites its members call, its constructor and its interface members.
    /// </summary>
    public partial class PythonDatabaseWorksheetSetupDialog {
        /// <summary>
        /// The Python class currently in charge of this instance; SetPythonType overwrites it.
        /// </summary>
        public PythonType ClassType;

        /// <summary>
        /// Per-instance attribute dictionary. The constructor does not set it; ReplaceDict or
        /// SetDict supplies it.
        /// </summary>
        public PythonDictionary InstanceDict;

        /// <summary>
        /// Slot storage laid out by the class given to the constructor; GetSlotsCreate may replace
        /// it through a reference.
        /// </summary>
        public object[] Slots;

        /// <summary>
        /// These fields are static, so each site and the binding rules it caches are shared by all
        /// instances. In every delegate type the third parameter is the script function being
        /// called and the last is the result.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> updateBoundsSite, updateZOrderSite, updateStylesSite, getImeModeBaseSite, initializeLifetimeServiceSite, getHashCodeSite, memberwiseCloneSite;
        /// <summary>
        /// Sites for one argument: the delegate takes the callee, one argument and returns the
        /// result.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> rtlTranslateHorizontalSite, rtlTranslateLeftRightSite, rtlTranslateContentSite, setImeModeBaseSite, onImeModeChangedSite, getServiceSite, memberwiseCloneIdentitySite, createObjRefSite, equalsSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object>> updateBoundsWithBoundsSite;
        /// <summary>
        /// A site's delegate lists CallSite, CodeContext, the callee, the arguments and the result.
        /// This six-argument site therefore has eight object parameters: the callee, six arguments
        /// and the result.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object, object>> updateBoundsWithClientSizeSite;

        /// <summary>
        /// Runs once before the type is first used. The argument count given to
        /// MakeSimpleCallAction for each site must match the number of argument parameters in that
        /// site's delegate.
        /// </summary>
        static PythonDatabaseWorksheetSetupDialog() {
            updateBoundsSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            updateZOrderSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            updateStylesSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getImeModeBaseSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            initializeLifetimeServiceSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getHashCodeSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            memberwiseCloneSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            rtlTranslateHorizontalSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            rtlTranslateLeftRightSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            rtlTranslateContentSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            setImeModeBaseSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onImeModeChangedSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getServiceSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            memberwiseCloneIdentitySite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            createObjRefSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            equalsSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            // Four arguments: the callee, four values and the result make up the six objects of
            // this delegate.
            updateBoundsWithBoundsSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(4));
            updateBoundsWithClientSizeSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(6));
        }

        /// <summary>
        /// Binds the instance to cls and takes the slot array the runtime builds for that class;
        /// the dictionary is left for ReplaceDict or SetDict to supply.
        /// </summary>
        public PythonDatabaseWorksheetSetupDialog(PythonType cls) {
            ClassType = cls;
            Slots = PythonOps.InitializeUserTypeSlots(cls);
        }

        PythonDictionary IPythonObject.Dict {
            get {
                return InstanceDict;
            }
        }

        /// <summary>
        /// Takes the dictionary as given and always returns true.
        /// </summary>
        bool IPythonObject.ReplaceDict(PythonDictionary dict) {
            InstanceDict = dict;
            return true;
        }

        /// <summary>
        /// Passing the field by reference lets the helper store the new dictionary itself.
        /// </summary>
        PythonDictionary IPythonObject.SetDict(PythonDictionary dict) {
            return UserTypeOps.SetDictHelper(ref InstanceDict, dict);
        }

        PythonType IPythonObject.PythonType {
            get {
                return ClassType;
            }
        }

        /// <summary>
        /// Only the class changes; the dictionary and the slots carry over unchanged.
        /// </summary>
        void IPythonObject.SetPythonType(PythonType newType) {
            ClassType = newType;
        }

        object[] IPythonObject.GetSlots() {
            return Slots;
        }

        /// <summary>
        /// The helper may assign a new slot array through the reference.
        /// </summary>
        object[] IPythonObject.GetSlotsCreate() {
            return UserTypeOps.GetSlotsCreate(this, ref Slots);
        }

        /// <summary>
        /// Dynamic operations on the instance bind through the shared user-type helper.
        /// </summary>
        DynamicMetaObject IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            return UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }

        /// <summary>
        /// Every type-descriptor member below forwards to the helper of the same name, passing this
        /// instance and its own arguments.
        /// </summary>
        AttributeCollection ICustomTypeDescriptor.GetAttributes() {
            return CustomTypeDescHelpers.GetAttributes(this);
        }

        string ICustomTypeDescriptor.GetClassName() {
            return CustomTypeDescHelpers.GetClassName(this);
        }

        string ICustomTypeDescriptor.GetComponentName() {
            return CustomTypeDescHelpers.GetComponentName(this);
        }

        TypeConverter ICustomTypeDescriptor.GetConverter() {
            return CustomTypeDescHelpers.GetConverter(this);
        }

        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() {
            return CustomTypeDescHelpers.GetDefaultEvent(this);
        }

        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() {
            return CustomTypeDescHelpers.GetDefaultProperty(this);
        }

        object ICustomTypeDescriptor.GetEditor(System.Type editorBaseType) {
            return CustomTypeDescHelpers.GetEditor(this, editorBaseType);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() {
            return CustomTypeDescHelpers.GetEvents(this);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(System.Attribute[] attributes) {
            return CustomTypeDescHelpers.GetEvents(this, attributes);
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(System.Attribute[] attributes) {
            return CustomTypeDescHelpers.GetProperties(this, attributes);
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor property) {
            return CustomTypeDescHelpers.GetPropertyOwner(this, property);
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() {
            return CustomTypeDescHelpers.GetProperties(this);
        }

        /// <summary>
        /// Uses the Python hash rather than the CLR hash, computed in the default context.
        /// </summary>
        int IValueEquality.GetValueHashCode() {
            return PythonOps.Hash(DefaultContext.Default, this);
        }

        /// <summary>
        /// Python == reduced to a bool.
        /// </summary>
        bool IValueEquality.ValueEquals(object other) {
            return PythonOps.EqualRetBool(this, other);
        }

        /// <summary>
        /// Weak-reference and finalizer handling is done by the helpers, which are given this
        /// instance.
        /// </summary>
        WeakRefTracker IWeakReferenceable.GetWeakRef() {
            return UserTypeOps.GetWeakRefHelper(this);
        }

        bool IWeakReferenceable.SetWeakRef(WeakRefTracker tracker) {
            return UserTypeOps.SetWeakRefHelper(this, tracker);
        }

        void IWeakReferenceable.SetFinalizer(WeakRefTracker tracker) {
            UserTypeOps.SetFinalizerHelper(this, tracker);
        }
    }
}
