/*
 * Makes a Python list whose list operations a script class can replace. An overridden member asks
 * TryGetScriptMethod for a method of the matching name and calls it through one of three shared
 * call sites, chosen by argument count. It then converts the result wherever the CLR return type
 * needs it; when the lookup fails it runs the PythonList behaviour instead. The Base* methods
 * always run the PythonList behaviour, which gives script overrides a way to reach it without
 * coming back through their own override. The explicit interface members hold the instance's
 * Python class, dictionary and slots for the runtime.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Numerics;
using System.Runtime.CompilerServices;
using Microsoft.Scripting;
using Microsoft.Scripting.Runtime;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;

namespace IronPython.NewTypes {
    /// <summary>
    /// A list whose members a script class can replace. Each member looks for a method the script
    /// class defines itself and calls it, else runs the list's own; the Base* methods reach the
    /// list's own member from script code.
    /// </summary>
    public class PythonUserList : PythonList, IPythonObject, IDynamicMetaObjectProvider, ICustomTypeDescriptor, IValueEquality, IWeakReferenceable {
        /// <summary>
        /// The script class whose methods are searched; SetPythonType replaces it.
        /// </summary>
        public PythonType PythonClass;
        public PythonDictionary InstanceDict;
        public object[] Slots;

        /// <summary>
        /// Shared by every member and instance and grouped only by argument count: callSite0 calls
        /// the script function with no arguments, callSite1 with one and callSite2 with two.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> callSite0;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> callSite1;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> callSite2;

        static PythonUserList() {
            callSite0 = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            callSite1 = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            callSite2 = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
        }

        /// <summary>
        /// Slots are laid out from cls; the instance dictionary is not set here.
        /// </summary>
        public PythonUserList(PythonType cls) {
            PythonClass = cls;
            Slots = PythonOps.InitializeUserTypeSlots(cls);
        }

        /// <summary>
        /// The single lookup every override uses. A false result sends the caller to the PythonList
        /// behaviour, and func is only meaningful when this returns true.
        /// </summary>
        private bool TryGetScriptMethod(string name, out object func) {
            return UserTypeOps.TryGetNonInheritedMethodHelper(PythonClass, this, name, out func);
        }

        public override int __len__() {
            object func;
            if (!TryGetScriptMethod("__len__", out func)) {
                return base.__len__();
            }
            // The script's result goes through ConvertToInt32, so it must be convertible to a
            // 32-bit int; a script __len__ that returns 3 makes the list report a length of 3.
            return Converter.ConvertToInt32(callSite0.Target(callSite0, DefaultContext.Default, func));
        }

        /// <summary>
        /// Calls PythonList directly with no lookup, so a script __len__ that calls this gets the
        /// stored count instead of calling itself again.
        /// </summary>
        public int BaseLen() {
            return base.__len__();
        }

        public override bool __contains__(object value) {
            object func;
            if (!TryGetScriptMethod("__contains__", out func)) {
                return base.__contains__(value);
            }
            // Whatever the script returns is reduced to bool by the converter.
            return Converter.ConvertToBoolean(callSite1.Target(callSite1, DefaultContext.Default, func, value));
        }

        public bool BaseContains(object value) {
            return base.__contains__(value);
        }

        public override System.Collections.IEnumerator __iter__() {
            object func;
            if (!TryGetScriptMethod("__iter__", out func)) {
                return base.__iter__();
            }
            // The script's result is turned into an IEnumerator by ToEnumerator below;
            // __reversed__ does the same.
            return ToEnumerator(callSite0.Target(callSite0, DefaultContext.Default, func));
        }

        public System.Collections.IEnumerator BaseIter() {
            return base.__iter__();
        }

        public override System.Collections.IEnumerator __reversed__() {
            object func;
            if (!TryGetScriptMethod("__reversed__", out func)) {
                return base.__reversed__();
            }
            return ToEnumerator(callSite0.Target(callSite0, DefaultContext.Default, func));
        }

        public System.Collections.IEnumerator BaseReversed() {
            return base.__reversed__();
        }

        /// <summary>
        /// An object that already implements IEnumerator is returned unchanged. Anything else goes
        /// through ConvertToReferenceType, and the cast that follows relies on that conversion
        /// yielding an IEnumerator.
        /// </summary>
        private static System.Collections.IEnumerator ToEnumerator(object result) {
            if (!(result is System.Collections.IEnumerator)) {
                result = Converter.ConvertToReferenceType(result, typeof(System.Collections.IEnumerator).TypeHandle);
            }
            return (System.Collections.IEnumerator)result;
        }

        /// <summary>
        /// SpecialName marks this as the operator method for in-place add, and the name looked up
        /// is __iadd__. The script's result is returned unconverted, so whatever it returns is the
        /// result of +=.
        /// </summary>
        [SpecialName]
        public override object InPlaceAdd(object other) {
            object func;
            if (!TryGetScriptMethod("__iadd__", out func)) {
                return base.InPlaceAdd(other);
            }
            return callSite1.Target(callSite1, DefaultContext.Default, func, other);
        }

        public object BaseInPlaceAdd(object other) {
            return base.InPlaceAdd(other);
        }

        /// <summary>
        /// All four indexers go to the script's __getitem__ and __setitem__, which must take each
        /// kind of index.
        /// </summary>
        public override object this[int index] {
            get {
                object func;
                // The int is boxed with Int32ToObject before the call, so the script __getitem__
                // receives an ordinary integer object; for list[2] it is called with 2.
                return TryGetScriptMethod("__getitem__", out func) ? callSite1.Target(callSite1, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(index)) : base[index];
            }
            set {
                object func;
                if (TryGetScriptMethod("__setitem__", out func)) {
                    // Any value the script __setitem__ returns is discarded.
                    callSite2.Target(callSite2, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(index), value);
                } else {
                    base[index] = value;
                }
            }
        }

        public override object this[object index] {
            get {
                object func;
                return TryGetScriptMethod("__getitem__", out func) ? callSite1.Target(callSite1, DefaultContext.Default, func, index) : base[index];
            }
            set {
                object func;
                if (TryGetScriptMethod("__setitem__", out func)) {
                    callSite2.Target(callSite2, DefaultContext.Default, func, index, value);
                } else {
                    base[index] = value;
                }
            }
        }

        /// <summary>
        /// A BigInteger index is passed as it is, not narrowed to int, so an index outside the
        /// Int32 range still reaches the script.
        /// </summary>
        public override object this[BigInteger index] {
            get {
                object func;
                return TryGetScriptMethod("__getitem__", out func) ? callSite1.Target(callSite1, DefaultContext.Default, func, index) : base[index];
            }
            set {
                object func;
                if (TryGetScriptMethod("__setitem__", out func)) {
                    callSite2.Target(callSite2, DefaultContext.Default, func, index, value);
                } else {
                    base[index] = value;
                }
            }
        }

        public override object this[Slice slice] {
            get {
                object func;
                // The Slice is passed as the single argument, so the script method receives the
                // slice object and must apply its start, stop and step itself.
                return TryGetScriptMethod("__getitem__", out func) ? callSite1.Target(callSite1, DefaultContext.Default, func, slice) : base[slice];
            }
            set {
                object func;
                if (TryGetScriptMethod("__setitem__", out func)) {
                    callSite2.Target(callSite2, DefaultContext.Default, func, slice, value);
                } else {
                    base[slice] = value;
                }
            }
        }

        /// <summary>
        /// Reaches only the object overload of the base indexer and skips the script lookup, so a
        /// script __getitem__ can call this to read the stored item.
        /// </summary>
        public object BaseGetItem(object index) {
            return base[index];
        }

        /// <summary>
        /// The counterpart for setting: it stores through PythonList with no lookup.
        /// </summary>
        public void BaseSetItem(object index, object value) {
            base[index] = value;
        }

        /// <summary>
        /// As with the indexers, the int index is boxed so the script __delitem__ receives an
        /// integer; without a script method the PythonList deletion runs.
        /// </summary>
        public override void __delitem__(int index) {
            object func;
            if (!TryGetScriptMethod("__delitem__", out func)) {
                base.__delitem__(index);
                return;
            }
            callSite1.Target(callSite1, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(index));
        }

        public override void __delitem__(object index) {
            object func;
            if (!TryGetScriptMethod("__delitem__", out func)) {
                base.__delitem__(index);
                return;
            }
            callSite1.Target(callSite1, DefaultContext.Default, func, index);
        }

        /// <summary>
        /// Deletes through the object overload of PythonList without the lookup.
        /// </summary>
        public void BaseDelItem(object index) {
            base.__delitem__(index);
        }

        /// <summary>
        /// Unlike the other overrides, this one passes the caller's context on to the script call
        /// and to the base, not the default context.
        /// </summary>
        public override string __repr__(CodeContext context) {
            object func;
            if (!TryGetScriptMethod("__repr__", out func)) {
                return base.__repr__(context);
            }
            return Converter.ConvertToString(callSite0.Target(callSite0, context, func));
        }

        public string BaseRepr(CodeContext context) {
            return base.__repr__(context);
        }

        /// <summary>
        /// Looks up the CLR name ToString, not __str__, so only a script method literally named
        /// ToString replaces it.
        /// </summary>
        public override string ToString() {
            object func;
            if (!TryGetScriptMethod("ToString", out func)) {
                return base.ToString();
            }
            return Converter.ConvertToString(callSite0.Target(callSite0, DefaultContext.Default, func));
        }

        /// <summary>
        /// Equals and GetHashCode are looked up by their CLR names, and their results are converted
        /// to bool and int.
        /// </summary>
        public override bool Equals(object obj) {
            object func;
            if (!TryGetScriptMethod("Equals", out func)) {
                return base.Equals(obj);
            }
            return Converter.ConvertToBoolean(callSite1.Target(callSite1, DefaultContext.Default, func, obj));
        }

        public override int GetHashCode() {
            object func;
            if (!TryGetScriptMethod("GetHashCode", out func)) {
                return base.GetHashCode();
            }
            return Converter.ConvertToInt32(callSite0.Target(callSite0, DefaultContext.Default, func));
        }

        /// <summary>
        /// Declared new rather than override because Object.MemberwiseClone is not virtual. This
        /// public method hides the protected one, and without a script method it returns the
        /// shallow copy made by the base.
        /// </summary>
        public new object MemberwiseClone() {
            object func;
            if (!TryGetScriptMethod("MemberwiseClone", out func)) {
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
        /// Always accepts the new dictionary, null included, and reports true.
        /// </summary>
        bool IPythonObject.ReplaceDict(PythonDictionary dict) {
            InstanceDict = dict;
            return true;
        }

        /// <summary>
        /// The field is passed by reference so the helper writes it itself.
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
        /// Later lookups in TryGetScriptMethod search the new class; the slots stay as they were.
        /// </summary>
        void IPythonObject.SetPythonType(PythonType newType) {
            PythonClass = newType;
        }

        object[] IPythonObject.GetSlots() {
            return Slots;
        }

        /// <summary>
        /// The helper can put a newly made slot array into the field through the reference.
        /// </summary>
        object[] IPythonObject.GetSlotsCreate() {
            return UserTypeOps.GetSlotsCreate(this, ref Slots);
        }

        /// <summary>
        /// Dynamic operations bind through the user-type helper with this instance.
        /// </summary>
        DynamicMetaObject IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            return UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }

        /// <summary>
        /// Each type-descriptor member passes this instance and its own arguments to the helper of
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
        /// Uses Python's hash in the default context, which is distinct from the GetHashCode
        /// override above.
        /// </summary>
        int IValueEquality.GetValueHashCode() {
            return PythonOps.Hash(DefaultContext.Default, this);
        }

        /// <summary>
        /// Value equality is Python equality reduced to a bool.
        /// </summary>
        bool IValueEquality.ValueEquals(object other) {
            return PythonOps.EqualRetBool(this, other);
        }

        /// <summary>
        /// Weak references and finalizers are handled by the helpers, which are given this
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
        }    }
}
