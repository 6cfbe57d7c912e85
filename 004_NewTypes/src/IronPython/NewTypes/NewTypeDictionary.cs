/*
 * Lets a PythonDictionary-derived object carry its own Python type and redirect its dictionary and
 * object operations to methods found on that type. Each dispatching member calls
 * UserTypeOps.TryGetNonInheritedMethodHelper with pythonType, this and a fixed method name. When
 * nothing is found it falls back to the PythonDictionary or Object implementation. Otherwise it
 * invokes the found method through a static call site that is created on first use and shared by
 * all instances, then converts the result to the member's .NET return type. The SpecialName Base*
 * methods call the base implementation directly, with no lookup. The three public fields hold the
 * per-instance state that the IPythonObject, weak-reference and ICustomTypeDescriptor members pass
 * to the UserTypeOps and CustomTypeDescHelpers helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
using IronPython.Runtime;
using IronPython.Runtime.Binding;
using IronPython.Runtime.Exceptions;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;
using Microsoft.Scripting;
using Microsoft.Scripting.Actions;
using Microsoft.Scripting.Utils;
using System.Reflection;
namespace IronPython.NewTypes {
    /// <summary>
    /// Implements IPythonObject over its own fields, and forwards dynamic binding, type description
    /// and weak-reference handling to static helpers that receive this instance.
    /// </summary>
    public class NewTypeDictionary : IronPython.Runtime.PythonDictionary, IronPython.Runtime.Types.IPythonObject, System.Dynamic.IDynamicMetaObjectProvider, System.ComponentModel.ICustomTypeDescriptor, IronPython.Runtime.IWeakReferenceable {
        /// <summary>
        /// The type that every dispatching member searches for methods. The constructor sets it,
        /// and SetPythonType replaces it, so later lookups use the new type.
        /// </summary>
        public IronPython.Runtime.Types.PythonType pythonType;
        /// <summary>
        /// The constructor does not assign this, so it stays null until ReplaceDict or SetDict
        /// stores a dictionary. The Dict property returns it unchanged, null included.
        /// </summary>
        public IronPython.Runtime.PythonDictionary instanceDict;
        /// <summary>
        /// Filled by PythonOps.InitializeUserTypeSlots in the constructor. GetSlots returns it as
        /// is, while GetSlotsCreate lets a helper assign it through a ref.
        /// </summary>
        public object[] slots;
        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.Dict {
            get {
                return this.instanceDict;
            }
        }
        /// <summary>
        /// Accepts any dictionary, null included, overwrites instanceDict and reports success in
        /// every case.
        /// </summary>
        bool IronPython.Runtime.Types.IPythonObject.ReplaceDict(IronPython.Runtime.PythonDictionary dict) {
            this.instanceDict = dict; 
            return true;
        }
        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.SetDict(IronPython.Runtime.PythonDictionary dict) {
            // The field is passed by ref so SetDictHelper can store the new dictionary in it
            // directly. The helper's result is returned unchanged.
            return IronPython.Runtime.Operations.UserTypeOps.SetDictHelper(ref this.instanceDict, dict);
        }
        IronPython.Runtime.Types.PythonType IronPython.Runtime.Types.IPythonObject.PythonType {
            get {
                return this.pythonType;
            }
        }
        void IronPython.Runtime.Types.IPythonObject.SetPythonType(IronPython.Runtime.Types.PythonType newType) {
            this.pythonType = newType;
        }
        object[] IronPython.Runtime.Types.IPythonObject.GetSlots() {
            return this.slots; 
        }
        object[] IronPython.Runtime.Types.IPythonObject.GetSlotsCreate() {
            // Passing slots by ref lets the helper assign the array on this instance, so later
            // GetSlots calls see whatever it stored.
            return IronPython.Runtime.Operations.UserTypeOps.GetSlotsCreate(this, ref this.slots);
        }
        System.Dynamic.DynamicMetaObject System.Dynamic.IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            // Dynamic operations on this object are bound by GetMetaObjectHelper, given this
            // instance, the expression and null as the third argument.
            return IronPython.Runtime.Operations.UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }
        /// <summary>
        /// This member and every other ICustomTypeDescriptor member below hand this instance, plus
        /// any argument, to the matching CustomTypeDescHelpers method and return its result
        /// unchanged.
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
        IronPython.Runtime.WeakRefTracker IronPython.Runtime.IWeakReferenceable.GetWeakRef() {
            // The three IWeakReferenceable members delegate to UserTypeOps helpers with this
            // instance. None of them touches a field declared in this class.
            return IronPython.Runtime.Operations.UserTypeOps.GetWeakRefHelper(this);
        }
        bool IronPython.Runtime.IWeakReferenceable.SetWeakRef(IronPython.Runtime.WeakRefTracker value) {
            return IronPython.Runtime.Operations.UserTypeOps.SetWeakRefHelper(this, value);
        }
        void IronPython.Runtime.IWeakReferenceable.SetFinalizer(IronPython.Runtime.WeakRefTracker value) {
            IronPython.Runtime.Operations.UserTypeOps.SetFinalizerHelper(this, value);
        }
        /// <summary>
        /// pythonType is assigned before the slots are built from the same type. cls is passed
        /// straight to InitializeUserTypeSlots, and instanceDict is left unset.
        /// </summary>
        public NewTypeDictionary(IronPython.Runtime.Types.PythonType cls) {
            this.pythonType = cls;
            this.slots = IronPython.Runtime.Operations.PythonOps.InitializeUserTypeSlots(cls);
        }
        /// <summary>
        /// Indexer for an array of keys. The getter looks up __getitem__ on pythonType and falls
        /// back to the base indexer when none is found.
        /// </summary>
        public override object this[object[] key] {
            get {
                object method;
                System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>> site;
                // The lookup runs on every access, so a method added to or removed from the type
                // takes effect on the next indexing without a cached decision.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "__getitem__", out method)) {
                    return base[key];
                }
                // The site is built once per process, not per instance. It uses
                // MakeComplexCallAction(1, true, no names), unlike the single-key getter, which
                // uses MakeSimpleCallAction(1).
                if (getItemIndexedSite == null) {
                    getItemIndexedSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeComplexCallAction(1, true, new string[0]));
                }
                site = getItemIndexedSite;
                // The indexer has no CodeContext parameter, so the call runs under
                // DefaultContext.Default. The whole key array goes as the one argument after the
                // method.
                return site.Target(site, IronPython.Runtime.DefaultContext.Default, method, key);
            }
            // The setter follows the same pattern with __setitem__, but builds its site with
            // MakeSimpleCallAction(2) and passes the key array and the value as two arguments.
            set {
                object method;
                System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object, object>> site;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "__setitem__", out method)) {
                    base[key] = value; 
                    return;
                }
                if (setItemIndexedSite == null) {
                    setItemIndexedSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(2));
                }
                site = setItemIndexedSite;
                // The result of the Python __setitem__ is discarded, because a setter returns
                // nothing.
                site.Target(site, IronPython.Runtime.DefaultContext.Default, method, key, value);
            }
        }
        /// <summary>
        /// Static call site shared by every instance for the array-key setter. It stays null until
        /// the first assignment that finds a __setitem__.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>> setItemIndexedSite;
        /// <summary>
        /// Stores through the base array-key indexer with no method lookup, so calling it from a
        /// Python-level __setitem__ does not route back into that method.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void BaseSetItemIndexed(object[] key, object value) {
            base[key] = value; 
        }
        /// <summary>
        /// Single-key indexer. For example, d["a"] on an instance whose type defines __getitem__
        /// calls that method with "a" through getItemSite. Without it, d["a"] reads the base
        /// dictionary.
        /// </summary>
        public override object this[object key] {
            get {
                object method;
                System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>> site;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "__getitem__", out method)) {
                    return base[key];
                }
                if (getItemSite == null) {
                    getItemSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
                }
                site = getItemSite;
                return site.Target(site, IronPython.Runtime.DefaultContext.Default, method, key);
            }
            set {
                object method;
                System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object, object>> site;
                // When no __setitem__ is found, the value is stored in the base dictionary and the
                // call site is never created.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "__setitem__", out method)) {
                    base[key] = value; 
                    return;
                }
                if (setItemSite == null) {
                    setItemSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(2));
                }
                site = setItemSite;
                // The method's return value is ignored, the same as in the array-key setter.
                site.Target(site, IronPython.Runtime.DefaultContext.Default, method, key, value);
            }
        }
        /// <summary>
        /// Static site for the single-key setter, created lazily with MakeSimpleCallAction(2) and
        /// shared by all instances.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>> setItemSite;
        [System.Runtime.CompilerServices.SpecialName]
        public void BaseSetItem(object key, object value) {
            base[key] = value; 
        }
        /// <summary>
        /// Declared without override, so only calls made through this class or through dynamic
        /// dispatch reach it. A call made through a PythonDictionary-typed reference gets the base
        /// items().
        /// </summary>
        public object items() {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "items", out method)) {
                return base.items();
            }
            if (itemsSite == null) {
                itemsSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            }
            site = itemsSite;
            object callRes = site.Target(site, IronPython.Runtime.DefaultContext.Default, method);
            // A found items method may return any object. A PythonList passes through as is, and
            // anything else goes through Converter.ConvertToReferenceType before the cast, so a
            // conversion failure surfaces from that call.
            if (!(callRes is IronPython.Runtime.PythonList)) {
                callRes = IronPython.Runtime.Converter.ConvertToReferenceType(callRes, typeof(IronPython.Runtime.PythonList).TypeHandle);
            }
            return ((IronPython.Runtime.PythonList)(callRes));
        }
        /// <summary>
        /// Static site for items, built with MakeSimpleCallAction(0) because the found method is
        /// called with no arguments.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> itemsSite;
        [System.Runtime.CompilerServices.SpecialName]
        public object BaseItems() {
            return base.items(); 
        }
        /// <summary>
        /// Membership test. A found __contains__ result is turned into bool by
        /// Converter.ConvertToBoolean, so a Python method may return any value that converter
        /// accepts.
        /// </summary>
        public override bool __contains__(object key) {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "__contains__", out method)) {
                return base.__contains__(key);
            }
            if (containsSite == null) {
                containsSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            }
            site = containsSite;
            return IronPython.Runtime.Converter.ConvertToBoolean(site.Target(site, IronPython.Runtime.DefaultContext.Default, method, key));
        }
        /// <summary>
        /// Shared one-argument call site for __contains__, created on first use.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> containsSite;
        [System.Runtime.CompilerServices.SpecialName]
        public bool BaseContains(object key) {
            return base.__contains__(key); 
        }
        /// <summary>
        /// Shared site for the array-key getter, created with the complex call action when first
        /// needed.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> getItemIndexedSite;
        [System.Runtime.CompilerServices.SpecialName]
        public object BaseGetItemIndexed(object[] key) {
            return base[key];
        }
        /// <summary>
        /// Shared site for the single-key getter, created with MakeSimpleCallAction(1) when first
        /// needed.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> getItemSite;
        [System.Runtime.CompilerServices.SpecialName]
        public object BaseGetItem(object key) {
            return base[key];
        }
        /// <summary>
        /// Length. A found __len__ result goes through Converter.ConvertToInt32, so the returned
        /// count must fit in an int to convert.
        /// </summary>
        public override int __len__() {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "__len__", out method)) {
                return base.__len__();
            }
            if (lenSite == null) {
                lenSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            }
            site = lenSite;
            return IronPython.Runtime.Converter.ConvertToInt32(site.Target(site, IronPython.Runtime.DefaultContext.Default, method));
        }
        /// <summary>
        /// Zero-argument call site for __len__, shared by all instances.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> lenSite;
        [System.Runtime.CompilerServices.SpecialName]
        public int BaseLen() {
            return base.__len__(); 
        }
        /// <summary>
        /// Works like items(): it is non-override, it is called with no arguments, and any result
        /// that is not a PythonList is converted to one.
        /// </summary>
        public object values() {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "values", out method)) {
                return base.values();
            }
            if (valuesSite == null) {
                valuesSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            }
            site = valuesSite;
            object callRes = site.Target(site, IronPython.Runtime.DefaultContext.Default, method);
            if (!(callRes is IronPython.Runtime.PythonList)) {
                callRes = IronPython.Runtime.Converter.ConvertToReferenceType(callRes, typeof(IronPython.Runtime.PythonList).TypeHandle);
            }
            return ((IronPython.Runtime.PythonList)(callRes));
        }
        /// <summary>
        /// Static site for values, created on first use with no call arguments.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> valuesSite;
        [System.Runtime.CompilerServices.SpecialName]
        public object BaseValues() {
            return base.values(); 
        }
        /// <summary>
        /// No dispatching counterpart exists for Keys, Values or Count in this class, so these
        /// three wrappers only expose the base members.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public System.Collections.Generic.ICollection<object> BaseKeysCollection() {
            return base.Keys; 
        }
        [System.Runtime.CompilerServices.SpecialName]
        public System.Collections.Generic.ICollection<object> BaseValuesCollection() {
            return base.Values; 
        }
        [System.Runtime.CompilerServices.SpecialName]
        public int BaseCount() {
            return base.Count; 
        }
        /// <summary>
        /// Iteration. A found __iter__ result is returned unconverted, so the caller receives
        /// whatever object the Python method produced.
        /// </summary>
        public override object __iter__() {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "__iter__", out method)) {
                return base.__iter__();
            }
            if (iterSite == null) {
                iterSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            }
            site = iterSite;
            return site.Target(site, IronPython.Runtime.DefaultContext.Default, method);
        }
        /// <summary>
        /// Zero-argument site for __iter__, shared across instances.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> iterSite;
        [System.Runtime.CompilerServices.SpecialName]
        public object BaseIter() {
            return base.__iter__(); 
        }
        /// <summary>
        /// Single-key deletion. It dispatches to a found __delitem__, or else removes the key from
        /// the base dictionary.
        /// </summary>
        public override void __delitem__(object key) {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "__delitem__", out method)) {
                base.__delitem__(key); 
                return;
            }
            if (delItemSite == null) {
                delItemSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            }
            site = delItemSite;
            // Any return value from the Python __delitem__ is dropped.
            site.Target(site, IronPython.Runtime.DefaultContext.Default, method, key);
        }
        /// <summary>
        /// Shared one-argument site for single-key deletion.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> delItemSite;
        [System.Runtime.CompilerServices.SpecialName]
        public void BaseDelItem(object key) {
            base.__delitem__(key); 
        }
        /// <summary>
        /// Array-key deletion. It looks up the same __delitem__ name as the single-key form, but
        /// calls it through a separate site built with MakeComplexCallAction(1, true, no names),
        /// matching the array-key getter.
        /// </summary>
        public override void __delitem__(object[] key) {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "__delitem__", out method)) {
                base.__delitem__(key); 
                return;
            }
            if (delItemIndexedSite == null) {
                delItemIndexedSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeComplexCallAction(1, true, new string[0]));
            }
            site = delItemIndexedSite;
            site.Target(site, IronPython.Runtime.DefaultContext.Default, method, key);
        }
        /// <summary>
        /// Static site used only by the array-key __delitem__, created on first use.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> delItemIndexedSite;
        [System.Runtime.CompilerServices.SpecialName]
        public void BaseDelItemIndexed(object[] key) {
            base.__delitem__(key); 
        }
        /// <summary>
        /// Works like items() and values(): it is non-override, it is called with no arguments, and
        /// the result is forced to a PythonList.
        /// </summary>
        public object keys() {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "keys", out method)) {
                return base.keys();
            }
            if (keysSite == null) {
                keysSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            }
            site = keysSite;
            object callRes = site.Target(site, IronPython.Runtime.DefaultContext.Default, method);
            if (!(callRes is IronPython.Runtime.PythonList)) {
                callRes = IronPython.Runtime.Converter.ConvertToReferenceType(callRes, typeof(IronPython.Runtime.PythonList).TypeHandle);
            }
            return ((IronPython.Runtime.PythonList)(callRes));
        }
        /// <summary>
        /// Zero-argument site for keys, shared by all instances.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> keysSite;
        [System.Runtime.CompilerServices.SpecialName]
        public object BaseKeys() {
            return base.keys(); 
        }
        /// <summary>
        /// Copy. Unlike most dispatching members here, it runs the found method under the caller's
        /// context rather than DefaultContext.Default.
        /// </summary>
        public override IronPython.Runtime.PythonDictionary copy(IronPython.Runtime.CodeContext context) {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "copy", out method)) {
                return base.copy(context);
            }
            if (copySite == null) {
                copySite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            }
            site = copySite;
            object callRes = site.Target(site, context, method);
            // A result that is already a PythonDictionary is returned as is. Anything else goes
            // through Converter.ConvertToReferenceType toward PythonDictionary before the cast.
            if (!(callRes is IronPython.Runtime.PythonDictionary)) {
                callRes = IronPython.Runtime.Converter.ConvertToReferenceType(callRes, typeof(IronPython.Runtime.PythonDictionary).TypeHandle);
            }
            return ((IronPython.Runtime.PythonDictionary)(callRes));
        }
        /// <summary>
        /// Static zero-argument site for copy.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> copySite;
        [System.Runtime.CompilerServices.SpecialName]
        public IronPython.Runtime.PythonDictionary BaseCopy(IronPython.Runtime.CodeContext context) {
            return base.copy(context); 
        }
        /// <summary>
        /// Representation. It also uses the caller's context, and passes the found method's result
        /// through Converter.ConvertToString.
        /// </summary>
        public override string __repr__(IronPython.Runtime.CodeContext context) {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "__repr__", out method)) {
                return base.__repr__(context);
            }
            if (reprSite == null) {
                reprSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            }
            site = reprSite;
            return IronPython.Runtime.Converter.ConvertToString(site.Target(site, context, method));
        }
        /// <summary>
        /// Shared zero-argument site for __repr__.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> reprSite;
        [System.Runtime.CompilerServices.SpecialName]
        public string BaseRepr(IronPython.Runtime.CodeContext context) {
            return base.__repr__(context); 
        }
        /// <summary>
        /// Looks up the .NET name ToString on pythonType, not a Python dunder name, and converts
        /// any result to a string under DefaultContext.Default.
        /// </summary>
        public override string ToString() {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "ToString", out method)) {
                return base.ToString();
            }
            if (toStringSite == null) {
                toStringSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            }
            site = toStringSite;
            return IronPython.Runtime.Converter.ConvertToString(site.Target(site, IronPython.Runtime.DefaultContext.Default, method));
        }
        /// <summary>
        /// Zero-argument site for ToString, shared by all instances.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> toStringSite;
        [System.Runtime.CompilerServices.SpecialName]
        public string BaseToString() {
            return base.ToString(); 
        }
        /// <summary>
        /// Looks up the name Equals. When the type defines one, it is called with the other object,
        /// and the result goes through Converter.ConvertToBoolean.
        /// </summary>
        public override bool Equals(object obj) {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "Equals", out method)) {
                return base.Equals(obj);
            }
            if (equalsSite == null) {
                equalsSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            }
            site = equalsSite;
            return IronPython.Runtime.Converter.ConvertToBoolean(site.Target(site, IronPython.Runtime.DefaultContext.Default, method, obj));
        }
        /// <summary>
        /// One-argument site for Equals, created on first use.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> equalsSite;
        /// <summary>
        /// Takes a NewTypeDictionary rather than object, and calls the base Equals with no lookup.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public bool BaseEquals(NewTypeDictionary obj) {
            return base.Equals(obj); 
        }
        /// <summary>
        /// Looks up GetHashCode on pythonType. A found method's result must convert through
        /// Converter.ConvertToInt32.
        /// </summary>
        public override int GetHashCode() {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "GetHashCode", out method)) {
                return base.GetHashCode();
            }
            if (getHashCodeSite == null) {
                getHashCodeSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            }
            site = getHashCodeSite;
            return IronPython.Runtime.Converter.ConvertToInt32(site.Target(site, IronPython.Runtime.DefaultContext.Default, method));
        }
        /// <summary>
        /// Zero-argument site for GetHashCode, shared by all instances.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> getHashCodeSite;
        [System.Runtime.CompilerServices.SpecialName]
        public int BaseGetHashCode() {
            return base.GetHashCode(); 
        }
        /// <summary>
        /// A public, non-override method with the inherited member's name, so it hides that member.
        /// A found MemberwiseClone is called with no arguments, and its result is returned
        /// unconverted.
        /// </summary>
        public object MemberwiseClone() {
            object method;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>> site;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.pythonType, this, "MemberwiseClone", out method)) {
                return base.MemberwiseClone();
            }
            if (memberwiseCloneSite == null) {
                memberwiseCloneSite = CallSite<Func<System.Runtime.CompilerServices.CallSite, CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            }
            site = memberwiseCloneSite;
            return site.Target(site, IronPython.Runtime.DefaultContext.Default, method);
        }
        /// <summary>
        /// Static zero-argument site for MemberwiseClone.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> memberwiseCloneSite;
        /// <summary>
        /// Calls the base MemberwiseClone directly, skipping the method lookup on pythonType.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public object BaseMemberwiseClone() {
            return base.MemberwiseClone(); 
        }
    }
}
