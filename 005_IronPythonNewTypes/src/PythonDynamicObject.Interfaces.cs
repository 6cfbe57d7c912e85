/*
 * Gives an instance of a script-defined class the members the IronPython runtime needs. The
 * constructor binds the instance to its Python class and asks the runtime for a slot array laid
 * out for that class. The explicit interface members then expose the class, the instance
 * dictionary and the slots to the runtime. Property-grid queries, Python hashing and equality, and
 * weak references are each handed to shared runtime helpers together with this instance, so the
 * behaviour lives in those helpers and this class only supplies its fields.
 */
using System.ComponentModel;
using System.Dynamic;
using Microsoft.Scripting;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;

namespace IronPython.NewTypes {
    /// <summary>
    /// The constructor and the interface members of PythonDynamicObject.
    /// </summary>
    public partial class PythonDynamicObject {
        /// <summary>
        /// Slots are built from the class passed here. A later SetPythonType swaps only the class
        /// reference, so the slot array keeps the layout chosen at construction.
        /// </summary>
        public PythonDynamicObject(PythonType cls) {
            ObjectType = cls;
            SlotValues = PythonOps.InitializeUserTypeSlots(cls);
        }

        PythonDictionary IPythonObject.Dict {
            get {
                return InstanceDictionary;
            }
        }

        /// <summary>
        /// Stores any dictionary, null included, and always reports success, so a caller never sees
        /// the replacement refused.
        /// </summary>
        bool IPythonObject.ReplaceDict(PythonDictionary dict) {
            InstanceDictionary = dict;
            return true;
        }

        /// <summary>
        /// The field is passed by reference so the helper can write the new dictionary into it;
        /// what this returns is whatever the helper returns.
        /// </summary>
        PythonDictionary IPythonObject.SetDict(PythonDictionary dict) {
            return UserTypeOps.SetDictHelper(ref InstanceDictionary, dict);
        }

        PythonType IPythonObject.PythonType {
            get {
                return ObjectType;
            }
        }

        void IPythonObject.SetPythonType(PythonType newType) {
            ObjectType = newType;
        }

        object[] IPythonObject.GetSlots() {
            return SlotValues;
        }

        /// <summary>
        /// The field is passed by reference again, so an array the helper stores there is what
        /// later GetSlots calls return.
        /// </summary>
        object[] IPythonObject.GetSlotsCreate() {
            return UserTypeOps.GetSlotsCreate(this, ref SlotValues);
        }

        /// <summary>
        /// Dynamic binding on this object is built by the shared helper from this instance and the
        /// expression that stands for it.
        /// </summary>
        DynamicMetaObject IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            return UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }

        /// <summary>
        /// Each type-descriptor member hands this instance, plus any argument it was given, to the
        /// helper of the same name.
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
        /// Hashes through Python's hash in the default context, so the value follows Python
        /// semantics for this object rather than the CLR GetHashCode.
        /// </summary>
        int IValueEquality.GetValueHashCode() {
            return PythonOps.Hash(DefaultContext.Default, this);
        }

        /// <summary>
        /// Uses Python equality reduced to a bool, so value equality here matches == in script
        /// code.
        /// </summary>
        bool IValueEquality.ValueEquals(object other) {
            return PythonOps.EqualRetBool(this, other);
        }

        /// <summary>
        /// Storing the weak-reference tracker and registering the finalizer are left to the shared
        /// helpers, which receive this instance.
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
