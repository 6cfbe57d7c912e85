/*
 * Lets a Python class inherit from System.IO.Stream. Each overridable Stream, MarshalByRefObject
 * and object member first asks the instance's Python class for a member of the same name. When it
 * finds one, it calls that member through a cached dynamic call site and converts the result back
 * to the CLR return type. When it finds nothing, members that Stream leaves abstract raise a
 * missing-method error, and the rest fall back to the inherited code, which also stays reachable
 * through the SpecialName Base* methods. The Python class, dictionary and slot array sit in public
 * fields that the IPythonObject members expose, and the call sites are built once in the static
 * constructor and shared by every instance.
 */
namespace IronPython.NewTypes {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Dynamic;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Threading;
    using Microsoft.Scripting;
    using Microsoft.Scripting.Actions;
    using Microsoft.Scripting.Runtime;
    using Microsoft.Scripting.Utils;
    using IronPython.Runtime.Operations;
    using IronPython.Runtime;
    using IronPython.Runtime.Types;
    using IronPython.Compiler;
    
    /// <summary>
    /// Apart from the Stream dispatch, this type hands dynamic binding, component-model
    /// description, value equality and weak-reference tracking to runtime helpers, passing itself
    /// each time. Those helpers can then reach the Python class, dictionary and slots through the
    /// IPythonObject members. The constructor is the only place that sets PythonClass and Slots, so
    /// every override assumes it has run.
    /// </summary>
    public class UserTypeStream : System.IO.Stream, IronPython.Runtime.Types.IPythonObject, System.Dynamic.IDynamicMetaObjectProvider, System.ComponentModel.ICustomTypeDescriptor, Microsoft.Scripting.IValueEquality, IronPython.Runtime.IWeakReferenceable {
        /// <summary>
        /// Every override below reads this field at call time rather than caching it. Replacing it
        /// through SetPythonType therefore changes at once which Python methods answer Stream calls
        /// on this instance.
        /// </summary>
        public IronPython.Runtime.Types.PythonType PythonClass;
        /// <summary>
        /// Nothing in this type creates the dictionary, so it stays null until ReplaceDict or
        /// SetDict stores one.
        /// </summary>
        public IronPython.Runtime.PythonDictionary InstanceDict;
        /// <summary>
        /// Filled by the constructor from the Python class. GetSlotsCreate can later replace it,
        /// because it hands this field to its helper by reference.
        /// </summary>
        public object[] Slots;
        
        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.Dict {
            get {
                // Returns the live field, so a caller that changes the returned dictionary changes
                // this instance's attributes.
                return this.InstanceDict;
            }
        }
        
        /// <summary>
        /// Stores the given dictionary with no checks and always reports success. SetDict differs:
        /// it leaves the outcome to a helper.
        /// </summary>
        bool IronPython.Runtime.Types.IPythonObject.ReplaceDict(IronPython.Runtime.PythonDictionary dict) {
            this.InstanceDict = dict;
            return true;
        }
        
        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.SetDict(IronPython.Runtime.PythonDictionary dict) {
            // Passing the field by reference lets the helper write the new dictionary straight
            // into this instance. The value returned to the caller is whatever the helper returns.
            return IronPython.Runtime.Operations.UserTypeOps.SetDictHelper(ref this.InstanceDict, dict);
        }
        
        IronPython.Runtime.Types.PythonType IronPython.Runtime.Types.IPythonObject.PythonType {
            get {
                return this.PythonClass;
            }
        }
        
        void IronPython.Runtime.Types.IPythonObject.SetPythonType(IronPython.Runtime.Types.PythonType newType) {
            // Only rebinds the class field; the slot array and the dictionary are left untouched.
            this.PythonClass = newType;
        }
        
        object[] IronPython.Runtime.Types.IPythonObject.GetSlots() {
            // Returns the current array as it stands, without creating one. Callers that need
            // storage to exist use GetSlotsCreate instead.
            return this.Slots;
        }
        
        object[] IronPython.Runtime.Types.IPythonObject.GetSlotsCreate() {
            // The helper gets the field by reference, so an array it creates is stored on this
            // instance and is seen by later GetSlots calls.
            return IronPython.Runtime.Operations.UserTypeOps.GetSlotsCreate(this, ref this.Slots);
        }
        
        System.Dynamic.DynamicMetaObject System.Dynamic.IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            // The binder receives this object and the expression that stands for it in the tree
            // being built; the third argument is passed as null.
            return IronPython.Runtime.Operations.UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }
        
        System.ComponentModel.AttributeCollection System.ComponentModel.ICustomTypeDescriptor.GetAttributes() {
            // This member and the other ICustomTypeDescriptor members below add no logic of their
            // own: each forwards to the matching CustomTypeDescHelpers method with this instance,
            // plus any filter attributes, editor type or property descriptor.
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
        
        object System.ComponentModel.ICustomTypeDescriptor.GetEditor(Type type) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEditor(this, type);
        }
        
        System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEvents(this);
        }
        
        System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents(Attribute[] attributes) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEvents(this, attributes);
        }
        
        System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties(Attribute[] attributes) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetProperties(this, attributes);
        }
        
        object System.ComponentModel.ICustomTypeDescriptor.GetPropertyOwner(System.ComponentModel.PropertyDescriptor pd) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetPropertyOwner(this, pd);
        }
        
        System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetProperties(this);
        }
        
        int Microsoft.Scripting.IValueEquality.GetValueHashCode() {
            // Hashing for IValueEquality goes through Python's hash with the default context. This
            // path is separate from the GetHashCode override further down, which only consults a
            // Python method named GetHashCode.
            return IronPython.Runtime.Operations.PythonOps.Hash(IronPython.Runtime.DefaultContext.Default, this);
        }
        
        bool Microsoft.Scripting.IValueEquality.ValueEquals(object other) {
            // Equality for IValueEquality uses Python comparison, reduced to a bool. It does not
            // pass through the Equals override below.
            return IronPython.Runtime.Operations.PythonOps.EqualRetBool(this, other);
        }
        
        IronPython.Runtime.WeakRefTracker IronPython.Runtime.IWeakReferenceable.GetWeakRef() {
            // This type has no tracker field of its own. Getting and setting the weak-reference
            // tracker, and registering a finalizer, are all left to the UserTypeOps helpers with
            // this instance.
            return IronPython.Runtime.Operations.UserTypeOps.GetWeakRefHelper(this);
        }
        
        bool IronPython.Runtime.IWeakReferenceable.SetWeakRef(IronPython.Runtime.WeakRefTracker value) {
            return IronPython.Runtime.Operations.UserTypeOps.SetWeakRefHelper(this, value);
        }
        
        void IronPython.Runtime.IWeakReferenceable.SetFinalizer(IronPython.Runtime.WeakRefTracker value) {
            IronPython.Runtime.Operations.UserTypeOps.SetFinalizerHelper(this, value);
        }
        
        public UserTypeStream(IronPython.Runtime.Types.PythonType cls) {
            // The class has to be stored before the slots are built, because
            // InitializeUserTypeSlots takes it. No dictionary is created here.
            this.PythonClass = cls;
            this.Slots = IronPython.Runtime.Operations.PythonOps.InitializeUserTypeSlots(cls);
        }
        
        public override bool CanRead {
            get {
                object value;
                // Properties use a two-step lookup. First an attribute named CanRead is found and
                // read through GetPropertyHelper. Failing that, a method named get_CanRead is
                // called with no arguments. Stream declares CanRead abstract, so when neither
                // exists there is no inherited value to use and a missing-method error is thrown.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "CanRead", out value)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "get_CanRead", out func)) {
                        throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "get_CanRead");
                    }
                    // This site passes only the default context and the callable it found,
                    // matching MakeSimpleCallAction(0). Whatever the Python method returns is
                    // turned into a bool by Converter.ConvertToBoolean.
                    return IronPython.Runtime.Converter.ConvertToBoolean(canReadSite.Target(canReadSite, IronPython.Runtime.DefaultContext.Default, func));
                }
                // An attribute found in the first step goes through GetPropertyHelper with this
                // instance and the property name, and the result is converted to bool.
                return IronPython.Runtime.Converter.ConvertToBoolean(IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(value, this, "CanRead"));
            }
        }
        
        public override bool CanSeek {
            get {
                object value;
                // Same attribute-then-get_ method order as CanRead. CanSeek is abstract on Stream
                // too, so a class that defines neither gets a missing-method error.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "CanSeek", out value)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "get_CanSeek", out func)) {
                        throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "get_CanSeek");
                    }
                    return IronPython.Runtime.Converter.ConvertToBoolean(canSeekSite.Target(canSeekSite, IronPython.Runtime.DefaultContext.Default, func));
                }
                return IronPython.Runtime.Converter.ConvertToBoolean(IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(value, this, "CanSeek"));
            }
        }
        
        public override bool CanTimeout {
            get {
                object value;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "CanTimeout", out value)) {
                    object func;
                    // Unlike CanRead, CanTimeout has a Stream implementation. When neither a
                    // CanTimeout attribute nor a get_CanTimeout method exists, the inherited
                    // answer, false, is returned instead of an error.
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "get_CanTimeout", out func)) {
                        return base.CanTimeout;
                    }
                    return IronPython.Runtime.Converter.ConvertToBoolean(canTimeoutSite.Target(canTimeoutSite, IronPython.Runtime.DefaultContext.Default, func));
                }
                return IronPython.Runtime.Converter.ConvertToBoolean(IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(value, this, "CanTimeout"));
            }
        }
        
        /// <summary>
        /// The base call here is non-virtual, so it never re-enters the override above. A Python
        /// get_CanTimeout can call this to get Stream's default without recursing into itself.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public bool GetBaseCanTimeout() {
            return base.CanTimeout;
        }
        
        public override bool CanWrite {
            get {
                object value;
                // Same two-step lookup for CanWrite, which is also abstract on Stream, so a
                // missing definition throws.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "CanWrite", out value)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "get_CanWrite", out func)) {
                        throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "get_CanWrite");
                    }
                    return IronPython.Runtime.Converter.ConvertToBoolean(canWriteSite.Target(canWriteSite, IronPython.Runtime.DefaultContext.Default, func));
                }
                return IronPython.Runtime.Converter.ConvertToBoolean(IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(value, this, "CanWrite"));
            }
        }
        
        public override long Length {
            get {
                object value;
                // Attribute first, then a get_Length method. Stream has no Length of its own to
                // fall back on, so a missing definition throws. Either result is converted to
                // long.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "Length", out value)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "get_Length", out func)) {
                        throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "get_Length");
                    }
                    return IronPython.Runtime.Converter.ConvertToInt64(lengthSite.Target(lengthSite, IronPython.Runtime.DefaultContext.Default, func));
                }
                return IronPython.Runtime.Converter.ConvertToInt64(IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(value, this, "Length"));
            }
        }
        
        public override long Position {
            get {
                object value;
                // The getter follows the same order as the read-only properties above and converts
                // the result to long.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "Position", out value)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "get_Position", out func)) {
                        throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "get_Position");
                    }
                    return IronPython.Runtime.Converter.ConvertToInt64(getPositionSite.Target(getPositionSite, IronPython.Runtime.DefaultContext.Default, func));
                }
                return IronPython.Runtime.Converter.ConvertToInt64(IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(value, this, "Position"));
            }
            set {
                object func;
                // In this setter the local named func holds the attribute found under Position,
                // not a method. If it exists, SetPropertyHelper assigns the new value through it.
                // Otherwise set_Position is called, and with neither present a missing-method
                // error is thrown, since Stream's Position is abstract.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "Position", out func)) {
                    object objFunc;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "set_Position", out objFunc)) {
                        throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "set_Position");
                    }
                    // The long being assigned is passed boxed as the one argument, which is why
                    // setPositionSite was built with MakeSimpleCallAction(1) while the getter site
                    // takes none.
                    setPositionSite.Target(setPositionSite, IronPython.Runtime.DefaultContext.Default, objFunc, value);
                }
                else {
                    IronPython.Runtime.Operations.UserTypeOps.SetPropertyHelper(func, this, value, "Position");
                }
            }
        }
        
        public override int ReadTimeout {
            get {
                object value;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "ReadTimeout", out value)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "get_ReadTimeout", out func)) {
                        // With no Python definition, Stream's ReadTimeout runs, and it throws
                        // InvalidOperationException. A Python stream that supports timeouts
                        // therefore needs a ReadTimeout attribute or a get_ReadTimeout method.
                        return base.ReadTimeout;
                    }
                    return IronPython.Runtime.Converter.ConvertToInt32(getReadTimeoutSite.Target(getReadTimeoutSite, IronPython.Runtime.DefaultContext.Default, func));
                }
                return IronPython.Runtime.Converter.ConvertToInt32(IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(value, this, "ReadTimeout"));
            }
            set {
                object func;
                // The setter checks in the same order as the getter: attribute via
                // SetPropertyHelper, then a set_ReadTimeout method with one argument, then
                // Stream's setter, which also throws InvalidOperationException.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "ReadTimeout", out func)) {
                    object objFunc;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "set_ReadTimeout", out objFunc)) {
                        base.ReadTimeout = value;
                    }
                    else {
                        setReadTimeoutSite.Target(setReadTimeoutSite, IronPython.Runtime.DefaultContext.Default, objFunc, value);
                    }
                }
                else {
                    IronPython.Runtime.Operations.UserTypeOps.SetPropertyHelper(func, this, value, "ReadTimeout");
                }
            }
        }
        
        /// <summary>
        /// Reads the inherited ReadTimeout non-virtually, so Python code that overrides the timeout
        /// can reach Stream's behaviour without coming back through the override.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public int GetBaseReadTimeout() {
            return base.ReadTimeout;
        }
        
        /// <summary>
        /// Non-virtual write to the inherited ReadTimeout setter, the partner of
        /// GetBaseReadTimeout.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void SetBaseReadTimeout(int value) {
            base.ReadTimeout = value;
        }
        
        public override int WriteTimeout {
            get {
                object value;
                // Same lookup and fallback as ReadTimeout: attribute, then get_WriteTimeout, then
                // Stream's getter, which throws InvalidOperationException.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "WriteTimeout", out value)) {
                    object func;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "get_WriteTimeout", out func)) {
                        return base.WriteTimeout;
                    }
                    return IronPython.Runtime.Converter.ConvertToInt32(getWriteTimeoutSite.Target(getWriteTimeoutSite, IronPython.Runtime.DefaultContext.Default, func));
                }
                return IronPython.Runtime.Converter.ConvertToInt32(IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(value, this, "WriteTimeout"));
            }
            set {
                object func;
                // Setter order matches ReadTimeout's: attribute through SetPropertyHelper, then a
                // set_WriteTimeout method, then Stream's setter.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "WriteTimeout", out func)) {
                    object objFunc;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "set_WriteTimeout", out objFunc)) {
                        base.WriteTimeout = value;
                    }
                    else {
                        setWriteTimeoutSite.Target(setWriteTimeoutSite, IronPython.Runtime.DefaultContext.Default, objFunc, value);
                    }
                }
                else {
                    IronPython.Runtime.Operations.UserTypeOps.SetPropertyHelper(func, this, value, "WriteTimeout");
                }
            }
        }
        
        /// <summary>
        /// Non-virtual access to Stream's WriteTimeout getter, so an overriding Python accessor can
        /// call it without recursion.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public int GetBaseWriteTimeout() {
            return base.WriteTimeout;
        }
        
        /// <summary>
        /// Non-virtual access to Stream's WriteTimeout setter.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void SetBaseWriteTimeout(int value) {
            base.WriteTimeout = value;
        }
        
        public override void Close() {
            object func;
            // When the Python class defines Close, only that method runs. Stream's Close, which
            // calls Dispose(true) and suppresses finalization, is then skipped unless the Python
            // code calls BaseClose itself.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "Close", out func)) {
                base.Close();
                return;
            }
            closeSite.Target(closeSite, IronPython.Runtime.DefaultContext.Default, func);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public void BaseClose() {
            // Runs Stream's Close non-virtually. That still calls Dispose(true) virtually, so a
            // Python Dispose, if there is one, is reached from here.
            base.Close();
        }
        
        protected override void Dispose(bool disposing) {
            object func;
            // The disposing flag is passed as the one argument. With no Python Dispose, the
            // inherited Dispose runs. Because Stream's Close calls Dispose(true), a class that
            // only defines Dispose still gets its cleanup when the stream is closed.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "Dispose", out func)) {
                base.Dispose(disposing);
                return;
            }
            disposeSite.Target(disposeSite, IronPython.Runtime.DefaultContext.Default, func, disposing);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public void BaseDispose(bool disposing) {
            // Non-virtual call to Stream's Dispose, so a Python Dispose can chain to the inherited
            // cleanup without calling itself again.
            base.Dispose(disposing);
        }
        
        public override void Flush() {
            object func;
            // Flush is abstract on Stream, so a class without a Python Flush gets a missing-method
            // error rather than a no-op.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "Flush", out func)) {
                throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "Flush");
            }
            flushSite.Target(flushSite, IronPython.Runtime.DefaultContext.Default, func);
        }
        
        protected override System.Threading.WaitHandle CreateWaitHandle() {
            object func;
            // With no Python CreateWaitHandle, the inherited one is used.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "CreateWaitHandle", out func)) {
                return base.CreateWaitHandle();
            }
            object ret = createWaitHandleSite.Target(createWaitHandleSite, IronPython.Runtime.DefaultContext.Default, func);
            // A result that is already a WaitHandle is used as is. Anything else goes through
            // ConvertToReferenceType first, so the final cast sees a converted value.
            if (!(ret is System.Threading.WaitHandle)) {
                ret = ((System.Threading.WaitHandle)(IronPython.Runtime.Converter.ConvertToReferenceType(ret, typeof(System.Threading.WaitHandle).TypeHandle)));
            }
            return ((System.Threading.WaitHandle)(ret));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public System.Threading.WaitHandle BaseCreateWaitHandle() {
            return base.CreateWaitHandle();
        }
        
        public override System.IAsyncResult BeginRead(byte[] buffer, int offset, int count, System.AsyncCallback callback, object state) {
            object func;
            // With no Python BeginRead, the inherited one is used. Otherwise the five arguments
            // are passed in order (buffer, offset, count, callback, state), matching the
            // five-argument site.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "BeginRead", out func)) {
                return base.BeginRead(buffer, offset, count, callback, state);
            }
            object ret = beginReadSite.Target(beginReadSite, IronPython.Runtime.DefaultContext.Default, func, buffer, offset, count, callback, state);
            // The result must end up as an IAsyncResult: it is used directly when it already is
            // one, and converted otherwise.
            if (!(ret is System.IAsyncResult)) {
                ret = ((System.IAsyncResult)(IronPython.Runtime.Converter.ConvertToReferenceType(ret, typeof(System.IAsyncResult).TypeHandle)));
            }
            return ((System.IAsyncResult)(ret));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public System.IAsyncResult BaseBeginRead(byte[] buffer, int offset, int count, System.AsyncCallback callback, object state) {
            return base.BeginRead(buffer, offset, count, callback, state);
        }
        
        public override int EndRead(System.IAsyncResult asyncResult) {
            object func;
            // EndRead receives the IAsyncResult as its one argument. The Python result, the number
            // of bytes read, is converted to int.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "EndRead", out func)) {
                return base.EndRead(asyncResult);
            }
            return IronPython.Runtime.Converter.ConvertToInt32(endReadSite.Target(endReadSite, IronPython.Runtime.DefaultContext.Default, func, asyncResult));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public int BaseEndRead(System.IAsyncResult asyncResult) {
            return base.EndRead(asyncResult);
        }
        
        public override System.IAsyncResult BeginWrite(byte[] buffer, int offset, int count, System.AsyncCallback callback, object state) {
            object func;
            // Same shape as BeginRead: a missing Python method falls back to the inherited
            // BeginWrite, and a found one gets the five arguments in the same order.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "BeginWrite", out func)) {
                return base.BeginWrite(buffer, offset, count, callback, state);
            }
            object ret = beginWriteSite.Target(beginWriteSite, IronPython.Runtime.DefaultContext.Default, func, buffer, offset, count, callback, state);
            // As in BeginRead, a result that is not already an IAsyncResult is converted before
            // the cast.
            if (!(ret is System.IAsyncResult)) {
                ret = ((System.IAsyncResult)(IronPython.Runtime.Converter.ConvertToReferenceType(ret, typeof(System.IAsyncResult).TypeHandle)));
            }
            return ((System.IAsyncResult)(ret));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public System.IAsyncResult BaseBeginWrite(byte[] buffer, int offset, int count, System.AsyncCallback callback, object state) {
            return base.BeginWrite(buffer, offset, count, callback, state);
        }
        
        public override void EndWrite(System.IAsyncResult asyncResult) {
            object func;
            // With no Python EndWrite, the inherited one runs. Any value a Python EndWrite returns
            // is ignored, because the method returns nothing.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "EndWrite", out func)) {
                base.EndWrite(asyncResult);
                return;
            }
            endWriteSite.Target(endWriteSite, IronPython.Runtime.DefaultContext.Default, func, asyncResult);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public void BaseEndWrite(System.IAsyncResult asyncResult) {
            base.EndWrite(asyncResult);
        }
        
        public override long Seek(long offset, System.IO.SeekOrigin origin) {
            object func;
            // Seek is abstract on Stream, so it must come from Python. The offset and the origin
            // are passed as two arguments, and the new position returned is converted to long.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "Seek", out func)) {
                throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "Seek");
            }
            return IronPython.Runtime.Converter.ConvertToInt64(seekSite.Target(seekSite, IronPython.Runtime.DefaultContext.Default, func, offset, origin));
        }
        
        public override void SetLength(long value) {
            object func;
            // Abstract on Stream, so a missing Python SetLength throws. Any value a Python
            // SetLength returns is discarded.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "SetLength", out func)) {
                throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "SetLength");
            }
            setLengthSite.Target(setLengthSite, IronPython.Runtime.DefaultContext.Default, func, value);
        }
        
        public override int Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] byte[] buffer, int offset, int count) {
            object func;
            // No inherited Read exists to fall back on. The Python Read gets buffer, offset and
            // count as three arguments, and its result, the number of bytes read, is converted to
            // int.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "Read", out func)) {
                throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "Read");
            }
            return IronPython.Runtime.Converter.ConvertToInt32(readSite.Target(readSite, IronPython.Runtime.DefaultContext.Default, func, buffer, offset, count));
        }
        
        public override int ReadByte() {
            object func;
            // With no Python ReadByte, Stream's ReadByte reads a single byte through Read, which
            // comes back into this class. For example, if a Python Read returns 0, the inherited
            // ReadByte returns -1.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "ReadByte", out func)) {
                return base.ReadByte();
            }
            return IronPython.Runtime.Converter.ConvertToInt32(readByteSite.Target(readByteSite, IronPython.Runtime.DefaultContext.Default, func));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public int BaseReadByte() {
            return base.ReadByte();
        }
        
        public override void Write(byte[] buffer, int offset, int count) {
            object func;
            // Write is abstract on Stream, so a Python Write is required. It gets buffer, offset
            // and count as three arguments, and its return value is ignored.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "Write", out func)) {
                throw IronPython.Runtime.Operations.PythonOps.MissingInvokeMethodException(this, "Write");
            }
            writeSite.Target(writeSite, IronPython.Runtime.DefaultContext.Default, func, buffer, offset, count);
        }
        
        public override void WriteByte(byte value) {
            object func;
            // With no Python WriteByte, Stream's version puts the value into a one-byte array and
            // calls Write. That call reaches the Python Write, or raises the missing-method error
            // when there is none.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "WriteByte", out func)) {
                base.WriteByte(value);
                return;
            }
            writeByteSite.Target(writeByteSite, IronPython.Runtime.DefaultContext.Default, func, value);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public void BaseWriteByte(byte value) {
            base.WriteByte(value);
        }
        
        public System.MarshalByRefObject MemberwiseClone(bool cloneIdentity) {
            object func;
            // Looks up the same Python name, MemberwiseClone, as the parameterless overload
            // further down, so a single Python method answers both. Here cloneIdentity is passed
            // as one argument; the other overload passes none.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "MemberwiseClone", out func)) {
                return base.MemberwiseClone(cloneIdentity);
            }
            object ret = memberwiseCloneIdentitySite.Target(memberwiseCloneIdentitySite, IronPython.Runtime.DefaultContext.Default, func, cloneIdentity);
            // A result that is not already a MarshalByRefObject is converted through
            // ConvertToReferenceType before the cast.
            if (!(ret is System.MarshalByRefObject)) {
                ret = ((System.MarshalByRefObject)(IronPython.Runtime.Converter.ConvertToReferenceType(ret, typeof(System.MarshalByRefObject).TypeHandle)));
            }
            return ((System.MarshalByRefObject)(ret));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public System.MarshalByRefObject BaseMemberwiseCloneWithIdentity(bool cloneIdentity) {
            return base.MemberwiseClone(cloneIdentity);
        }
        
        public override object InitializeLifetimeService() {
            object func;
            // With no Python method, the inherited lifetime-service setup is used.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "InitializeLifetimeService", out func)) {
                return base.InitializeLifetimeService();
            }
            // The return type is object, so the Python result is passed back with no conversion.
            return initializeLifetimeServiceSite.Target(initializeLifetimeServiceSite, IronPython.Runtime.DefaultContext.Default, func);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public object BaseInitializeLifetimeService() {
            return base.InitializeLifetimeService();
        }
        
        public override System.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType) {
            object func;
            // requestedType is passed as the one argument. With no Python CreateObjRef, the
            // inherited one builds the reference.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "CreateObjRef", out func)) {
                return base.CreateObjRef(requestedType);
            }
            object ret = createObjRefSite.Target(createObjRefSite, IronPython.Runtime.DefaultContext.Default, func, requestedType);
            // A result that is not already an ObjRef is converted before the cast.
            if (!(ret is System.Runtime.Remoting.ObjRef)) {
                ret = ((System.Runtime.Remoting.ObjRef)(IronPython.Runtime.Converter.ConvertToReferenceType(ret, typeof(System.Runtime.Remoting.ObjRef).TypeHandle)));
            }
            return ((System.Runtime.Remoting.ObjRef)(ret));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public System.Runtime.Remoting.ObjRef BaseCreateObjRef(System.Type requestedType) {
            return base.CreateObjRef(requestedType);
        }
        
        public override string ToString() {
            object func;
            // Only a method named ToString is looked up. With none, object's ToString result is
            // returned, and a Python result is converted to string.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "ToString", out func)) {
                return base.ToString();
            }
            return IronPython.Runtime.Converter.ConvertToString(toStringSite.Target(toStringSite, IronPython.Runtime.DefaultContext.Default, func));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public string BaseToString() {
            return base.ToString();
        }
        
        public override bool Equals(object obj) {
            object func;
            // Only a Python method named Equals is consulted. The other object is its one
            // argument, and the answer is converted to bool. Python comparison through ValueEquals
            // is a separate path.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "Equals", out func)) {
                return base.Equals(obj);
            }
            return IronPython.Runtime.Converter.ConvertToBoolean(equalsSite.Target(equalsSite, IronPython.Runtime.DefaultContext.Default, func, obj));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public bool BaseEquals(IronPython.NewTypes.UserTypeStream obj) {
            return base.Equals(obj);
        }
        
        public override int GetHashCode() {
            object func;
            // A Python GetHashCode result is converted to int; with no such method, the inherited
            // identity-based hash is returned.
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "GetHashCode", out func)) {
                return base.GetHashCode();
            }
            return IronPython.Runtime.Converter.ConvertToInt32(getHashCodeSite.Target(getHashCodeSite, IronPython.Runtime.DefaultContext.Default, func));
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public int BaseGetHashCode() {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Declared without override, so it hides object's protected MemberwiseClone instead of
        /// replacing it; a call made through a base-typed reference still reaches object's version.
        /// A Python MemberwiseClone is called with no arguments and its result is returned
        /// unconverted.
        /// </summary>
        public object MemberwiseClone() {
            object func;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "MemberwiseClone", out func)) {
                return base.MemberwiseClone();
            }
            return memberwiseCloneSite.Target(memberwiseCloneSite, IronPython.Runtime.DefaultContext.Default, func);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public object BaseMemberwiseClone() {
            return base.MemberwiseClone();
        }
        
        /// <summary>
        /// Runs once, before the type is first used, so every override above can use its site
        /// without a null check. Each delegate takes the CallSite, a CodeContext, the Python
        /// callable and one object per argument, and returns object. MakeSimpleCallAction receives
        /// the argument count.
        /// </summary>
        static UserTypeStream() {
            canReadSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            canSeekSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            canTimeoutSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            canWriteSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            lengthSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            getPositionSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            // Setter sites carry one argument, the value being assigned, so their delegate has one
            // more object parameter than the getter sites beside them.
            setPositionSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            getReadTimeoutSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            setReadTimeoutSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            getWriteTimeoutSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            setWriteTimeoutSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            closeSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            // The Dispose site takes one argument, the boxed disposing flag.
            disposeSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            flushSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            createWaitHandleSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            // This is the widest delegate. With five arguments, the object type parameters are 1
            // callable + 5 arguments + 1 result = 7, as the generic list shows.
            beginReadSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(5));
            endReadSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            beginWriteSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(5));
            endWriteSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            // Seek has two arguments, offset and origin, so the count is 2 and the delegate has
            // four object parameters: callable, offset, origin, result.
            seekSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(2));
            setLengthSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            // Read and Write each take buffer, offset and count, hence a count of 3.
            readSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(3));
            readByteSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            writeSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(3));
            writeByteSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            // Kept apart from memberwiseCloneSite because the arity differs (one argument here,
            // none there), even though both dispatch to the Python name MemberwiseClone.
            memberwiseCloneIdentitySite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            initializeLifetimeServiceSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            createObjRefSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            toStringSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            // Equals has one argument, the object being compared.
            equalsSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(1));
            getHashCodeSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
            memberwiseCloneSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(IronPython.Runtime.Operations.PythonOps.MakeSimpleCallAction(0));
        }

        /// <summary>
        /// One static site per dispatched member, shared by every instance. A site keeps the
        /// bindings it has resolved and reuses them on later calls, rather than binding from
        /// scratch each time.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> canReadSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> canSeekSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> canTimeoutSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> canWriteSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> lengthSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> getPositionSite;

        /// <summary>
        /// One-argument site for set_Position; the getter uses getPositionSite, which takes no
        /// arguments.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> setPositionSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> getReadTimeoutSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> setReadTimeoutSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> getWriteTimeoutSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> setWriteTimeoutSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> closeSite;

        /// <summary>
        /// Typed with one argument for the disposing flag.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> disposeSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> flushSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> createWaitHandleSite;

        /// <summary>
        /// Seven object type parameters: callable, buffer, offset, count, callback, state and the
        /// result.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object, object, object>> beginReadSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> endReadSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object, object, object>> beginWriteSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> endWriteSite;

        /// <summary>
        /// Two arguments, the offset and the SeekOrigin, each boxed to object.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>> seekSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> setLengthSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object>> readSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> readByteSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object>> writeSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> writeByteSite;

        /// <summary>
        /// The bool-flag MemberwiseClone overload dispatches through this site.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> memberwiseCloneIdentitySite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> initializeLifetimeServiceSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> createObjRefSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> toStringSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> equalsSite;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> getHashCodeSite;

        /// <summary>
        /// The parameterless MemberwiseClone dispatches through this site.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> memberwiseCloneSite;
    }
}
