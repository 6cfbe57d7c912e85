/*
 * Backs Python classes derived from float: the double lives in the Extensible<double> base, while
 * the Python class, instance dictionary and slot array sit in public fields that the IPythonObject
 * members read and replace. Meta-object creation, type description, weak references and value
 * equality are handed to UserTypeOps, CustomTypeDescHelpers and PythonOps. Equals, GetHashCode,
 * ToString and MemberwiseClone each ask UserTypeOps.TryGetNonInheritedMethodHelper for a
 * same-named method on pythonClass. If one is found, they call it through a static call site built
 * once in the static constructor. Otherwise they run the .NET base behavior. The Base* methods and
 * ShallowCopy go straight to the base implementation.
 */
namespace IronPython.NewTypes {
    using System; using Microsoft.Scripting; using Microsoft.Scripting.Ast; using Microsoft.Scripting.Runtime; using System.Runtime.CompilerServices; using System.Dynamic; using System.Diagnostics; using IronPython.Runtime.Operations;
    using System.Linq.Expressions;
    using Microsoft.Scripting.Utils;
    using System.Dynamic;
    using System.ComponentModel;
    using IronPython.Runtime;
    using IronPython.Runtime.Types;
    using IronPython.Runtime.Operations;


    public class PythonFloatSubclass : Extensible<double>, IPythonObject, IDynamicMetaObjectProvider, ICustomTypeDescriptor, IValueEquality, IWeakReferenceable {
        /// <summary>
        /// Current Python type. SetPythonType replaces it, and the override lookups in Equals,
        /// GetHashCode, ToString and MemberwiseClone search it.
        /// </summary>
        public PythonType pythonClass;
        public PythonDictionary instanceDict;
        /// <summary>
        /// Both constructors fill this from InitializeUserTypeSlots for the given class.
        /// GetSlotsCreate passes it by reference so the helper can assign it.
        /// </summary>
        public object[] slots;
        /// <summary>
        /// Shared by every instance and created once in the static constructor. Its delegate takes
        /// the context, the found method and one argument.
        /// </summary>
        private static CallSite<System.Func<CallSite, IronPython.Runtime.CodeContext, object, object, object>> equalsSite;
        private static CallSite<System.Func<CallSite, IronPython.Runtime.CodeContext, object, object>> getHashCodeSite;
        private static CallSite<System.Func<CallSite, IronPython.Runtime.CodeContext, object, object>> toStringSite;
        private static CallSite<System.Func<CallSite, IronPython.Runtime.CodeContext, object, object>> memberwiseCloneSite;

        PythonDictionary IPythonObject.Dict { 
            get { 
                return instanceDict; 
            } 
        }

        /// <summary>
        /// Unlike SetDict, this assigns the new dictionary directly with no helper and always
        /// reports success.
        /// </summary>
        bool IPythonObject.ReplaceDict(PythonDictionary dict) {
            instanceDict = dict;
            return true;
        }

        PythonDictionary IPythonObject.SetDict(PythonDictionary dict) {
            // The field is passed by reference so the helper can assign instanceDict itself, and
            // the helper's result is returned unchanged.
            return UserTypeOps.SetDictHelper(ref instanceDict, dict);
        }

        PythonType IPythonObject.PythonType {
            get {
                return pythonClass;
            }
        }

        void IPythonObject.SetPythonType(PythonType newType) {
            pythonClass = newType;
        }

        object[] IPythonObject.GetSlots() {
            return slots;
        }

        object[] IPythonObject.GetSlotsCreate() {
            return UserTypeOps.GetSlotsCreate(this, ref slots);
        }

        DynamicMetaObject IDynamicMetaObjectProvider.GetMetaObject(Expression parameter) {
            // Dynamic binding for instances is built by the shared user-type helper around this
            // object and the given expression.
            return UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }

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

        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) {
            return CustomTypeDescHelpers.GetEditor(this, editorBaseType);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() {
            return CustomTypeDescHelpers.GetEvents(this);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) {
            return CustomTypeDescHelpers.GetEvents(this, attributes);
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) {
            return CustomTypeDescHelpers.GetProperties(this, attributes);
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) {
            return CustomTypeDescHelpers.GetPropertyOwner(this, pd);
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() {
            return CustomTypeDescHelpers.GetProperties(this);
        }


        int IValueEquality.GetValueHashCode() {
            // The value hash comes from Python hashing of this object under the default context,
            // not from the GetHashCode override below.
            return PythonOps.Hash(DefaultContext.Default, this);
        }

        bool IValueEquality.ValueEquals(object other) {
            // Value equality goes through Python equality and reduces the result to a bool.
            return PythonOps.EqualRetBool(this, other);
        }


        WeakRefTracker IWeakReferenceable.GetWeakRef() {
            return UserTypeOps.GetWeakRefHelper(this);
        }

        bool IWeakReferenceable.SetWeakRef(WeakRefTracker value) {
            return UserTypeOps.SetWeakRefHelper(this, value);
        }

        void IWeakReferenceable.SetFinalizer(WeakRefTracker value) {
            UserTypeOps.SetFinalizerHelper(this, value);
        }


        /// <summary>
        /// Calls the base's parameterless constructor, so Value is whatever that constructor
        /// leaves. The next overload sets it from value.
        /// </summary>
        public PythonFloatSubclass(PythonType cls) {
            pythonClass = cls;
            slots = PythonOps.InitializeUserTypeSlots(cls);
        }

        public PythonFloatSubclass(PythonType cls, double value) : base(value) {
            pythonClass = cls;
            slots = PythonOps.InitializeUserTypeSlots(cls);
        }

        static PythonFloatSubclass() {
            // The arity passed to MakeSimpleCallAction matches each delegate: 1 for Equals, which
            // forwards obj, and 0 for the three sites that pass only the method.
            equalsSite = CallSite<System.Func<CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getHashCodeSite = CallSite<System.Func<CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            toStringSite = CallSite<System.Func<CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            memberwiseCloneSite = CallSite<System.Func<CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
        }

        [SpecialName]
        public double ReadValue() {
            return Value;
        }



        public override bool Equals(object obj) {
            object value;
            // If no Equals is found on pythonClass, the double-based base comparison decides.
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(pythonClass, this, "Equals", out value)) {
                return base.Equals(obj);
            }
            // Whatever the Python method returns is turned into a bool by
            // Converter.ConvertToBoolean.
            return Converter.ConvertToBoolean(equalsSite.Target(equalsSite, DefaultContext.Default, value, obj));
        }

        [SpecialName]
        public bool BaseEquals(object obj) {
            return base.Equals(obj);
        }

        public override int GetHashCode() {
            object value;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(pythonClass, this, "GetHashCode", out value)) {
                return base.GetHashCode();
            }
            // The Python result must convert to Int32 through Converter.ConvertToInt32.
            return Converter.ConvertToInt32(getHashCodeSite.Target(getHashCodeSite, DefaultContext.Default, value));
        }

        [SpecialName]
        public int BaseGetHashCode() {
            return base.GetHashCode();
        }

        public override string ToString() {
            object value;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(pythonClass, this, "ToString", out value)) {
                return base.ToString();
            }
            // The found method's result is converted to a string by Converter.ConvertToString.
            return Converter.ConvertToString(toStringSite.Target(toStringSite, DefaultContext.Default, value));
        }

        [SpecialName]
        public string BaseToString() {
            return base.ToString();
        }

        /// <summary>
        /// Public and hides object's protected MemberwiseClone. A found Python method's result is
        /// returned as-is, without conversion.
        /// </summary>
        public object MemberwiseClone() {
            object value;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(pythonClass, this, "MemberwiseClone", out value)) {
                return base.MemberwiseClone();
            }
            return memberwiseCloneSite.Target(memberwiseCloneSite, DefaultContext.Default, value);
        }

        [SpecialName]
        public object ShallowCopy() {
            return base.MemberwiseClone();
        }
    }
}
