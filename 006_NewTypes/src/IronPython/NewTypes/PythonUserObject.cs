/*
 * Lets a script class act as a grid's mouse controller. Each controller member fetches the script
 * class's own method of the matching name through ScriptMethod and calls it through a shared call
 * site sized by argument count. Results are converted where the interface needs a typed value.
 * Name and Cursor first look for a script value of that name and read it as a property, and only
 * then call a get_ method. The explicit interface members hold the Python class, dictionary and
 * slots for the runtime.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Scripting;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;

namespace IronPython.NewTypes {
    /// <summary>
    /// An object whose script class is also a grid mouse controller. The IMouseController members
    /// have no base behaviour, so each one throws when the script class does not define it; the
    /// Object members fall back to the base.
    /// </summary>
    public class PythonUserObject : Syncfusion.Windows.Forms.IMouseController, IPythonObject, IDynamicMetaObjectProvider, ICustomTypeDescriptor, IValueEquality, IWeakReferenceable {
        /// <summary>
        /// The class that every lookup searches; SetPythonType replaces it.
        /// </summary>
        public PythonType PythonClass;
        public PythonDictionary InstanceDict;
        public object[] Slots;

        /// <summary>
        /// Shared call sites grouped by argument count: none, one (event args) or two (event args
        /// and controller).
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> callSite0;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> callSite1;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> callSite2;

        static PythonUserObject() {
            callSite0 = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            callSite1 = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            callSite2 = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
        }

        /// <summary>
        /// Slots follow cls; the dictionary is not set here.
        /// </summary>
        public PythonUserObject(PythonType cls) {
            PythonClass = cls;
            Slots = PythonOps.InitializeUserTypeSlots(cls);
        }

        /// <summary>
        /// The script class's own method of that name; the members of IMouseController have no
        /// other.
        /// </summary>
        private object ScriptMethod(string name) {
            object func;
            // A missing method throws MissingInvokeMethodException naming this object and the
            // member, so callers never receive an unset func.
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(PythonClass, this, name, out func)) {
                throw PythonOps.MissingInvokeMethodException(this, name);
            }
            return func;
        }

        public string Name {
            get {
                object value;
                // A script value named Name is read through the property helper first. Only
                // without one does the getter call a script get_Name method, and if neither exists
                // ScriptMethod throws.
                if (UserTypeOps.TryGetNonInheritedValueHelper(this, "Name", out value)) {
                    return Converter.ConvertToString(UserTypeOps.GetPropertyHelper(value, this, "Name"));
                }
                return Converter.ConvertToString(callSite0.Target(callSite0, DefaultContext.Default, ScriptMethod("get_Name")));
            }
        }

        public Cursor Cursor {
            get {
                object value;
                // Same order as Name: a Cursor value read as a property, otherwise a call to a
                // get_Cursor method.
                object result = UserTypeOps.TryGetNonInheritedValueHelper(this, "Cursor", out value)
                    ? UserTypeOps.GetPropertyHelper(value, this, "Cursor")
                    : callSite0.Target(callSite0, DefaultContext.Default, ScriptMethod("get_Cursor"));
                // A Cursor result is used as it is; anything else goes through
                // ConvertToReferenceType before the cast.
                if (!(result is Cursor)) {
                    result = Converter.ConvertToReferenceType(result, typeof(Cursor).TypeHandle);
                }
                return (Cursor)result;
            }
        }

        /// <summary>
        /// Here and in the other void members below, the script's return value is discarded and the
        /// event args reach the script unchanged.
        /// </summary>
        public void MouseHoverEnter() {
            callSite0.Target(callSite0, DefaultContext.Default, ScriptMethod("MouseHoverEnter"));
        }

        public void MouseHover(MouseEventArgs e) {
            callSite1.Target(callSite1, DefaultContext.Default, ScriptMethod("MouseHover"), e);
        }

        public void MouseHoverLeave(EventArgs e) {
            callSite1.Target(callSite1, DefaultContext.Default, ScriptMethod("MouseHoverLeave"), e);
        }

        public void MouseDown(MouseEventArgs e) {
            callSite1.Target(callSite1, DefaultContext.Default, ScriptMethod("MouseDown"), e);
        }

        public void MouseMove(MouseEventArgs e) {
            callSite1.Target(callSite1, DefaultContext.Default, ScriptMethod("MouseMove"), e);
        }

        public void MouseUp(MouseEventArgs e) {
            callSite1.Target(callSite1, DefaultContext.Default, ScriptMethod("MouseUp"), e);
        }

        public void CancelMode() {
            callSite0.Target(callSite0, DefaultContext.Default, ScriptMethod("CancelMode"));
        }

        /// <summary>
        /// The only two-argument member. The event args and the controller are passed as given, and
        /// the result is converted to a 32-bit int, so the script must return something
        /// convertible.
        /// </summary>
        public int HitTest(MouseEventArgs e, Syncfusion.Windows.Forms.IMouseController controller) {
            return Converter.ConvertToInt32(callSite2.Target(callSite2, DefaultContext.Default, ScriptMethod("HitTest"), e, controller));
        }

        /// <summary>
        /// Unlike the controller members, a missing ToString, Equals, GetHashCode or
        /// MemberwiseClone script method falls back to Object rather than throwing.
        /// </summary>
        public override string ToString() {
            object func;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(PythonClass, this, "ToString", out func)) {
                return base.ToString();
            }
            return Converter.ConvertToString(callSite0.Target(callSite0, DefaultContext.Default, func));
        }

        public override bool Equals(object obj) {
            object func;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(PythonClass, this, "Equals", out func)) {
                return base.Equals(obj);
            }
            // The script's result is reduced to bool.
            return Converter.ConvertToBoolean(callSite1.Target(callSite1, DefaultContext.Default, func, obj));
        }

        public override int GetHashCode() {
            object func;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(PythonClass, this, "GetHashCode", out func)) {
                return base.GetHashCode();
            }
            return Converter.ConvertToInt32(callSite0.Target(callSite0, DefaultContext.Default, func));
        }

        /// <summary>
        /// Declared new rather than override because Object.MemberwiseClone is not virtual. This
        /// public method hides it, and without a script method it returns Object's shallow copy.
        /// </summary>
        public new object MemberwiseClone() {
            object func;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(PythonClass, this, "MemberwiseClone", out func)) {
                return base.MemberwiseClone();
            }
            return callSite0.Target(callSite0, DefaultContext.Default, func);
        }

        PythonDictionary IPythonObject.Dict {
            get {
                return InstanceDict;
            }
        }

        /// <summary>
        /// Stores whatever dictionary is given and always reports true.
        /// </summary>
        bool IPythonObject.ReplaceDict(PythonDictionary dict) {
            InstanceDict = dict;
            return true;
        }

        /// <summary>
        /// The field is passed by reference so the helper can assign it.
        /// </summary>
        PythonDictionary IPythonObject.SetDict(PythonDictionary dict) {
            return UserTypeOps.SetDictHelper(ref InstanceDict, dict);
        }

        PythonType IPythonObject.PythonType {
            get {
                return PythonClass;
            }
        }

        /// <summary>
        /// ScriptMethod and the other lookups use the new class from now on; the slots are kept.
        /// </summary>
        void IPythonObject.SetPythonType(PythonType newType) {
            PythonClass = newType;
        }

        object[] IPythonObject.GetSlots() {
            return Slots;
        }

        /// <summary>
        /// The helper may store a new slot array into the field through the reference.
        /// </summary>
        object[] IPythonObject.GetSlotsCreate() {
            return UserTypeOps.GetSlotsCreate(this, ref Slots);
        }

        /// <summary>
        /// Dynamic binding goes through the user-type helper with this instance.
        /// </summary>
        DynamicMetaObject IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            return UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }

        /// <summary>
        /// Each type-descriptor member forwards this instance and its arguments to the helper of
        /// the same name.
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
        /// Uses the Python hash in the default context.
        /// </summary>
        int IValueEquality.GetValueHashCode() {
            return PythonOps.Hash(DefaultContext.Default, this);
        }

        /// <summary>
        /// Python equality, returned as a bool.
        /// </summary>
        bool IValueEquality.ValueEquals(object other) {
            return PythonOps.EqualRetBool(this, other);
        }

        /// <summary>
        /// Weak references and finalizers go through the helpers with this instance.
        /// </summary>
        WeakRefTracker IWeakReferenceable.GetWeakRef() {
            return UserTypeOps.GetWeakRefHelper(this);
        }

        bool IWeakReferenceable.SetWeakRef(WeakRefTracker tracker) {
            return UserTypeOps.SetWeakRefHelper(this, tracker);
        }

        void IWeakReferenceable.SetFinalizer(WeakRefTracker tracker) {
            UserTypeOps.SetFinalizerHelper(this, tracker);
        }    }
}
