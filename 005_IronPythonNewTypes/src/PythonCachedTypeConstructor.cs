/*
 * Lets a script class that derives from a Python tuple run its own overrides of tuple and .NET
 * members, and keeps the built-in behavior wherever it defines none. GetTypeInfo lists, for
 * PythonUserTuple and PythonDynamicObject, which members the generated type overrides, keyed by
 * member name. Each override in PythonUserTuple asks UserTypeOps.TryGetNonInheritedMethodHelper
 * for a method of that name on the instance's ClassType. If none is found it returns the
 * PythonTuple result; if one is found it calls that method through a static call site and converts
 * the result to the .NET return type. The matching Base* methods, marked SpecialName, reach the
 * PythonTuple behavior directly without that lookup.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;
using Microsoft.Scripting.Runtime;
using Microsoft.Scripting.Utils;

/// <summary>
/// The attribute marks the class whose static GetTypeInfo supplies the cached type entries; the
/// empty constructor does no setup.
/// </summary>
[PythonCachedTypeInfo]
public class PythonCachedTypeConstructor
{
    public PythonCachedTypeConstructor()
    { }
    /// <summary>
    /// Lists this part's cached new types, so that a script class deriving from tuple or from
    /// PreferencesDialogBase gets them; each entry maps a member the type overrides to the method
    /// names that carry it.
    /// </summary>
    public static CachedNewTypeInfo[] GetTypeInfo()
    {
        // Two entries: PythonUserTuple with eight member names, each mapped to a one-element array
        // holding the same name, and PythonDynamicObject with an empty map; both pass null as the
        // third argument.
        return new CachedNewTypeInfo[] {
            new CachedNewTypeInfo(typeof(IronPython.NewTypes.PythonUserTuple), new System.Collections.Generic.Dictionary<string, string[]> {
                {"__len__", new[] {"__len__"}},
                {"get_Item", new[] {"get_Item"}},
                {"__iter__", new[] {"__iter__"}},
                {"Equals", new[] {"Equals"}},
                {"GetHashCode", new[] {"GetHashCode"}},
                {"ToString", new[] {"ToString"}},
                {"__repr__", new[] {"__repr__"}},
                {"MemberwiseClone", new[] {"MemberwiseClone"}},
            }, null),
            new CachedNewTypeInfo(typeof(IronPython.NewTypes.PythonDynamicObject), new System.Collections.Generic.Dictionary<string, string[]>(), null),
        };
    }
}
namespace IronPython.NewTypes
{
    /// <summary>
    /// State for the Python side lives in three public fields that the IPythonObject members read
    /// and write. The static call sites are shared by all instances and are built once in the
    /// static constructor.
    /// </summary>
    public class PythonUserTuple : PythonTuple, IPythonObject, IDynamicMetaObjectProvider, ICustomTypeDescriptor, IWeakReferenceable
    {
        /// <summary>
        /// The Python class of this instance; every override searches it for a user method, and
        /// SetPythonType replaces it.
        /// </summary>
        public PythonType ClassType;
        /// <summary>
        /// Starts null, since no constructor assigns it; it is set only through ReplaceDict or
        /// SetDict.
        /// </summary>
        public PythonDictionary InstanceDict;
        /// <summary>
        /// Filled at construction from InitializeUserTypeSlots for ClassType; GetSlotsCreate may
        /// replace it through its ref argument.
        /// </summary>
        public object[] Slots;
        /// <summary>
        /// There is one site per overridable call shape. In each delegate, the object parameters
        /// after the CodeContext are the callee and then its arguments, so the count passed to
        /// MakeSimpleCallAction in the static constructor matches those arguments: 2 for a slice's
        /// start and stop, 1 for an index or the compared object, and 0 otherwise.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> getSliceSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> lengthSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> getItemIntSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> getItemObjectSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> getItemBigIntegerSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> getItemSliceSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> iterSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> equalsSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> hashCodeSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> toStringSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> reprSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> memberwiseCloneSite;
		PythonDictionary IPythonObject.Dict
        {
            get
            {
                return InstanceDict;
            }
        }
        /// <summary>
        /// Swaps in the given dictionary unconditionally and reports success every time.
        /// </summary>
        bool IPythonObject.ReplaceDict(PythonDictionary dict)
        {
            InstanceDict = dict;
            return true;
        }
        /// <summary>
        /// Passes the field by ref so the helper can store the new dictionary itself; its return
        /// value is handed back unchanged.
        /// </summary>
        PythonDictionary IPythonObject.SetDict(PythonDictionary dict)
        {
            return UserTypeOps.SetDictHelper(ref InstanceDict, dict);
        }
        PythonType IPythonObject.PythonType
        {
            get
            {
                return ClassType;
            }
        }
        void IPythonObject.SetPythonType(PythonType newType)
        {
            ClassType = newType;
        }
        object[] IPythonObject.GetSlots()
        {
            return Slots;
        }
        /// <summary>
        /// Passed by ref for the same reason as in SetDict: the helper may create the slot array
        /// and write it into the field.
        /// </summary>
        object[] IPythonObject.GetSlotsCreate()
        {
            return UserTypeOps.GetSlotsCreate(this, ref Slots);
        }
        /// <summary>
        /// Dynamic member access on this object is bound by the user-type helper, with null passed
        /// as its third argument.
        /// </summary>
        DynamicMetaObject IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter)
        {
            return UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }
        /// <summary>
        /// Each descriptor member forwards to CustomTypeDescHelpers with this instance, so
        /// component-model tools see whatever that helper reports for the Python type.
        /// </summary>
        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            return CustomTypeDescHelpers.GetAttributes(this);
        }
        string ICustomTypeDescriptor.GetClassName()
        {
            return CustomTypeDescHelpers.GetClassName(this);
        }
        string ICustomTypeDescriptor.GetComponentName()
        {
            return CustomTypeDescHelpers.GetComponentName(this);
        }
        TypeConverter ICustomTypeDescriptor.GetConverter()
        {
            return CustomTypeDescHelpers.GetConverter(this);
        }
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
        {
            return CustomTypeDescHelpers.GetDefaultEvent(this);
        }
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
        {
            return CustomTypeDescHelpers.GetDefaultProperty(this);
        }
        object ICustomTypeDescriptor.GetEditor(System.Type editorBaseType)
        {
            return CustomTypeDescHelpers.GetEditor(this, editorBaseType);
        }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return CustomTypeDescHelpers.GetEvents(this);
        }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(System.Attribute[] attributes)
        {
            return CustomTypeDescHelpers.GetEvents(this, attributes);
        }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(System.Attribute[] attributes)
        {
            return CustomTypeDescHelpers.GetProperties(this, attributes);
        }
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor property)
        {
            return CustomTypeDescHelpers.GetPropertyOwner(this, property);
        }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return CustomTypeDescHelpers.GetProperties(this);
        }
        /// <summary>
        /// Weak-reference tracking and finalizer registration are delegated to UserTypeOps with
        /// this instance.
        /// </summary>
        WeakRefTracker IWeakReferenceable.GetWeakRef()
        {
            return UserTypeOps.GetWeakRefHelper(this);
        }
        bool IWeakReferenceable.SetWeakRef(WeakRefTracker tracker)
        {
            return UserTypeOps.SetWeakRefHelper(this, tracker);
        }
        void IWeakReferenceable.SetFinalizer(WeakRefTracker tracker)
        {
            UserTypeOps.SetFinalizerHelper(this, tracker);
        }
		/// <summary>
		/// Each constructor records the class before building the slots, because
		/// InitializeUserTypeSlots takes that class; the items argument goes to the matching
		/// PythonTuple constructor.
		/// </summary>
		public PythonUserTuple(PythonType cls, object o) : base(o)
        {
            ClassType = cls;
            Slots = PythonOps.InitializeUserTypeSlots(cls);
        }
		public PythonUserTuple(PythonType cls, object[] items) : base(items)
        {
            ClassType = cls;
            Slots = PythonOps.InitializeUserTypeSlots(cls);
        }
		/// <summary>
		/// The PythonTuple parameterless constructor runs implicitly here.
		/// </summary>
		public PythonUserTuple(PythonType cls)
        {
            ClassType = cls;
            Slots = PythonOps.InitializeUserTypeSlots(cls);
        }
        /// <summary>
        /// Returns the user's __getslice__ result as-is, with no conversion.
        /// </summary>
        public object __getslice__(int start, int stop)
        {
            object method;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "__getslice__", out method))
            {
                // The fallback builds a Slice from the two bounds, so t[1:3] with no override
                // returns PythonTuple's result for Slice(1, 3).
                return base[new Slice(start, stop)];
            }
            // The bounds are boxed through Int32ToObject before the two-argument call, and
            // DefaultContext.Default serves as the context because this method receives none.
            return getSliceSite.Target.Invoke(getSliceSite, DefaultContext.Default, method, ScriptingRuntimeHelpers.Int32ToObject(start), ScriptingRuntimeHelpers.Int32ToObject(stop));
        }
        /// <summary>
        /// Runs once before any member is used, so every site is ready when an override first
        /// dispatches.
        /// </summary>
        static PythonUserTuple()
        {
            getSliceSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            lengthSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getItemIntSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getItemObjectSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getItemBigIntegerSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getItemSliceSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            iterSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            equalsSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            hashCodeSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            toStringSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            reprSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            memberwiseCloneSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
        }
        /// <summary>
        /// SpecialName members skip the class lookup and give the tuple's own behavior, so they
        /// never re-enter a user override.
        /// </summary>
        [SpecialName]
        public object BaseGetSlice(int start, int stop)
        {
            return base[new Slice(start, stop)];
        }
        /// <summary>
        /// A user __len__ may return any object; ConvertToInt32 turns it into the int this
        /// signature needs.
        /// </summary>
        public override int __len__()
        {
            object method;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "__len__", out method))
            {
                return base.__len__();
            }
            return Converter.ConvertToInt32(lengthSite.Target.Invoke(lengthSite, DefaultContext.Default, method));
        }
        [SpecialName]
        public int BaseLength()
        {
            return base.__len__();
        }
        /// <summary>
        /// All four indexer overloads look up the same name, __getitem__, but each uses its own
        /// site and passes its index in its own type: the int is boxed, while the object,
        /// BigInteger and Slice are passed directly.
        /// </summary>
        public override object this[int index]
        {
            get
            {
                object method;
                if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "__getitem__", out method))
                {
                    return base[index];
                }
                return getItemIntSite.Target.Invoke(getItemIntSite, DefaultContext.Default, method, ScriptingRuntimeHelpers.Int32ToObject(index));
            }
        }
        [SpecialName]
        public object BaseGetItem(int index)
        {
            return base[index];
        }
        public override object this[object index]
        {
            get
            {
                object method;
                if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "__getitem__", out method))
                {
                    return base[index];
                }
                return getItemObjectSite.Target.Invoke(getItemObjectSite, DefaultContext.Default, method, index);
            }
        }
        [SpecialName]
        public object BaseGetItem(object index)
        {
            return base[index];
        }
        public override object this[System.Numerics.BigInteger index]
        {
            get
            {
                object method;
                if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "__getitem__", out method))
                {
                    return base[index];
                }
                return getItemBigIntegerSite.Target.Invoke(getItemBigIntegerSite, DefaultContext.Default, method, index);
            }
        }
        [SpecialName]
        public object BaseGetItem(System.Numerics.BigInteger index)
        {
            return base[index];
        }
        public override object this[Slice slice]
        {
            get
            {
                object method;
                if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "__getitem__", out method))
                {
                    return base[slice];
                }
                return getItemSliceSite.Target.Invoke(getItemSliceSite, DefaultContext.Default, method, slice);
            }
        }
        [SpecialName]
        public object BaseGetItem(Slice slice)
        {
            return base[slice];
        }
        /// <summary>
        /// Reads PythonTuple's Count without any lookup on the class.
        /// </summary>
        [SpecialName]
        public int BaseCount()
        {
            return base.Count;
        }
        /// <summary>
        /// The user method's result is accepted only as an enumerator.
        /// </summary>
        public override System.Collections.IEnumerator __iter__()
        {
            object method;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "__iter__", out method))
            {
                return base.__iter__();
            }
            object e = iterSite.Target.Invoke(iterSite, DefaultContext.Default, method);
            // A result that is not already an IEnumerator goes through ConvertToReferenceType
            // before the cast below.
            if (!(e is System.Collections.IEnumerator))
            {
                e = Converter.ConvertToReferenceType(e, typeof(System.Collections.IEnumerator).TypeHandle);
            }
            return (System.Collections.IEnumerator)e;
        }
        [SpecialName]
        public System.Collections.IEnumerator BaseIter()
        {
            return base.__iter__();
        }
        /// <summary>
        /// Equals, GetHashCode and ToString are looked up under their .NET names, not Python ones,
        /// and the user result is converted to bool, int or string respectively.
        /// </summary>
        public override bool Equals(object obj)
        {
            object method;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "Equals", out method))
            {
                return base.Equals(obj);
            }
            return Converter.ConvertToBoolean(equalsSite.Target.Invoke(equalsSite, DefaultContext.Default, method, obj));
        }
        [SpecialName]
        public bool BaseEquals(object obj)
        {
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            object method;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetHashCode", out method))
            {
                return base.GetHashCode();
            }
            return Converter.ConvertToInt32(hashCodeSite.Target.Invoke(hashCodeSite, DefaultContext.Default, method));
        }
        [SpecialName]
        public int BaseHashCode()
        {
            return base.GetHashCode();
        }
        public override string ToString()
        {
            object method;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ToString", out method))
            {
                return base.ToString();
            }
            return Converter.ConvertToString(toStringSite.Target.Invoke(toStringSite, DefaultContext.Default, method));
        }
        [SpecialName]
        public string BaseToString()
        {
            return base.ToString();
        }
        /// <summary>
        /// Unlike the other overrides, this one passes the caller's context to the call site
        /// instead of DefaultContext.Default, and also passes it to the base when no user method is
        /// found.
        /// </summary>
        public override string __repr__(CodeContext context)
        {
            object method;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "__repr__", out method))
            {
                return base.__repr__(context);
            }
            return Converter.ConvertToString(reprSite.Target.Invoke(reprSite, context, method));
        }
        [SpecialName]
        public string BaseRepr(CodeContext context)
        {
            return base.__repr__(context);
        }
        /// <summary>
        /// Declared with new, not override, so only calls made through a PythonUserTuple reference
        /// reach this lookup; the user result is returned without conversion.
        /// </summary>
        public new object MemberwiseClone()
        {
            object method;
            if (!UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "MemberwiseClone", out method))
            {
                return base.MemberwiseClone();
            }
            return memberwiseCloneSite.Target.Invoke(memberwiseCloneSite, DefaultContext.Default, method);
        }
        [SpecialName]
        public object BaseMemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }
}
