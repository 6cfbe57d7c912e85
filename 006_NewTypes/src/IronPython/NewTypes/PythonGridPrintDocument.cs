/*
 * Lets a Python class derive from the grid print document. Each overridable member first asks the
 * instance's Python type (ClassType) for a definition of that member's name. If one is found, it
 * is called through a static call site cached per member and its result is converted back to the
 * .NET return type; otherwise the base implementation runs. Properties look for a Python value
 * such as a property before trying the get_ or set_ accessor method. The SpecialName Base* methods
 * call the base implementation directly, so Python code that replaces a member can still reach the
 * inherited behaviour, while ClassType, InstanceDictionary and Slots hold the Python-side state
 * read and replaced through IPythonObject.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.Remoting;

using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;

using Microsoft.Scripting;
using Microsoft.Scripting.Ast;
using System.Linq.Expressions;
using Microsoft.Scripting.Runtime;
using Microsoft.Scripting.Utils;

using Syncfusion.Windows.Forms.Grid;

namespace IronPython.NewTypes {
    public class PythonGridPrintDocument : GridPrintDocument, IPythonObject, IDynamicMetaObjectProvider, ICustomTypeDescriptor, IValueEquality, IWeakReferenceable {
        /// <summary>
        /// The Python type of this instance; every dispatching override looks names up on it, so
        /// replacing it through SetPythonType changes which Python definitions later calls reach.
        /// </summary>
        public PythonType ClassType;
        /// <summary>
        /// Per-instance attribute dictionary; neither constructor assigns it, so it stays null
        /// until ReplaceDict or SetDict stores one.
        /// </summary>
        public PythonDictionary InstanceDictionary;
        /// <summary>
        /// Slot storage built by the constructors from the class; GetSlotsCreate hands this field
        /// by reference so the helper can assign it.
        /// </summary>
        public object[] Slots;

        PythonDictionary IPythonObject.Dict {
            get { return InstanceDictionary; }
        }

        /// <summary>
        /// Stores whatever dictionary is given, null included, and reports success in every case.
        /// </summary>
        bool IPythonObject.ReplaceDict(PythonDictionary dict) {
            InstanceDictionary = dict;
            return true;
        }

        /// <summary>
        /// Unlike ReplaceDict, goes through the helper, which gets the field by reference and
        /// decides what is stored and returned.
        /// </summary>
        PythonDictionary IPythonObject.SetDict(PythonDictionary dict) {
            return UserTypeOps.SetDictHelper(ref InstanceDictionary, dict);
        }

        PythonType IPythonObject.PythonType {
            get { return ClassType; }
        }

        void IPythonObject.SetPythonType(PythonType newType) {
            ClassType = newType;
        }

        object[]/*!*/ IPythonObject.GetSlots() {
            return Slots;
        }

        /// <summary>
        /// GetSlots returns the field as it is, while this variant passes the field by reference to
        /// the helper so the array can be created when needed.
        /// </summary>
        object[]/*!*/ IPythonObject.GetSlotsCreate() {
            return UserTypeOps.GetSlotsCreate(this, ref Slots);
        }

        /// <summary>
        /// Dynamic operations on this object bind through the helper, given this instance and the
        /// expression that stands for it in the bound tree; the third argument is passed as null.
        /// </summary>
        DynamicMetaObject IDynamicMetaObjectProvider.GetMetaObject(Expression parameter) {
            return UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }

        #region ICustomTypeDescriptor Members

        /// <summary>
        /// Every descriptor query in this region is forwarded with this instance to
        /// CustomTypeDescHelpers, so type descriptor consumers see whatever member set the helper
        /// builds for the object.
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

        #endregion

        #region IValueEquality Members

        /// <summary>
        /// Hashing goes through the Python runtime's hash operation with the default context
        /// instead of calling GetHashCode below directly.
        /// </summary>
        int IValueEquality.GetValueHashCode() {
            return PythonOps.Hash(DefaultContext.Default, this);
        }

        /// <summary>
        /// Value equality likewise goes through the Python runtime's equality operation and returns
        /// its result as a bool.
        /// </summary>
        bool IValueEquality.ValueEquals(object other) {
            return PythonOps.EqualRetBool(this, other);
        }

        #endregion

        #region IWeakReferenceable Members

        /// <summary>
        /// The three weak reference members delegate to helpers that receive this instance, so
        /// tracker storage is handled outside these fields.
        /// </summary>
        WeakRefTracker IWeakReferenceable.GetWeakRef() {
            return UserTypeOps.GetWeakRefHelper(this);
        }

        bool IWeakReferenceable.SetWeakRef(WeakRefTracker value) {
            return UserTypeOps.SetWeakRefHelper(this, value);
        }

        void IWeakReferenceable.SetFinalizer(WeakRefTracker value) {
            UserTypeOps.SetFinalizerHelper(this, value);
        }

        #endregion

        /// <summary>
        /// The base constructor receives the grid and runs before the body, so ClassType and Slots
        /// are assigned only after it returns; the slot array is then built from cls.
        /// </summary>
        public PythonGridPrintDocument(PythonType cls, GridControlBase grid) : base(grid) {
            ClassType = cls;
            Slots = PythonOps.InitializeUserTypeSlots(cls);
        }

        /// <summary>
        /// Same as the other constructor, also passing the print-preview flag on to the base
        /// constructor.
        /// </summary>
        public PythonGridPrintDocument(PythonType cls, GridControlBase grid, bool printPreview) : base(grid, printPreview) {
            ClassType = cls;
            Slots = PythonOps.InitializeUserTypeSlots(cls);
        }

        public override System.ComponentModel.ISite Site {
            get {
                object func;
                // A Python value for Site, such as a property, takes priority over a get_Site
                // method, and the base property is used only when neither is found.
                if (UserTypeOps.TryGetNonInheritedValueHelper(this, "Site", out func)) {
                    object site = UserTypeOps.GetPropertyHelper(func, this, "Site");
                    // A result that is not already an ISite is converted by the runtime before the
                    // cast.
                    if (!(site is System.ComponentModel.ISite)) site = Converter.ConvertToReferenceType(site, typeof(System.ComponentModel.ISite).TypeHandle);
                    return (System.ComponentModel.ISite)site;
                } else if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "get_Site", out func)) {
                    // Calls the Python getter through the cached zero-argument site; the result is
                    // converted the same way as in the branch above.
                    object site = _get_Site_site.Target(_get_Site_site, DefaultContext.Default, func);
                    if (!(site is System.ComponentModel.ISite)) site = Converter.ConvertToReferenceType(site, typeof(System.ComponentModel.ISite).TypeHandle);
                    return (System.ComponentModel.ISite)site;
                } else {
                    return base.Site;
                }
            }
            set {
                object func;
                // The setter keeps the getter's order: Python value first, then a set_Site method
                // called with the new site as its single argument, then the base setter.
                if (UserTypeOps.TryGetNonInheritedValueHelper(this, "Site", out func)) {
                    UserTypeOps.SetPropertyHelper(func, this, value, "Site");
                } else if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "set_Site", out func)) {
                    _set_Site_System_ComponentModel_ISite.Target(_set_Site_System_ComponentModel_ISite, DefaultContext.Default, func, value);
                } else {
                    base.Site = value;
                }
            }
        }

        /// <summary>
        /// Static, so one call site with a zero-argument call action is created per class and
        /// shared by all instances, letting its cached bindings be reused across calls.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> _get_Site_site = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
        /// <summary>
        /// Reads the base Site directly, skipping the Python lookup, so a Python Site definition
        /// can reach the inherited value without recursing into the override above.
        /// </summary>
        [SpecialName]
        public System.ComponentModel.ISite BaseGetSite() {
            return base.Site;
        }

        /// <summary>
        /// One-argument call site shared by all instances for the set_Site call.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> _set_Site_System_ComponentModel_ISite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
        [SpecialName]
        public void BaseSetSite(System.ComponentModel.ISite value) {
            base.Site = value;
        }

        /// <summary>
        /// Only a base accessor is provided for IsPrintPreview; no Python lookup is done for it
        /// here.
        /// </summary>
        [SpecialName]
        public bool BaseGetIsPrintPreview() {
            return base.IsPrintPreview;
        }

        /// <summary>
        /// Re-declared with new and forwarding both ways to the base property, so it is not routed
        /// through the Python type.
        /// </summary>
        public new Rectangle CustomBounds {
            get {
                return base.CustomBounds;
            }
            set {
                base.CustomBounds = value;
            }
        }

        /// <summary>
        /// Print hooks share one pattern: if ClassType supplies OnBeginPrint, only that is called
        /// with the same event args, and base.OnBeginPrint runs only if the Python code calls
        /// BaseOnBeginPrint itself.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs ev) {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnBeginPrint", out func)) {
                _OnBeginPrint_PrintEventArgs.Target(_OnBeginPrint_PrintEventArgs, DefaultContext.Default, func, ev);
            } else {
                base.OnBeginPrint(ev);
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object, object>> _OnBeginPrint_PrintEventArgs = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
        [SpecialName]
        public void BaseOnBeginPrint(PrintEventArgs ev) {
            base.OnBeginPrint(ev);
        }

        /// <summary>
        /// The Python method receives the same PrintPageEventArgs object, so values it sets on it,
        /// such as HasMorePages, are what printing reads after this returns, just as with the base
        /// implementation.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs ev) {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnPrintPage", out func)) {
                _OnPrintPage_PrintPageEventArgs.Target(_OnPrintPage_PrintPageEventArgs, DefaultContext.Default, func, ev);
            } else {
                base.OnPrintPage(ev);
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object, object>> _OnPrintPage_PrintPageEventArgs = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
        [SpecialName]
        public void BaseOnPrintPage(PrintPageEventArgs ev) {
            base.OnPrintPage(ev);
        }

        /// <summary>
        /// Same dispatch as the other print hooks; with a Python OnEndPrint defined, the base
        /// end-of-print work is skipped unless BaseOnEndPrint is called.
        /// </summary>
        protected override void OnEndPrint(PrintEventArgs e) {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnEndPrint", out func)) {
                _OnEndPrint_PrintEventArgs.Target(_OnEndPrint_PrintEventArgs, DefaultContext.Default, func, e);
            } else {
                base.OnEndPrint(e);
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object, object>> _OnEndPrint_PrintEventArgs = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
        [SpecialName]
        public void BaseOnEndPrint(PrintEventArgs e) {
            base.OnEndPrint(e);
        }

        /// <summary>
        /// The accessor pairs from here through the printer settings only expose the base
        /// properties under Base* names; no Python dispatch is added for them in this class.
        /// </summary>
        [SpecialName]
        public System.Drawing.Printing.PageSettings BaseGetDefaultPageSettings() {
            return base.DefaultPageSettings;
        }

        [SpecialName]
        public void BaseSetDefaultPageSettings(System.Drawing.Printing.PageSettings value) {
            base.DefaultPageSettings = value;
        }

        [SpecialName]
        public string BaseGetDocumentName() {
            return base.DocumentName;
        }

        [SpecialName]
        public void BaseSetDocumentName(string value) {
            base.DocumentName = value;
        }

        [SpecialName]
        public bool BaseGetOriginAtMargins() {
            return base.OriginAtMargins;
        }

        [SpecialName]
        public void BaseSetOriginAtMargins(bool value) {
            base.OriginAtMargins = value;
        }

        [SpecialName]
        public System.Drawing.Printing.PrintController BaseGetPrintController() {
            return base.PrintController;
        }

        [SpecialName]
        public void BaseSetPrintController(System.Drawing.Printing.PrintController value) {
            base.PrintController = value;
        }

        [SpecialName]
        public System.Drawing.Printing.PrinterSettings BaseGetPrinterSettings() {
            return base.PrinterSettings;
        }

        [SpecialName]
        public void BaseSetPrinterSettings(System.Drawing.Printing.PrinterSettings value) {
            base.PrinterSettings = value;
        }

        /// <summary>
        /// Lets Python adjust the page settings handed over in the event args before a page is
        /// printed; without a Python definition the base handles the query.
        /// </summary>
        protected override void OnQueryPageSettings(System.Drawing.Printing.QueryPageSettingsEventArgs e) {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnQueryPageSettings", out func)) {
                _OnQueryPageSettings_QueryPageSettingsEventArgs.Target(_OnQueryPageSettings_QueryPageSettingsEventArgs, DefaultContext.Default, func, e);
            } else {
                base.OnQueryPageSettings(e);
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object, object>> _OnQueryPageSettings_QueryPageSettingsEventArgs = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
        [SpecialName]
        public void BaseOnQueryPageSettings(System.Drawing.Printing.QueryPageSettingsEventArgs e) {
            base.OnQueryPageSettings(e);
        }

        /// <summary>
        /// Whatever the Python ToString returns is converted to a .NET string by the runtime.
        /// </summary>
        public override string ToString() {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ToString", out func)) {
                return Converter.ConvertToString(_ToString.Target(_ToString, DefaultContext.Default, func));
            } else {
                return base.ToString();
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object>> _ToString = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
        [SpecialName]
        public string BaseToString() {
            return base.ToString();
        }

        /// <summary>
        /// Read-only here: a Python value is read through the property helper, a get_CanRaiseEvents
        /// method is called with no arguments, and either result is converted to bool.
        /// </summary>
        protected override bool CanRaiseEvents {
            get {
                object func;
                if (UserTypeOps.TryGetNonInheritedValueHelper(this, "CanRaiseEvents", out func)) {
                    return Converter.ConvertToBoolean(UserTypeOps.GetPropertyHelper(func, this, "CanRaiseEvents"));
                } else if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "get_CanRaiseEvents", out func)) {
                    return Converter.ConvertToBoolean(_get_CanRaiseEvents.Target(_get_CanRaiseEvents, DefaultContext.Default, func));
                } else {
                    return base.CanRaiseEvents;
                }
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object>> _get_CanRaiseEvents = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
        [SpecialName]
        public bool BaseGetCanRaiseEvents() {
            return base.CanRaiseEvents;
        }

        /// <summary>
        /// Re-declared public with new so the base event handler list can be read from outside;
        /// reads go straight to the base.
        /// </summary>
        public new EventHandlerList/*!*/ Events {
            get {
                return base.Events;
            }
        }

        /// <summary>
        /// disposing is passed as the runtime's shared boxed True or False object rather than
        /// boxing the bool on each call; with a Python Dispose defined, base.Dispose runs only if
        /// that code calls BaseDispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "Dispose", out func)) {
                _Dispose_System_Boolean.Target(_Dispose_System_Boolean, DefaultContext.Default, func, disposing ? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False);
            } else {
                base.Dispose(disposing);
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object, object>> _Dispose_System_Boolean = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
        [SpecialName]
        public void BaseDispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Exposes the base Container; there is no Python dispatch for it.
        /// </summary>
        [SpecialName]
        public System.ComponentModel.IContainer BaseGetContainer() {
            return base.Container;
        }

        /// <summary>
        /// The Python result is returned as an object without any conversion, unlike the typed
        /// overrides elsewhere in this class.
        /// </summary>
        protected override object GetService(Type service) {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetService", out func)) {
                return _GetService_System_Type.Target(_GetService_System_Type, DefaultContext.Default, func, service);
            } else {
                return base.GetService(service);
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object, object>> _GetService_System_Type = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
        [SpecialName]
        public object BaseGetService(Type service) {
            return base.GetService(service);
        }

        /// <summary>
        /// Re-declared public with new so the base design-mode flag can be read; it is not routed
        /// through the Python type.
        /// </summary>
        public new bool DesignMode {
            get {
                return base.DesignMode;
            }
        }

        /// <summary>
        /// Both MemberwiseClone overloads look up the same Python name, so one Python definition
        /// answers both, called with the flag as one argument here and with no arguments in the
        /// overload below.
        /// </summary>
        public new MarshalByRefObject MemberwiseClone(bool cloneIdentity) {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "MemberwiseClone", out func)) {
                object res = _MemberwiseClone_System_Boolean.Target(_MemberwiseClone_System_Boolean, DefaultContext.Default, func, cloneIdentity ? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False);
                // A Python result that is not already a MarshalByRefObject is converted by the
                // runtime before the cast.
                if (!(res is MarshalByRefObject)) res = Converter.ConvertToReferenceType(res, typeof(MarshalByRefObject).TypeHandle);
                return (MarshalByRefObject)res;
            } else {
                return base.MemberwiseClone(cloneIdentity);
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object, object>> _MemberwiseClone_System_Boolean = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
        [SpecialName]
        public MarshalByRefObject BaseMemberwiseClone(bool cloneIdentity) {
            return base.MemberwiseClone(cloneIdentity);
        }

        /// <summary>
        /// The Python result is returned as it is, since the declared return type is object.
        /// </summary>
        public override object InitializeLifetimeService() {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "InitializeLifetimeService", out func)) {
                return _InitializeLifetimeService.Target(_InitializeLifetimeService, DefaultContext.Default, func);
            } else {
                return base.InitializeLifetimeService();
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object>> _InitializeLifetimeService = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
        [SpecialName]
        public object BaseInitializeLifetimeService() {
            return base.InitializeLifetimeService();
        }

        /// <summary>
        /// The Python method receives requestedType, and a result that is not already an ObjRef is
        /// converted before the cast.
        /// </summary>
        public override ObjRef CreateObjRef(Type requestedType) {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "CreateObjRef", out func)) {
                object res = _CreateObjRef_System_Type.Target(_CreateObjRef_System_Type, DefaultContext.Default, func, requestedType);
                if (!(res is ObjRef)) res = Converter.ConvertToReferenceType(res, typeof(ObjRef).TypeHandle);
                return (ObjRef)res;
            } else {
                return base.CreateObjRef(requestedType);
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object, object>> _CreateObjRef_System_Type = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
        [SpecialName]
        public ObjRef BaseCreateObjRef(Type requestedType) {
            return base.CreateObjRef(requestedType);
        }

        /// <summary>
        /// The Python result is converted to bool; with no Python Equals, the base comparison runs.
        /// </summary>
        public override bool Equals(object obj) {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "Equals", out func)) {
                return Converter.ConvertToBoolean(_Equals_object.Target(_Equals_object, DefaultContext.Default, func, obj));
            } else {
                return base.Equals(obj);
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object, object>> _Equals_object = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
        /// <summary>
        /// Calls the base Equals directly; its parameter is typed as this class rather than object.
        /// </summary>
        [SpecialName]
        public bool BaseEquals(PythonGridPrintDocument obj) {
            return base.Equals(obj);
        }

        /// <summary>
        /// The Python result is converted to an int by the runtime before it is returned as the
        /// hash code.
        /// </summary>
        public override int GetHashCode() {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetHashCode", out func)) {
                return Converter.ConvertToInt32(_GetHashCode.Target(_GetHashCode, DefaultContext.Default, func));
            } else {
                return base.GetHashCode();
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object>> _GetHashCode = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
        [SpecialName]
        public int BaseGetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Called through a zero-argument site; the result is returned as an object with no
        /// conversion.
        /// </summary>
        public new object MemberwiseClone() {
            object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "MemberwiseClone", out func)) {
                return _MemberwiseClone.Target(_MemberwiseClone, DefaultContext.Default, func);
            } else {
                return base.MemberwiseClone();
            }
        }

        private static CallSite<Func<CallSite, CodeContext, object, object>> _MemberwiseClone = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
        /// <summary>
        /// Reaches the base parameterless MemberwiseClone without going through the Python lookup.
        /// </summary>
        [SpecialName]
        public object BaseMemberwiseClone() {
            return base.MemberwiseClone();
        }
    }
}
