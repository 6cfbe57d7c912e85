/*
 * Lets a Python subclass of the database worksheet setup dialog replace members of the underlying
 * Windows Forms control, and lets Python code reach the dialog's protected members. Each
 * overridable member asks UserTypeOps.TryGetNonInheritedMethodHelper whether the instance's Python
 * class (this.ClassType) supplies a method of that name. If it does, the method is called through
 * the matching call-site field with DefaultContext.Default, and the result is converted to the CLR
 * return type. If it does not, the base implementation runs. The paired [SpecialName]
 * InvokeBase/GetBase/SetBase members call the base implementation directly, so a Python override
 * can reach the original without re-entering its own override; the remaining properties re-expose
 * base controls and ScrollableControl constants.
 */
using System.Runtime.CompilerServices;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;
using Microsoft.Scripting.Runtime;
using Microsoft.Scripting.Utils;
using Microsoft.Scripting;
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Dynamic;
using System.Resources;
using System.Windows.Forms;

namespace IronPython.NewTypes {
    public partial class PythonDatabaseWorksheetSetupDialog : Dialogs.DatabaseWorksheetSetupDialogBase, IPythonObject, IDynamicMetaObjectProvider, ICustomTypeDescriptor, IValueEquality, IWeakReferenceable {
        /// <summary>
        /// Calls only the base implementation, so Python code can reach the base alignment
        /// translation directly.
        /// </summary>
        [SpecialName]
        public System.Drawing.ContentAlignment InvokeBaseRtlTranslateAlignment(System.Drawing.ContentAlignment align) {
            return base.RtlTranslateAlignment(align);
        }
        /// <summary>
        /// Declared without override, so this public method hides the base member: calls made
        /// through a base-typed reference bind to the base method and never reach the Python lookup
        /// below. Only calls resolved against this type can dispatch to Python.
        /// </summary>
        public System.Windows.Forms.HorizontalAlignment/*!*/ RtlTranslateHorizontal(System.Windows.Forms.HorizontalAlignment align) {
            object func;
            // The lookup is by the exact string name; renaming the C# method without changing this
            // literal would silently route every call to the base implementation.
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "RtlTranslateHorizontal", out func)) {
                object result = rtlTranslateHorizontalSite.Target(
                    rtlTranslateHorizontalSite,
                    DefaultContext.Default,
                    func,
                    align
                );
                // A Python override that already returned a boxed HorizontalAlignment skips
                // conversion. Any other result goes through Converter.ConvertToValueType before
                // the unboxing cast.
                if(!(result is System.Windows.Forms.HorizontalAlignment)) {
                    result = Converter.ConvertToValueType(result, typeof(System.Windows.Forms.HorizontalAlignment).TypeHandle);
                }
                return (System.Windows.Forms.HorizontalAlignment)result;
            }
            return base.RtlTranslateHorizontal(align);
        }
        /// <summary>
        /// Direct route to the base method, used when a Python override wants to delegate to the
        /// original behaviour.
        /// </summary>
        [SpecialName]
        public System.Windows.Forms.HorizontalAlignment InvokeBaseRtlTranslateHorizontal(System.Windows.Forms.HorizontalAlignment align) {
            return base.RtlTranslateHorizontal(align);
        }
        /// <summary>
        /// Same dispatch pattern as RtlTranslateHorizontal, with its own call-site field and
        /// LeftRightAlignment as the conversion target.
        /// </summary>
        public System.Windows.Forms.LeftRightAlignment/*!*/ RtlTranslateLeftRight(System.Windows.Forms.LeftRightAlignment align) {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "RtlTranslateLeftRight", out func)) {
                object result = rtlTranslateLeftRightSite.Target(
                    rtlTranslateLeftRightSite,
                    DefaultContext.Default,
                    func,
                    align
                );
                // The conversion runs only when the Python result is not already a
                // LeftRightAlignment, so the cast on the next return cannot meet an unrelated
                // boxed type unconverted.
                if(!(result is System.Windows.Forms.LeftRightAlignment)) {
                    result = Converter.ConvertToValueType(result, typeof(System.Windows.Forms.LeftRightAlignment).TypeHandle);
                }
                return (System.Windows.Forms.LeftRightAlignment)result;
            }
            return base.RtlTranslateLeftRight(align);
        }
        [SpecialName]
        public System.Windows.Forms.LeftRightAlignment InvokeBaseRtlTranslateLeftRight(System.Windows.Forms.LeftRightAlignment align) {
            return base.RtlTranslateLeftRight(align);
        }
        /// <summary>
        /// Same dispatch pattern for ContentAlignment. It also hides the base member rather than
        /// overriding it.
        /// </summary>
        public System.Drawing.ContentAlignment/*!*/ RtlTranslateContent(System.Drawing.ContentAlignment align) {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "RtlTranslateContent", out func)) {
                object result = rtlTranslateContentSite.Target(
                    rtlTranslateContentSite,
                    DefaultContext.Default,
                    func,
                    align
                );
                if(!(result is System.Drawing.ContentAlignment)) {
                    result = Converter.ConvertToValueType(result, typeof(System.Drawing.ContentAlignment).TypeHandle);
                }
                return (System.Drawing.ContentAlignment)result;
            }
            return base.RtlTranslateContent(align);
        }
        [SpecialName]
        public System.Drawing.ContentAlignment InvokeBaseRtlTranslateContent(System.Drawing.ContentAlignment align) {
            return base.RtlTranslateContent(align);
        }
        /// <summary>
        /// Three UpdateBounds overloads all look up the same name "UpdateBounds", so one Python
        /// method receives calls with zero, four or six arguments. Its signature must accept each
        /// arity that callers use, or the call through the site fails.
        /// </summary>
        public void UpdateBounds() {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "UpdateBounds", out func)) {
                // The Python result is discarded, and the early return keeps base.UpdateBounds
                // from also running; a Python override that wants the base behaviour must call
                // InvokeBaseUpdateBounds itself.
                updateBoundsSite.Target(
                    updateBoundsSite,
                    DefaultContext.Default,
                    func
                );
                return;
            }
            base.UpdateBounds();
        }
        [SpecialName]
        public void InvokeBaseUpdateBounds() {
            base.UpdateBounds();
        }
        /// <summary>
        /// Uses updateBoundsWithBoundsSite, a call site separate from the parameterless overload's,
        /// because the site's delegate shape depends on the argument count.
        /// </summary>
        public void UpdateBounds(int x, int y, int width, int height) {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "UpdateBounds", out func)) {
                // Each int is boxed through ScriptingRuntimeHelpers.Int32ToObject before being
                // handed to Python as a positional argument, in the order x, y, width, height.
                updateBoundsWithBoundsSite.Target(
                    updateBoundsWithBoundsSite,
                    DefaultContext.Default,
                    func,
                    ScriptingRuntimeHelpers.Int32ToObject(x),
                    ScriptingRuntimeHelpers.Int32ToObject(y),
                    ScriptingRuntimeHelpers.Int32ToObject(width),
                    ScriptingRuntimeHelpers.Int32ToObject(height)
                );
                return;
            }
            base.UpdateBounds(x, y, width, height);
        }
        /// <summary>
        /// The distinct name (Rect, and WithClient below) keeps the three base-call helpers apart,
        /// since they all wrap one overloaded base method.
        /// </summary>
        [SpecialName]
        public void InvokeBaseUpdateBoundsRect(int x, int y, int width, int height) {
            base.UpdateBounds(x, y, width, height);
        }
        /// <summary>
        /// Six-argument form: client width and height follow the bounds, and a Python override sees
        /// them as the fifth and sixth arguments.
        /// </summary>
        public void UpdateBounds(int x, int y, int width, int height, int clientWidth, int clientHeight) {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "UpdateBounds", out func)) {
                updateBoundsWithClientSizeSite.Target(
                    updateBoundsWithClientSizeSite,
                    DefaultContext.Default,
                    func,
                    ScriptingRuntimeHelpers.Int32ToObject(x),
                    ScriptingRuntimeHelpers.Int32ToObject(y),
                    ScriptingRuntimeHelpers.Int32ToObject(width),
                    ScriptingRuntimeHelpers.Int32ToObject(height),
                    ScriptingRuntimeHelpers.Int32ToObject(clientWidth),
                    ScriptingRuntimeHelpers.Int32ToObject(clientHeight)
                );
                return;
            }
            base.UpdateBounds(x, y, width, height, clientWidth, clientHeight);
        }
        [SpecialName]
        public void InvokeBaseUpdateBoundsWithClient(int x, int y, int width, int height, int clientWidth, int clientHeight) {
            base.UpdateBounds(x, y, width, height, clientWidth, clientHeight);
        }
        /// <summary>
        /// Same void dispatch as UpdateBounds(): a Python UpdateZOrder fully replaces the base call
        /// unless it calls InvokeBaseUpdateZOrder.
        /// </summary>
        public void UpdateZOrder() {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "UpdateZOrder", out func)) {
                updateZOrderSite.Target(
                    updateZOrderSite,
                    DefaultContext.Default,
                    func
                );
                return;
            }
            base.UpdateZOrder();
        }
        [SpecialName]
        public void InvokeBaseUpdateZOrder() {
            base.UpdateZOrder();
        }
        /// <summary>
        /// Same void dispatch for UpdateStyles; the Python method takes no arguments besides the
        /// instance.
        /// </summary>
        public void UpdateStyles() {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "UpdateStyles", out func)) {
                updateStylesSite.Target(
                    updateStylesSite,
                    DefaultContext.Default,
                    func
                );
                return;
            }
            base.UpdateStyles();
        }
        [SpecialName]
        public void InvokeBaseUpdateStyles() {
            base.UpdateStyles();
        }
        /// <summary>
        /// Reads the base ImeMode property directly, bypassing any Python attribute of the same
        /// name.
        /// </summary>
        [SpecialName]
        public System.Windows.Forms.ImeMode GetBaseImeMode() {
            return base.ImeMode;
        }
        /// <summary>
        /// Writes the base ImeMode directly; the paired getter reads it back.
        /// </summary>
        [SpecialName]
        public void SetBaseImeMode(System.Windows.Forms.ImeMode value) {
            base.ImeMode = value;
        }
        /// <summary>
        /// Overridden, unlike the public wrappers above, so reads and writes made by the base
        /// control itself also reach Python. Lookup order in both accessors: first a value named
        /// "ImeModeBase" on the instance (handled as a property through Get/SetPropertyHelper),
        /// then a get_/set_ImeModeBase method on the class, and finally the base property.
        /// </summary>
        protected override System.Windows.Forms.ImeMode ImeModeBase {
            get {
                object value;
                // A hit here means the Python class defines ImeModeBase as an attribute rather
                // than through accessor methods, and the else branch handles it.
                if(!UserTypeOps.TryGetNonInheritedValueHelper(this, "ImeModeBase", out value)) {
                    object func;
                    // Only reached when no ImeModeBase value exists; the accessor method name
                    // carries the get_ prefix.
                    if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "get_ImeModeBase", out func)) {
                        object result = getImeModeBaseSite.Target(
                            getImeModeBaseSite,
                            DefaultContext.Default,
                            func
                        );
                        if(!(result is System.Windows.Forms.ImeMode)) {
                            result = Converter.ConvertToValueType(result, typeof(System.Windows.Forms.ImeMode).TypeHandle);
                        }
                        return (System.Windows.Forms.ImeMode)result;
                    }
                    return base.ImeModeBase;
                }
                else {
                    // GetPropertyHelper reads the found value against this instance; its result is
                    // then converted to ImeMode exactly as the method-call path is.
                    object property = UserTypeOps.GetPropertyHelper(value, this, "ImeModeBase");
                    if(!(property is System.Windows.Forms.ImeMode)) {
                        property = Converter.ConvertToValueType(property, typeof(System.Windows.Forms.ImeMode).TypeHandle);
                    }
                    return (System.Windows.Forms.ImeMode)property;
                }
            }
            set {
                object callable;
                // The setter repeats the getter's lookup order, so a Python class that defines
                // ImeModeBase only as an attribute handles both reading and writing through it.
                if(!UserTypeOps.TryGetNonInheritedValueHelper(this, "ImeModeBase", out callable)) {
                    object func;
                    // The incoming ImeMode is passed to set_ImeModeBase boxed as-is; the return
                    // value is ignored.
                    if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "set_ImeModeBase", out func)) {
                        setImeModeBaseSite.Target(
                            setImeModeBaseSite,
                            DefaultContext.Default,
                            func,
                            value
                        );
                        return;
                    }
                    base.ImeModeBase = value;
                }
                else {
                    // Hands the found value, this instance and the new value to SetPropertyHelper,
                    // which performs the assignment on the Python side.
                    UserTypeOps.SetPropertyHelper(callable, this, value, "ImeModeBase");
                }
            }
        }
        /// <summary>
        /// Base-only access to ImeModeBase, used when a Python override of the property needs the
        /// original value.
        /// </summary>
        [SpecialName]
        public System.Windows.Forms.ImeMode GetBaseImeModeBase() {
            return base.ImeModeBase;
        }
        [SpecialName]
        public void SetBaseImeModeBase(System.Windows.Forms.ImeMode value) {
            base.ImeModeBase = value;
        }
        /// <summary>
        /// Static, so Python can read Control.PropagatingImeMode without an instance.
        /// </summary>
        [SpecialName]
        public static System.Windows.Forms.ImeMode GetPropagatingImeModeValue() {
            return Control.PropagatingImeMode;
        }
        /// <summary>
        /// An override, so the base control's own notifications of IME mode changes reach a Python
        /// OnImeModeChanged. When the Python method is present, base.OnImeModeChanged is skipped
        /// unless it calls InvokeBaseOnImeModeChanged.
        /// </summary>
        protected override void OnImeModeChanged(EventArgs e) {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "OnImeModeChanged", out func)) {
                onImeModeChangedSite.Target(
                    onImeModeChangedSite,
                    DefaultContext.Default,
                    func,
                    e
                );
                return;
            }
            base.OnImeModeChanged(e);
        }
        [SpecialName]
        public void InvokeBaseOnImeModeChanged(EventArgs e) {
            base.OnImeModeChanged(e);
        }
        /// <summary>
        /// Exposes the protected base Events list publicly. There is no Python hook here, so a
        /// Python attribute cannot replace it for CLR callers.
        /// </summary>
        public System.ComponentModel.EventHandlerList/*!*/ Events {
            get {
                return base.Events;
            }
        }
        /// <summary>
        /// Returns the base Container as-is.
        /// </summary>
        [SpecialName]
        public System.ComponentModel.IContainer GetBaseContainer() {
            return base.Container;
        }
        /// <summary>
        /// The Python result is returned without any conversion, since the declared return type is
        /// object.
        /// </summary>
        protected override object/*!*/ GetService(Type service) {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "GetService", out func)) {
                return getServiceSite.Target(
                    getServiceSite,
                    DefaultContext.Default,
                    func,
                    service
                );
            }
            return base.GetService(service);
        }
        [SpecialName]
        public object/*!*/ InvokeBaseGetService(Type service) {
            return base.GetService(service);
        }
        /// <summary>
        /// Read-only public view of the protected base DesignMode flag; no Python dispatch.
        /// </summary>
        public bool DesignMode {
            get {
                return base.DesignMode;
            }
        }
        /// <summary>
        /// Shares the name "MemberwiseClone" with the parameterless overload below, so one Python
        /// method is called with either zero or one argument.
        /// </summary>
        public System.MarshalByRefObject MemberwiseClone(bool cloneIdentity) {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "MemberwiseClone", out func)) {
                // The bool is passed as the shared boxed ScriptingRuntimeHelpers.True or False
                // rather than being boxed freshly on each call.
                object result = memberwiseCloneIdentitySite.Target(
                    memberwiseCloneIdentitySite,
                    DefaultContext.Default,
                    func,
                    cloneIdentity ? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False
                );
                // A reference-type result that is not already a MarshalByRefObject goes through
                // Converter.ConvertToReferenceType before the cast.
                if(!(result is System.MarshalByRefObject)) {
                    result = Converter.ConvertToReferenceType(result, typeof(System.MarshalByRefObject).TypeHandle);
                }
                return (System.MarshalByRefObject)result;
            }
            return base.MemberwiseClone(cloneIdentity);
        }
        [SpecialName]
        public System.MarshalByRefObject InvokeMarshalByRefMemberwiseClone(bool cloneIdentity) {
            return base.MemberwiseClone(cloneIdentity);
        }
        /// <summary>
        /// Overrides the remoting lifetime hook; a Python result is returned unconverted as object.
        /// </summary>
        public override object InitializeLifetimeService() {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "InitializeLifetimeService", out func)) {
                return initializeLifetimeServiceSite.Target(
                    initializeLifetimeServiceSite,
                    DefaultContext.Default,
                    func
                );
            }
            return base.InitializeLifetimeService();
        }
        [SpecialName]
        public object/*!*/ InvokeBaseInitializeLifetimeService() {
            return base.InitializeLifetimeService();
        }
        /// <summary>
        /// Python results that are not already ObjRef values are converted before the cast, as with
        /// the MarshalByRefObject clone.
        /// </summary>
        public override System.Runtime.Remoting.ObjRef/*!*/ CreateObjRef(Type/*!*/ requestedType) {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "CreateObjRef", out func)) {
                object result = createObjRefSite.Target(
                    createObjRefSite,
                    DefaultContext.Default,
                    func,
                    requestedType
                );
                if(!(result is System.Runtime.Remoting.ObjRef)) {
                    result = Converter.ConvertToReferenceType(result, typeof(System.Runtime.Remoting.ObjRef).TypeHandle);
                }
                return (System.Runtime.Remoting.ObjRef)result;
            }
            return base.CreateObjRef(requestedType);
        }
        [SpecialName]
        public System.Runtime.Remoting.ObjRef InvokeBaseCreateObjRef(Type requestedType) {
            return base.CreateObjRef(requestedType);
        }
        /// <summary>
        /// Whatever the Python Equals returns is turned into a CLR bool by
        /// Converter.ConvertToBoolean. Equals and GetHashCode are looked up independently, so a
        /// Python class that defines only one of them leaves the other on the base implementation.
        /// </summary>
        public override bool Equals(object obj) {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "Equals", out func)) {
                return Converter.ConvertToBoolean(
                    equalsSite.Target(
                        equalsSite,
                        DefaultContext.Default,
                        func,
                        obj
                    )
                );
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// Its parameter is typed as this class rather than object, so it accepts only instances of
        /// this dialog type.
        /// </summary>
        [SpecialName]
        public bool InvokeBaseEqualsTyped(PythonDatabaseWorksheetSetupDialog/*!*/ obj) {
            return base.Equals(obj);
        }
        /// <summary>
        /// The Python result passes through Converter.ConvertToInt32 before it is used as the CLR
        /// hash code.
        /// </summary>
        public override int GetHashCode() {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "GetHashCode", out func)) {
                return Converter.ConvertToInt32(
                    getHashCodeSite.Target(
                        getHashCodeSite,
                        DefaultContext.Default,
                        func
                    )
                );
            }
            return base.GetHashCode();
        }
        [SpecialName]
        public int InvokeBaseGetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Parameterless form: it shares the Python lookup name with the bool overload above but
        /// uses a separate call site, and it returns the Python result unconverted.
        /// </summary>
        public object MemberwiseClone() {
            object func;
            if(UserTypeOps.TryGetNonInheritedMethodHelper(this.ClassType, this, "MemberwiseClone", out func)) {
                return memberwiseCloneSite.Target(
                    memberwiseCloneSite,
                    DefaultContext.Default,
                    func
                );
            }
            return base.MemberwiseClone();
        }
        /// <summary>
        /// Reaches object.MemberwiseClone directly; the name makes clear which base clone it calls.
        /// </summary>
        [SpecialName]
        public object InvokeObjectMemberwiseClone() {
            return base.MemberwiseClone();
        }
        /// <summary>
        /// This property and those after it give Python read/write access to the base dialog's
        /// controls by their base member names. Each accessor forwards straight to base with no
        /// Python dispatch, so assigning replaces the base reference and nothing else.
        /// </summary>
        public System.Windows.Forms.RadioButton/*!*/ connectionStringRadioButton {
            get {
                return base.connectionStringRadioButton;
            }
            set {
                base.connectionStringRadioButton = value;
            }
        }
        public System.Windows.Forms.RadioButton/*!*/ namedDataSourceRadioButton {
            get {
                return base.namedDataSourceRadioButton;
            }
            set {
                base.namedDataSourceRadioButton = value;
            }
        }
        public System.Windows.Forms.GroupBox/*!*/ connectionDetailsGroupBox {
            get {
                return base.connectionDetailsGroupBox;
            }
            set {
                base.connectionDetailsGroupBox = value;
            }
        }
        public System.Windows.Forms.ListBox/*!*/ namedDataSourceListBox {
            get {
                return base.namedDataSourceListBox;
            }
            set {
                base.namedDataSourceListBox = value;
            }
        }
        public System.Windows.Forms.Button/*!*/ connectButton {
            get {
                return base.connectButton;
            }
            set {
                base.connectButton = value;
            }
        }
        public System.Windows.Forms.TextBox/*!*/ connectionStringTextBox {
            get {
                return base.connectionStringTextBox;
            }
            set {
                base.connectionStringTextBox = value;
            }
        }
        public System.Windows.Forms.RadioButton/*!*/ tableOrViewRadioButton {
            get {
                return base.tableOrViewRadioButton;
            }
            set {
                base.tableOrViewRadioButton = value;
            }
        }
        public System.Windows.Forms.GroupBox/*!*/ queryGroupBox {
            get {
                return base.queryGroupBox;
            }
            set {
                base.queryGroupBox = value;
            }
        }
        public System.Windows.Forms.ListBox/*!*/ tableOrViewListBox {
            get {
                return base.tableOrViewListBox;
            }
            set {
                base.tableOrViewListBox = value;
            }
        }
        public System.Windows.Forms.RadioButton/*!*/ sqlStatementRadioButton {
            get {
                return base.sqlStatementRadioButton;
            }
            set {
                base.sqlStatementRadioButton = value;
            }
        }
        public System.Windows.Forms.TextBox/*!*/ sqlStatementTextBox {
            get {
                return base.sqlStatementTextBox;
            }
            set {
                base.sqlStatementTextBox = value;
            }
        }
        public System.Windows.Forms.CheckBox/*!*/ updateOnChangesToCheckBox {
            get {
                return base.updateOnChangesToCheckBox;
            }
            set {
                base.updateOnChangesToCheckBox = value;
            }
        }
        public System.Windows.Forms.ListBox/*!*/ updateOnChangesToListBox {
            get {
                return base.updateOnChangesToListBox;
            }
            set {
                base.updateOnChangesToListBox = value;
            }
        }
        public System.Windows.Forms.Button/*!*/ okButton {
            get {
                return base.okButton;
            }
            set {
                base.okButton = value;
            }
        }
        public System.Windows.Forms.Button/*!*/ cancelButton {
            get {
                return base.cancelButton;
            }
            set {
                base.cancelButton = value;
            }
        }
        public System.Windows.Forms.GroupBox/*!*/ updateOnChangesToGroupBox {
            get {
                return base.updateOnChangesToGroupBox;
            }
            set {
                base.updateOnChangesToGroupBox = value;
            }
        }
        public System.Windows.Forms.CheckBox/*!*/ showColumnNamesCheckBox {
            get {
                return base.showColumnNamesCheckBox;
            }
            set {
                base.showColumnNamesCheckBox = value;
            }
        }
        /// <summary>
        /// Same pass-through pattern; the declared type is the base's
        /// Controls.EnterSensitiveTextBox rather than a Windows Forms type.
        /// </summary>
        public Controls.EnterSensitiveTextBox/*!*/ passwordTextBox {
            get {
                return base.passwordTextBox;
            }
            set {
                base.passwordTextBox = value;
            }
        }
        public Controls.EnterSensitiveTextBox/*!*/ usernameTextBox {
            get {
                return base.usernameTextBox;
            }
            set {
                base.usernameTextBox = value;
            }
        }
        public System.Windows.Forms.Label/*!*/ passwordLabel {
            get {
                return base.passwordLabel;
            }
            set {
                base.passwordLabel = value;
            }
        }
        public System.Windows.Forms.Label/*!*/ usernameLabel {
            get {
                return base.usernameLabel;
            }
            set {
                base.usernameLabel = value;
            }
        }
        /// <summary>
        /// Last of the control pass-throughs; like the others, it hides the base member of the same
        /// name.
        /// </summary>
        public System.Windows.Forms.Label/*!*/ sourceLabel {
            get {
                return base.sourceLabel;
            }
            set {
                base.sourceLabel = value;
            }
        }
        /// <summary>
        /// Static pass-through of a ScrollableControl constant; Python code sees it as a class
        /// attribute.
        /// </summary>
        public static int ScrollStateAutoScrolling {
            get {
                return System.Windows.Forms.ScrollableControl.ScrollStateAutoScrolling;
            }
        }
        /// <summary>
        /// Same static re-exposure; nothing is cached, so each read forwards to ScrollableControl.
        /// </summary>
        public static int ScrollStateHScrollVisible {
            get {
                return System.Windows.Forms.ScrollableControl.ScrollStateHScrollVisible;
            }
        }
        public static int ScrollStateVScrollVisible {
            get {
                return System.Windows.Forms.ScrollableControl.ScrollStateVScrollVisible;
            }
        }
        public static int ScrollStateUserHasScrolled {
            get {
                return System.Windows.Forms.ScrollableControl.ScrollStateUserHasScrolled;
            }
        }
        /// <summary>
        /// Last of the five scroll-state constants exposed this way.
        /// </summary>
        public static int ScrollStateFullDrag {
            get {
                return System.Windows.Forms.ScrollableControl.ScrollStateFullDrag;
            }
        }
    }
}
