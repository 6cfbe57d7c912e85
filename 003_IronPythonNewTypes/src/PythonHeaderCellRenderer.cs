/*
 * Lets a Python class derive from the Syncfusion grid header cell renderer. Each overridden
 * renderer member first asks the instance's Python class, held in ClassType, for a method of the
 * same name. If one is found, it is invoked through a shared dynamic call site: CLR arguments are
 * boxed into Python objects and the result is converted back. Otherwise the member runs the base
 * renderer's code. The static constructor builds the call sites once for all instances, each sized
 * to its method's argument count. CallBase, GetBase and SetBase members reach base behaviour or
 * protected state directly, so a Python override can defer to the base without dispatching back
 * into itself.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


using IronPython.Runtime;
using IronPython.Runtime.Binding;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;

using Microsoft.Scripting;
using Microsoft.Scripting.Actions;
using Microsoft.Scripting.Runtime;
using Microsoft.Scripting.Utils;
using Microsoft.Scripting.Ast;

using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;



namespace IronPython.NewTypes {
    /// <summary>
    /// Derives from GridHeaderCellRenderer and adds the IronPython object interfaces. An instance
    /// can then serve both as the grid's renderer and as a Python object whose class, instance
    /// dictionary, slots and weak references are handled by the IronPython runtime helpers called
    /// below.
    /// </summary>
    public class PythonHeaderCellRenderer : GridHeaderCellRenderer, IronPython.Runtime.Types.IPythonObject, IDynamicMetaObjectProvider, ICustomTypeDescriptor, IValueEquality, IWeakReferenceable {
        /// <summary>
        /// Python class of this instance. Every dispatching method passes it to the override
        /// lookup, and IPythonObject.SetPythonType replaces it, so assigning a new class changes
        /// which Python methods later calls reach.
        /// </summary>
        public PythonType ClassType;
        /// <summary>
        /// Per-instance attribute dictionary exposed to the runtime as the Python instance
        /// dictionary. The constructor leaves it unset, and ReplaceDict and SetDict are the members
        /// here that assign it.
        /// </summary>
        public PythonDictionary UserDictionary;
        /// <summary>
        /// Slot storage for the Python class, created by the constructor from
        /// InitializeUserTypeSlots. GetSlots returns it as is; GetSlotsCreate passes the field by
        /// reference so a helper can assign it.
        /// </summary>
        public object[] UserSlots;
        /// <summary>
        /// Each static site performs a dynamic Python call. After CallSite and CodeContext, the
        /// delegate's object parameters are the callable, then one per argument, then the result.
        /// This WireGrid site has only the callable and the result, matching
        /// MakeSimpleCallAction(0).
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> wireGridSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> unwireGridSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> disposeSite;
        /// <summary>
        /// OnHitTest passes four arguments after the callable: row, column, mouse event and
        /// controller. With the callable and the result that makes six object parameters, which
        /// must agree with the count of 4 given in the static constructor.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object>> onHitTestSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> onMouseMoveSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> onMouseHoverSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> onMouseDownSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> onMouseUpSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> onMouseHoverLeaveSite;
        /// <summary>
        /// OnDraw passes five arguments: graphics, client rectangle, boxed row, boxed column and
        /// style. Counting the callable and the result, that gives seven object parameters.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>> onDrawSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onPrepareViewStyleInfoSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onDrawCellBackgroundSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>> onDrawDisplayTextSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> onOutlineCurrentCellSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> removeMarginsSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> isPointOverImageSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> processMouseWheelSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> getEditStateSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> setEditStateSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> toStringSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onDeletingSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> unwireModelSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> wireModelSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onModelChangedSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onDeactivatingSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> onDeactivedSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onBeginEditSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onEndEditSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> queryFocusInsideSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onHasFocusControlChangedSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onSaveChangesSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onRejectChangesSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onStartEditingSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onEditingCompleteSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onValidateSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onValidatedSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> onActivatingSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onActivatedSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> notifyCurrentCellChangingSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> notifyCurrentCellChangedSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> notifyCurrentCellControlDoubleClickSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> controlDoubleClickSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onControlDoubleClickSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> notifyCurrentCellControlGotFocusSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> notifyCurrentCellControlLostFocusSite;
        /// <summary>
        /// Calls a Python get_IsDroppedDown method with no arguments. The IsDroppedDown getter
        /// tries it only after the value lookup finds nothing.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> isDroppedDownGetSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onShowDropDownSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onCloseDropDownSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> onCellLayoutChangedSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onGridGotFocusSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>> onLayoutSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>> drawSite;
        /// <summary>
        /// The widest shape, together with replaceTextSite, at six arguments. For OnDrawCellButton
        /// these are button, graphics, row, column, active flag and style.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object, object>> onDrawCellButtonSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>> onDrawCellButtonBackgroundSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> onQueryShowButtonsSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> addButtonSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> removeButtonSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> getButtonSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object>> drawBackgroundSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> drawCellAppearanceSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> getMarkHeaderStateSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> setControlSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> controlLostFocusSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> controlGotFocusSite;
        /// <summary>
        /// Getter site for ControlText. It passes no arguments, and the result is later converted
        /// to a string.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> controlTextGetSite;
        /// <summary>
        /// Setter site for ControlText. The new value is its single argument, and any returned
        /// object is dropped.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> controlTextSetSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onSetControlTextSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> controlValueGetSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> controlValueSetSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> updateControlValueSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> setControlValueSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> initializeControlTextSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> getDisplayTextSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> getCellValueSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> onInitializeSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> hideSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> isControlVisibleSite;
        /// <summary>
        /// Takes one argument, a StrongBox wrapping the Windows message. The Python method can
        /// change the message there, and ProcessKeyEventArgs copies it back into its ref parameter.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> processKeyEventArgsSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onKeyDownSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onKeyUpSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onKeyPressSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> copySite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> pasteSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> cutSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> canCopySite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> canCutSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> canPasteSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>> findTextSite;
        /// <summary>
        /// ReplaceText passes six arguments: find, replace, row, column, options and the boxed
        /// set-cell flag.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object, object>> replaceTextSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> replaceSelSite;
        /// <summary>
        /// Takes one argument, the StrongBox that supplies the out string of GetSelectedText.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> getSelectedTextSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onNotifyMsgSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> isReadOnlySite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> validateStringSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> onGetCursorSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> onMouseHoverEnterSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> controlMouseDownSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> onCancelModeSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> onClickSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> onDoubleClickSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> onButtonClickedSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> createDropDownContainerSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> initializeDropDownContainerSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> childClosingSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> dropDownContainerCloseDropDownSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> dropDownContainerShowedDropDownSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> dropDownContainerShowingDropDownSite;
        /// <summary>
        /// Takes one StrongBox&lt;Size&gt; argument. Through it, a Python NotifyShowingDropDown can
        /// change the size that its caller passed by reference.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> notifyShowingDropDownSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> notifyShowedDropDownSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> isRelatedControlSite;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> onScrollInViewSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> getNestedCurrentCellSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> shouldRefreshCurrentCellSite;
        /// <summary>
        /// Equals passes the compared object as its only argument, and the result is converted to
        /// bool.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> equalsSite;
        private static CallSite<Func<CallSite, CodeContext, object, object>> getHashCodeSite;
        /// <summary>
        /// Used by the public MemberwiseClone below. Since it takes no arguments and the return
        /// type is object, the Python result is handed back unconverted.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> memberwiseCloneSite;
        
        #region IPythonObject Members
        
        /// <summary>
        /// Gives the runtime the instance dictionary exactly as stored. It is therefore null
        /// whenever nothing has assigned UserDictionary.
        /// </summary>
        PythonDictionary IPythonObject.Dict {
            get {
                return UserDictionary;
            }
        }
        
        /// <summary>
        /// Stores the given dictionary in place of the old one and returns true in every case, so a
        /// replacement is never refused here.
        /// </summary>
        bool IPythonObject.ReplaceDict(PythonDictionary dict) {
            UserDictionary = dict;
            return true;
        }
        
        /// <summary>
        /// Hands UserDictionary to SetDictHelper by reference, so the helper writes the new
        /// dictionary into the field itself. The helper's return value is passed straight back.
        /// </summary>
        PythonDictionary IPythonObject.SetDict(PythonDictionary dict) {
            return UserTypeOps.SetDictHelper(ref UserDictionary, dict);
        }
        
        /// <summary>
        /// Reports ClassType, the same class that the override lookups search.
        /// </summary>
        PythonType IPythonObject.PythonType {
            get {
                return ClassType;
            }
        }
        
        /// <summary>
        /// Replaces ClassType. Each dispatching member repeats its lookup on every call, so later
        /// calls find overrides on the new class.
        /// </summary>
        void IPythonObject.SetPythonType(PythonType newType) {
            ClassType = newType;
        }
        
        /// <summary>
        /// Returns the slot array as stored, without creating one.
        /// </summary>
        object[] IPythonObject.GetSlots() {
            return UserSlots;
        }
        
        /// <summary>
        /// Passes UserSlots by reference, so GetSlotsCreate can assign an array to the field and
        /// return it in one step.
        /// </summary>
        object[] IPythonObject.GetSlotsCreate() {
            return UserTypeOps.GetSlotsCreate(this, ref UserSlots);
        }
        
        #endregion
        
        /// <summary>
        /// Supplies the meta-object that the dynamic runtime uses to bind operations on this
        /// instance. The IronPython helper builds it from this object and the given parameter
        /// expression, with null as its third argument.
        /// </summary>
        DynamicMetaObject IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            return UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }
        
        /// <summary>
        /// The ICustomTypeDescriptor members each forward to CustomTypeDescHelpers with this
        /// instance. Component-model queries for attributes, names, converters, editors, events and
        /// properties therefore get their answers from those helpers.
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
        
        /// <summary>
        /// The attribute filter is passed through unchanged for the helper to apply to the event
        /// list.
        /// </summary>
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) {
            return CustomTypeDescHelpers.GetEvents(this, attributes);
        }
        
        /// <summary>
        /// Same as the parameterless GetProperties, but the attribute filter is forwarded for the
        /// helper to apply.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) {
            return CustomTypeDescHelpers.GetProperties(this, attributes);
        }
        
        /// <summary>
        /// Forwards the descriptor along with this instance, and returns whatever owner the helper
        /// reports.
        /// </summary>
        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor property) {
            return CustomTypeDescHelpers.GetPropertyOwner(this, property);
        }
        
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() {
            return CustomTypeDescHelpers.GetProperties(this);
        }
        
        /// <summary>
        /// Value hash for the runtime, computed by PythonOps.Hash in the default code context. It
        /// is separate from the CLR GetHashCode override further down, which has its own Python
        /// lookup.
        /// </summary>
        int IValueEquality.GetValueHashCode() {
            return PythonOps.Hash(DefaultContext.Default, this);
        }
        
        /// <summary>
        /// Value equality through Python's equality operation, returned as a bool. The CLR Equals
        /// override below dispatches on its own.
        /// </summary>
        bool IValueEquality.ValueEquals(object other) {
            return PythonOps.EqualRetBool(this, other);
        }
        
        /// <summary>
        /// Reads the weak-reference tracker through the IronPython helper, which is what lets
        /// Python weak references point at this instance.
        /// </summary>
        WeakRefTracker IWeakReferenceable.GetWeakRef() {
            return UserTypeOps.GetWeakRefHelper(this);
        }
        
        /// <summary>
        /// Returns the helper's bool so the caller knows whether the tracker was stored.
        /// </summary>
        bool IWeakReferenceable.SetWeakRef(WeakRefTracker value) {
            return UserTypeOps.SetWeakRefHelper(this, value);
        }
        
        /// <summary>
        /// Registers the tracker as a finalizer through the helper; there is no result to report.
        /// </summary>
        void IWeakReferenceable.SetFinalizer(WeakRefTracker value) {
            UserTypeOps.SetFinalizerHelper(this, value);
        }
        /// <summary>
        /// Passes the grid and cell model to the Syncfusion base constructor first, then records
        /// the Python class and initializes slot storage for it. ClassType is assigned here, before
        /// any dispatching member can be called on the new instance.
        /// </summary>
        public PythonHeaderCellRenderer(PythonType cls, GridControlBase grid, GridCellModelBase cellModel) : base (grid, cellModel) {
            ClassType = cls;
            UserSlots = PythonOps.InitializeUserTypeSlots(cls);
        }
        /// <summary>
        /// Looks for a Python WireGrid on ClassType for this instance. If found, it is called with
        /// no arguments and base.WireGrid is skipped entirely, so a Python override that still
        /// wants the default wiring must call CallBaseWireGrid itself.
        /// </summary>
        public override void WireGrid() {
            Object func;
            // A true result means func holds the Python callable to invoke. A false result leaves
            // func unused and control falls through to the base call.
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "WireGrid", out func)) {
                wireGridSite.Target(wireGridSite, DefaultContext.Default, func);
                return;
            }
            base.WireGrid();
        }
        /// <summary>
        /// Runs once, before the first instance is constructed or any static member is used, so
        /// every dispatching member finds its site ready. The number given to MakeSimpleCallAction
        /// is the argument count after the callable. For example, disposeSite gets 1 for the
        /// disposing flag, and its delegate has three object parameters: callable, flag and result.
        /// </summary>
        static PythonHeaderCellRenderer() {
            // Zero-argument sites such as this one invoke the Python callable with nothing after
            // it.
            wireGridSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            unwireGridSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            disposeSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            // Count 4 for OnHitTest, matching row, column, mouse event and controller.
            onHitTestSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(4));
            onMouseMoveSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            onMouseHoverSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            onMouseDownSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            onMouseUpSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            onMouseHoverLeaveSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            // Count 5 for OnDraw, matching the five values passed by the dispatcher.
            onDrawSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(5));
            onPrepareViewStyleInfoSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onDrawCellBackgroundSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onDrawDisplayTextSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(5));
            onOutlineCurrentCellSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            removeMarginsSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            isPointOverImageSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            processMouseWheelSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getEditStateSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            setEditStateSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            toStringSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onDeletingSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            unwireModelSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            wireModelSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onModelChangedSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onDeactivatingSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onDeactivedSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            onBeginEditSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onEndEditSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            queryFocusInsideSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onHasFocusControlChangedSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onSaveChangesSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onRejectChangesSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onStartEditingSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onEditingCompleteSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onValidateSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onValidatedSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onActivatingSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            onActivatedSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            notifyCurrentCellChangingSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            // Count 0: NotifyCurrentCellChanged passes nothing to the Python method.
            notifyCurrentCellChangedSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            notifyCurrentCellControlDoubleClickSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            controlDoubleClickSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            onControlDoubleClickSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            notifyCurrentCellControlGotFocusSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            notifyCurrentCellControlLostFocusSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            isDroppedDownGetSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onShowDropDownSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onCloseDropDownSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onCellLayoutChangedSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onGridGotFocusSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            // Count 5 for OnLayout: row, column, style, inner bounds and the button bounds array.
            onLayoutSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(5));
            drawSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(5));
            // Count 6 for OnDrawCellButton, the largest count here together with replaceTextSite.
            onDrawCellButtonSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(6));
            onDrawCellButtonBackgroundSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(5));
            onQueryShowButtonsSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            addButtonSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            removeButtonSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getButtonSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            drawBackgroundSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(4));
            drawCellAppearanceSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            getMarkHeaderStateSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            setControlSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            controlLostFocusSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            controlGotFocusSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            controlTextGetSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            controlTextSetSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onSetControlTextSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            controlValueGetSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            controlValueSetSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            updateControlValueSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            setControlValueSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            initializeControlTextSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getDisplayTextSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getCellValueSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onInitializeSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            hideSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            isControlVisibleSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            // Count 1: the single argument is the StrongBox holding the key message.
            processKeyEventArgsSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onKeyDownSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onKeyUpSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onKeyPressSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            copySite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            pasteSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            cutSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            canCopySite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            canCutSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            canPasteSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            findTextSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(5));
            // Count 6 for ReplaceText's find, replace, row, column, options and flag.
            replaceTextSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(6));
            replaceSelSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            // Count 1: the only argument is the StrongBox that receives the selected text.
            getSelectedTextSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onNotifyMsgSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            isReadOnlySite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            validateStringSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onGetCursorSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            onMouseHoverEnterSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            controlMouseDownSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            onCancelModeSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            onClickSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            onDoubleClickSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            onButtonClickedSite = CallSite<Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            createDropDownContainerSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            initializeDropDownContainerSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            childClosingSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            dropDownContainerCloseDropDownSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            dropDownContainerShowedDropDownSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            dropDownContainerShowingDropDownSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            // Count 1: the drop-down size travels inside a StrongBox.
            notifyShowingDropDownSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            notifyShowedDropDownSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            isRelatedControlSite = CallSite<Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            onScrollInViewSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getNestedCurrentCellSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            shouldRefreshCurrentCellSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            equalsSite = CallSite<Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getHashCodeSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            // Count 0 for MemberwiseClone, the last site built.
            memberwiseCloneSite = CallSite<Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
        }
        /// <summary>
        /// Runs the base WireGrid directly, without the Python lookup. A Python WireGrid override
        /// calls this to keep the default wiring without recursing into itself.
        /// </summary>
        public void CallBaseWireGrid() {
            base.WireGrid();
        }
        /// <summary>
        /// Same dispatch as WireGrid: a Python UnwireGrid, if found, fully replaces the base
        /// unwiring.
        /// </summary>
        public override void UnwireGrid()  {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "UnwireGrid", out func)) {
                unwireGridSite.Target(unwireGridSite, DefaultContext.Default, func);
                return;
            }
            base.UnwireGrid();
        }
        /// <summary>
        /// Direct route to the base UnwireGrid for use from a Python override.
        /// </summary>
        public void CallBaseUnwireGrid() {
            base.UnwireGrid();
        }
        /// <summary>
        /// When the Python class defines Dispose, the disposing flag is passed as the runtime's
        /// cached True or False object and the base disposal does not run. The Python method must
        /// call CallBaseDispose if base disposal is still wanted.
        /// </summary>
        public override void Dispose (bool disposing)  {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "Dispose", out func)) {
                disposeSite.Target(disposeSite, DefaultContext.Default, func, (disposing)? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False);
                return;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Runs the base Dispose with the given flag, skipping the Python lookup.
        /// </summary>
        public void CallBaseDispose(bool disposing) {
            base.Dispose(disposing);
        }
        /// <summary>
        /// Row and column are boxed with Int32ToObject before the call. The Python result goes
        /// through Converter.ConvertToInt32, so returning the Python int 3 yields the hit-test code
        /// 3. A result the converter rejects ends the call with the converter's error instead.
        /// </summary>
        public override int OnHitTest (int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e, Syncfusion.Windows.Forms.IMouseController controller)  {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnHitTest", out func)) {
                return Converter.ConvertToInt32(onHitTestSite.Target(onHitTestSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), e, controller));
            }
            return base.OnHitTest(rowIndex, colIndex, e, controller);
        }
        /// <summary>
        /// Base hit test for Python code, with the CLR arguments passed unchanged.
        /// </summary>
        public int CallBaseOnHitTest(int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e, Syncfusion.Windows.Forms.IMouseController controller) {
            return base.OnHitTest(rowIndex, colIndex, e, controller);
        }
        /// <summary>
        /// Row, column and the MouseEventArgs object are passed to the Python method. The call's
        /// return value is discarded, since OnMouseMove returns nothing.
        /// </summary>
        public override void OnMouseMove (int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnMouseMove", out func)) {
                onMouseMoveSite.Target(onMouseMoveSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), e);
                return;
            }
            base.OnMouseMove(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Base mouse-move handling, reachable from a Python override.
        /// </summary>
        public void CallBaseOnMouseMove(int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            base.OnMouseMove(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Dispatched like OnMouseMove, with the same three arguments and the result ignored.
        /// </summary>
        public override void OnMouseHover (int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnMouseHover", out func)) {
                onMouseHoverSite.Target(onMouseHoverSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), e);
                return;
            }
            base.OnMouseHover(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Base hover handling without the Python lookup.
        /// </summary>
        public void CallBaseOnMouseHover(int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            base.OnMouseHover(rowIndex, colIndex, e);
        }
        /// <summary>
        /// A Python OnMouseDown replaces the base handling completely. Unless it calls
        /// CallBaseOnMouseDown, the base mouse-down logic does not run for this renderer.
        /// </summary>
        public override void OnMouseDown (int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnMouseDown", out func)) {
                onMouseDownSite.Target(onMouseDownSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), e);
                return;
            }
            base.OnMouseDown(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Base mouse-down handling for use from Python.
        /// </summary>
        public void CallBaseOnMouseDown(int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            base.OnMouseDown(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Dispatched with row, column and event args; the base runs only when no Python method is
        /// found.
        /// </summary>
        public override void OnMouseUp (int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnMouseUp", out func)) {
                onMouseUpSite.Target(onMouseUpSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), e);
                return;
            }
            base.OnMouseUp(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Base mouse-up handling without dispatch.
        /// </summary>
        public void CallBaseOnMouseUp(int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            base.OnMouseUp(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Takes a plain EventArgs rather than MouseEventArgs, but is still dispatched with three
        /// arguments.
        /// </summary>
        public override void OnMouseHoverLeave (int rowIndex, int colIndex, System.EventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnMouseHoverLeave", out func)) {
                onMouseHoverLeaveSite.Target(onMouseHoverLeaveSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), e);
                return;
            }
            base.OnMouseHoverLeave(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Base hover-leave handling for Python callers.
        /// </summary>
        public void CallBaseOnMouseHoverLeave (int rowIndex, int colIndex, System.EventArgs e) {
            base.OnMouseHoverLeave(rowIndex, colIndex, e);
        }
        /// <summary>
        /// The Graphics and style objects reach Python as the same references, so drawing done
        /// there lands on the grid's surface. The rectangle is a struct and is boxed as a copy.
        /// </summary>
        public override void OnDraw (System.Drawing.Graphics g, System.Drawing.Rectangle clientRectangle, int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnDraw", out func)) {
                onDrawSite.Target(onDrawSite, DefaultContext.Default, func, g, clientRectangle, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), style);
                return;
            }
            base.OnDraw(g, clientRectangle, rowIndex, colIndex, style);
        }
        /// <summary>
        /// Base OnDraw, letting a Python override draw on top of the default header look.
        /// </summary>
        public void CallBaseOnDraw(System.Drawing.Graphics g, System.Drawing.Rectangle clientRectangle, int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            base.OnDraw(g, clientRectangle, rowIndex, colIndex, style);
        }
        /// <summary>
        /// The event args object is passed as the same reference, so property changes a Python
        /// method makes are visible to the caller after the call. The return value is ignored.
        /// </summary>
        public override void OnPrepareViewStyleInfo (Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnPrepareViewStyleInfo", out func)) {
                onPrepareViewStyleInfoSite.Target(onPrepareViewStyleInfoSite, DefaultContext.Default, func, e);
                return;
            }
            base.OnPrepareViewStyleInfo(e);
        }
        /// <summary>
        /// Base style preparation for a Python override to call before or after its own changes.
        /// </summary>
        public void CallBaseOnPrepareViewStyleInfo(Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventArgs e) {
            base.OnPrepareViewStyleInfo(e);
        }
        /// <summary>
        /// Single-argument dispatch of the background event args; a Python method replaces the base
        /// background drawing.
        /// </summary>
        public override void OnDrawCellBackground (Syncfusion.Windows.Forms.Grid.GridDrawCellBackgroundEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnDrawCellBackground", out func)) {
                onDrawCellBackgroundSite.Target(onDrawCellBackgroundSite, DefaultContext.Default, func, e);
                return;
            }
            base.OnDrawCellBackground(e);
        }
        /// <summary>
        /// Base background drawing, reachable without the Python lookup.
        /// </summary>
        public void CallBaseOnDrawCellBackground(Syncfusion.Windows.Forms.Grid.GridDrawCellBackgroundEventArgs e) {
            base.OnDrawCellBackground(e);
        }
        /// <summary>
        /// Same five-argument shape as OnDraw, but with the text rectangle instead of the client
        /// rectangle.
        /// </summary>
        public override void OnDrawDisplayText (System.Drawing.Graphics g, System.Drawing.Rectangle textRectangle, int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnDrawDisplayText", out func)) {
                onDrawDisplayTextSite.Target(onDrawDisplayTextSite, DefaultContext.Default, func, g, textRectangle, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), style);
                return;
            }
            base.OnDrawDisplayText(g, textRectangle, rowIndex, colIndex, style);
        }
        /// <summary>
        /// Base display-text drawing for Python callers.
        /// </summary>
        public void CallBaseOnDrawDisplayText(System.Drawing.Graphics g, System.Drawing.Rectangle textRectangle, int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            base.OnDrawDisplayText(g, textRectangle, rowIndex, colIndex, style);
        }
        /// <summary>
        /// Passes graphics and rectangle. The rectangle is boxed, so Python changes to it do not
        /// reach the caller.
        /// </summary>
        public override void OnOutlineCurrentCell (System.Drawing.Graphics g, System.Drawing.Rectangle r) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnOutlineCurrentCell", out func)) {
                onOutlineCurrentCellSite.Target(onOutlineCurrentCellSite, DefaultContext.Default, func, g, r);
                return;
            }
            base.OnOutlineCurrentCell(g, r);
        }
        /// <summary>
        /// Base current-cell outline, bypassing dispatch.
        /// </summary>
        public void CallBaseOnOutlineCurrentCell(System.Drawing.Graphics g, System.Drawing.Rectangle r) {
            base.OnOutlineCurrentCell(g, r);
        }
        /// <summary>
        /// The Python result must convert to a Rectangle. ConvertToValueType with Rectangle's type
        /// handle returns a boxed Rectangle, which the cast then unboxes. The incoming
        /// clientRectangle is boxed too, so altering it in Python does not change the caller's
        /// copy.
        /// </summary>
        public override System.Drawing.Rectangle RemoveMargins (System.Drawing.Rectangle clientRectangle, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "RemoveMargins", out func)) {
                return (System.Drawing.Rectangle)Converter.ConvertToValueType(removeMarginsSite.Target(removeMarginsSite, DefaultContext.Default, func, clientRectangle, style), typeof(System.Drawing.Rectangle).TypeHandle);
            }
            return base.RemoveMargins(clientRectangle, style);
        }
        /// <summary>
        /// Base margin removal, returning the base's Rectangle unchanged.
        /// </summary>
        public System.Drawing.Rectangle CallBaseRemoveMargins(System.Drawing.Rectangle clientRectangle, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            return base.RemoveMargins(clientRectangle, style);
        }
        /// <summary>
        /// The Point is boxed like the row and column, and the Python result is converted to bool.
        /// </summary>
        public override bool IsPointOverImage (int rowIndex, int colIndex, System.Drawing.Point pt) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "IsPointOverImage", out func)) {
                return Converter.ConvertToBoolean(isPointOverImageSite.Target(isPointOverImageSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), pt));
            }
            return base.IsPointOverImage(rowIndex, colIndex, pt);
        }
        /// <summary>
        /// Base image hit check without the Python lookup.
        /// </summary>
        public bool CallBaseIsPointOverImage(int rowIndex, int colIndex, System.Drawing.Point pt) {
            return base.IsPointOverImage(rowIndex, colIndex, pt);
        }
        /// <summary>
        /// The GetBase and SetBase members read or write the base class's member directly, giving
        /// Python code a route to protected renderer state that does not pass through this class's
        /// dispatch.
        /// </summary>
        public bool GetBaseIsDisposing() {
            return base.IsDisposing;
        }
        public bool GetBaseIsDisposed() {
            return base.IsDisposed;
        }
        /// <summary>
        /// Reads the base drop-down implementation object as currently set.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.IGridDropDownCellImp GetBaseDropDownImp() {
            return base.DropDownImp;
        }
        /// <summary>
        /// Assigns the base drop-down implementation, with no Python lookup involved.
        /// </summary>
        public void SetBaseDropDownImp(Syncfusion.Windows.Forms.Grid.IGridDropDownCellImp value) {
            base.DropDownImp = value;
        }
        /// <summary>
        /// The MouseEventArgs is passed through, and the Python result is converted to the bool the
        /// grid expects.
        /// </summary>
        public override bool ProcessMouseWheel (System.Windows.Forms.MouseEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ProcessMouseWheel", out func)) {
                return Converter.ConvertToBoolean(processMouseWheelSite.Target(processMouseWheelSite, DefaultContext.Default, func, e));
            }
            return base.ProcessMouseWheel(e);
        }
        /// <summary>
        /// Base wheel processing for Python callers.
        /// </summary>
        public bool CallBaseProcessMouseWheel(System.Windows.Forms.MouseEventArgs e) {
            return base.ProcessMouseWheel(e);
        }
        /// <summary>
        /// Returns the Python result without conversion because the declared type is object.
        /// SetEditState is the member that receives such a state back.
        /// </summary>
        public override object GetEditState ()  {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetEditState", out func)) {
                return getEditStateSite.Target(getEditStateSite, DefaultContext.Default, func);
            }
            return base.GetEditState();
        }
        /// <summary>
        /// Base edit-state getter, skipping dispatch.
        /// </summary>
        public object CallBaseGetEditState () {
            return base.GetEditState();
        }
        /// <summary>
        /// The state object is passed to Python as is, and nothing is read back.
        /// </summary>
        public override void SetEditState (object state) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "SetEditState", out func)) {
                setEditStateSite.Target(setEditStateSite, DefaultContext.Default, func, state);
                return;
            }
            base.SetEditState(state);
        }
        /// <summary>
        /// Base edit-state setter without the Python lookup.
        /// </summary>
        public void CallBaseSetEditState(object state) {
            base.SetEditState(state);
        }
        /// <summary>
        /// A Python ToString result is converted with Converter.ConvertToString; otherwise the base
        /// text is returned.
        /// </summary>
        public override String ToString () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ToString", out func)) {
                return Converter.ConvertToString(toStringSite.Target(toStringSite, DefaultContext.Default, func));
            }
            return base.ToString();
        }
        /// <summary>
        /// Base ToString without dispatch, useful inside a Python ToString override.
        /// </summary>
        public String CallBaseToString() {
            return base.ToString();
        }
        /// <summary>
        /// Reads the cell model held by the base renderer.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.GridCellModelBase GetBaseModel() {
            return base.Model;
        }
        /// <summary>
        /// Replaces the base cell model directly. This is separate from WireModel and UnwireModel,
        /// which are dispatched.
        /// </summary>
        public void SetBaseModel(Syncfusion.Windows.Forms.Grid.GridCellModelBase value) {
            base.Model = value;
        }
        /// <summary>
        /// No arguments; the Python result becomes the bool that OnDeleting returns.
        /// </summary>
        public override Boolean OnDeleting () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnDeleting", out func)) {
                return Converter.ConvertToBoolean(onDeletingSite.Target(onDeletingSite, DefaultContext.Default, func));
            }
            return base.OnDeleting();
        }
        /// <summary>
        /// Base deletion check without dispatch.
        /// </summary>
        public Boolean CallBaseOnDeleting() {
            return base.OnDeleting();
        }
        /// <summary>
        /// Passes the cell model to a Python UnwireModel if one exists; otherwise the base unwires
        /// it.
        /// </summary>
        public override void UnwireModel (Syncfusion.Windows.Forms.Grid.GridCellModelBase cellModel) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "UnwireModel", out func)) {
                unwireModelSite.Target(unwireModelSite, DefaultContext.Default, func, cellModel);
                return;
            }
            base.UnwireModel(cellModel);
        }
        /// <summary>
        /// Base unwiring of the given model.
        /// </summary>
        public void CallBaseUnwireModel(Syncfusion.Windows.Forms.Grid.GridCellModelBase cellModel) {
            base.UnwireModel(cellModel);
        }
        /// <summary>
        /// Mirrors UnwireModel: the cell model is the single argument, and the base runs only
        /// without a Python method.
        /// </summary>
        public override void WireModel (Syncfusion.Windows.Forms.Grid.GridCellModelBase cellModel) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "WireModel", out func)) {
                wireModelSite.Target(wireModelSite, DefaultContext.Default, func, cellModel);
                return;
            }
            base.WireModel(cellModel);
        }
        /// <summary>
        /// Base wiring of the given model, for a Python override to call.
        /// </summary>
        public void CallBaseWireModel(Syncfusion.Windows.Forms.Grid.GridCellModelBase cellModel) {
            base.WireModel(cellModel);
        }
        /// <summary>
        /// Event args are passed by reference identity, and the result is ignored.
        /// </summary>
        public override void OnModelChanged (System.EventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnModelChanged", out func)) {
                onModelChangedSite.Target(onModelChangedSite, DefaultContext.Default, func, e);
                return;
            }
            base.OnModelChanged(e);
        }
        /// <summary>
        /// Base model-change handling without dispatch.
        /// </summary>
        public void CallBaseOnModelChanged(System.EventArgs e) {
            base.OnModelChanged(e);
        }
        /// <summary>
        /// Read-only access to the base current cell; there is no matching setter.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.GridCurrentCell GetBaseCurrentCell() {
            return base.CurrentCell;
        }
        /// <summary>
        /// The Python result is converted to bool and returned in place of the base answer.
        /// </summary>
        public override Boolean OnDeactivating () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnDeactivating", out func)) {
                return Converter.ConvertToBoolean(onDeactivatingSite.Target(onDeactivatingSite, DefaultContext.Default, func));
            }
            return base.OnDeactivating();
        }
        /// <summary>
        /// Base deactivation query, bypassing the Python lookup.
        /// </summary>
        public Boolean CallBaseOnDeactivating() {
            return base.OnDeactivating();
        }
        /// <summary>
        /// Row and column are boxed and passed as two arguments. The member name is used exactly as
        /// the base declares it.
        /// </summary>
        public override void OnDeactived (int rowIndex, int colIndex) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnDeactived", out func)) {
                onDeactivedSite.Target(onDeactivedSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex));
                return;
            }
            base.OnDeactived(rowIndex, colIndex);
        }
        /// <summary>
        /// Base handler of the same name, called without dispatch.
        /// </summary>
        public void CallBaseOnDeactived(int rowIndex, int colIndex) {
            base.OnDeactived(rowIndex, colIndex);
        }
        /// <summary>
        /// Reads the base InBeginEdit flag.
        /// </summary>
        public Boolean GetBaseInBeginEdit() {
            return base.InBeginEdit;
        }
        /// <summary>
        /// A Python OnBeginEdit replaces the base call completely; it receives no arguments.
        /// </summary>
        public override void OnBeginEdit () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnBeginEdit", out func)) {
                onBeginEditSite.Target(onBeginEditSite, DefaultContext.Default, func);
                return;
            }
            base.OnBeginEdit();
        }
        /// <summary>
        /// Base begin-edit handling.
        /// </summary>
        public void CallBaseOnBeginEdit() {
            base.OnBeginEdit();
        }
        /// <summary>
        /// Dispatched like OnBeginEdit, with no arguments and the result ignored.
        /// </summary>
        public override void OnEndEdit () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnEndEdit", out func)) {
                onEndEditSite.Target(onEndEditSite, DefaultContext.Default, func);
                return;
            }
            base.OnEndEdit();
        }
        /// <summary>
        /// Base end-edit handling without the lookup.
        /// </summary>
        public void CallBaseOnEndEdit() {
            base.OnEndEdit();
        }
        /// <summary>
        /// Reads the base SupportsFocusControl flag.
        /// </summary>
        public Boolean GetBaseSupportsFocusControl() {
            return base.SupportsFocusControl;
        }
        /// <summary>
        /// Writes the base SupportsFocusControl flag directly.
        /// </summary>
        public void SetBaseSupportsFocusControl(Boolean value) {
            base.SupportsFocusControl = value;
        }
        /// <summary>
        /// Reads the base SupportsEditing flag.
        /// </summary>
        public Boolean GetBaseSupportsEditing() {
            return base.SupportsEditing;
        }
        /// <summary>
        /// Writes the base SupportsEditing flag directly.
        /// </summary>
        public void SetBaseSupportsEditing(Boolean value) {
            base.SupportsEditing = value;
        }
        /// <summary>
        /// Read-only access to the base HasFocusControl value.
        /// </summary>
        public Boolean GetBaseHasFocusControl() {
            return base.HasFocusControl;
        }
        /// <summary>
        /// No arguments; the Python result is converted to bool.
        /// </summary>
        public override Boolean QueryFocusInside () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "QueryFocusInside", out func)) {
                return Converter.ConvertToBoolean(queryFocusInsideSite.Target(queryFocusInsideSite, DefaultContext.Default, func));
            }
            return base.QueryFocusInside();
        }
        /// <summary>
        /// Base focus query without dispatch.
        /// </summary>
        public Boolean CallBaseQueryFocusInside() {
            return base.QueryFocusInside();
        }
        /// <summary>
        /// A notification with no arguments; a Python method replaces the base handler.
        /// </summary>
        public override void OnHasFocusControlChanged () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnHasFocusControlChanged", out func)) {
                onHasFocusControlChangedSite.Target(onHasFocusControlChangedSite, DefaultContext.Default, func);
                return;
            }
            base.OnHasFocusControlChanged();
        }
        /// <summary>
        /// Base focus-change handling.
        /// </summary>
        public void CallBaseOnHasFocusControlChanged() {
            base.OnHasFocusControlChanged();
        }
        /// <summary>
        /// The Python result is converted to bool, so it decides what OnSaveChanges reports to the
        /// grid.
        /// </summary>
        public override Boolean OnSaveChanges () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnSaveChanges", out func)) {
                return Converter.ConvertToBoolean(onSaveChangesSite.Target(onSaveChangesSite, DefaultContext.Default, func));
            }
            return base.OnSaveChanges();
        }
        /// <summary>
        /// Base save logic, for a Python override that adds steps around it.
        /// </summary>
        public Boolean CallBaseOnSaveChanges() {
            return base.OnSaveChanges();
        }
        /// <summary>
        /// No arguments and no result used; the base reject logic runs only without a Python
        /// method.
        /// </summary>
        public override void OnRejectChanges () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnRejectChanges", out func)) {
                onRejectChangesSite.Target(onRejectChangesSite, DefaultContext.Default, func);
                return;
            }
            base.OnRejectChanges();
        }
        /// <summary>
        /// Base reject handling.
        /// </summary>
        public void CallBaseOnRejectChanges() {
            base.OnRejectChanges();
        }
        /// <summary>
        /// Converted to bool like the other query-style members.
        /// </summary>
        public override Boolean OnStartEditing () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnStartEditing", out func)) {
                return Converter.ConvertToBoolean(onStartEditingSite.Target(onStartEditingSite, DefaultContext.Default, func));
            }
            return base.OnStartEditing();
        }
        /// <summary>
        /// Base start-editing answer.
        /// </summary>
        public Boolean CallBaseOnStartEditing() {
            return base.OnStartEditing();
        }
        /// <summary>
        /// Notification with no arguments; the Python result is discarded.
        /// </summary>
        public override void OnEditingComplete () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnEditingComplete", out func)) {
                onEditingCompleteSite.Target(onEditingCompleteSite, DefaultContext.Default, func);
                return;
            }
            base.OnEditingComplete();
        }
        /// <summary>
        /// Base completion handling.
        /// </summary>
        public void CallBaseOnEditingComplete() {
            base.OnEditingComplete();
        }
        /// <summary>
        /// The Python result is converted to bool and returned as the validation outcome.
        /// </summary>
        public override Boolean OnValidate () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnValidate", out func)) {
                return Converter.ConvertToBoolean(onValidateSite.Target(onValidateSite, DefaultContext.Default, func));
            }
            return base.OnValidate();
        }
        /// <summary>
        /// Base validation without dispatch.
        /// </summary>
        public Boolean CallBaseOnValidate() {
            return base.OnValidate();
        }
        /// <summary>
        /// Dispatched with no arguments after validation.
        /// </summary>
        public override void OnValidated () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnValidated", out func)) {
                onValidatedSite.Target(onValidatedSite, DefaultContext.Default, func);
                return;
            }
            base.OnValidated();
        }
        /// <summary>
        /// Base post-validation handling.
        /// </summary>
        public void CallBaseOnValidated() {
            base.OnValidated();
        }
        /// <summary>
        /// Two boxed indices are passed in, and the Python result is converted to bool. For row 0
        /// and column 4 the Python method receives the ints 0 and 4.
        /// </summary>
        public override Boolean OnActivating (int rowIndex, int colIndex) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnActivating", out func)) {
                return Converter.ConvertToBoolean(onActivatingSite.Target(onActivatingSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex)));
            }
            return base.OnActivating(rowIndex, colIndex);
        }
        /// <summary>
        /// Base activation check for the given cell.
        /// </summary>
        public Boolean CallBaseOnActivating(int rowIndex, int colIndex) {
            return base.OnActivating(rowIndex, colIndex);
        }
        /// <summary>
        /// Called with no arguments; the base runs only without a Python override.
        /// </summary>
        public override void OnActivated () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnActivated", out func)) {
                onActivatedSite.Target(onActivatedSite, DefaultContext.Default, func);
                return;
            }
            base.OnActivated();
        }
        /// <summary>
        /// Base activation handling.
        /// </summary>
        public void CallBaseOnActivated() {
            base.OnActivated();
        }
        /// <summary>
        /// Public read-only view of the base IsEditing value, with no Python lookup behind it.
        /// </summary>
        public Boolean IsEditing {
            get { return base.IsEditing; }
        }
        /// <summary>
        /// No arguments; the Python result is converted to bool.
        /// </summary>
        public override Boolean NotifyCurrentCellChanging () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "NotifyCurrentCellChanging", out func)) {
                return Converter.ConvertToBoolean(notifyCurrentCellChangingSite.Target(notifyCurrentCellChangingSite, DefaultContext.Default, func));
            }
            return base.NotifyCurrentCellChanging();
        }
        /// <summary>
        /// Base answer without dispatch.
        /// </summary>
        public Boolean CallBaseNotifyCurrentCellChanging() {
            return base.NotifyCurrentCellChanging();
        }
        /// <summary>
        /// No arguments; the result is ignored.
        /// </summary>
        public override void NotifyCurrentCellChanged () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "NotifyCurrentCellChanged", out func)) {
                notifyCurrentCellChangedSite.Target(notifyCurrentCellChangedSite, DefaultContext.Default, func);
                return;
            }
            base.NotifyCurrentCellChanged();
        }
        /// <summary>
        /// Base notification handling.
        /// </summary>
        public void CallBaseNotifyCurrentCellChanged() {
            base.NotifyCurrentCellChanged();
        }
        /// <summary>
        /// Declared as a new public method rather than an override. Callers holding a base-typed
        /// reference therefore invoke the base member and never reach this Python lookup.
        /// </summary>
        public void NotifyCurrentCellControlDoubleClick (System.Windows.Forms.Control control) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "NotifyCurrentCellControlDoubleClick", out func)) {
                notifyCurrentCellControlDoubleClickSite.Target(notifyCurrentCellControlDoubleClickSite, DefaultContext.Default, func, control);
                return;
            }
            base.NotifyCurrentCellControlDoubleClick(control);
        }
        /// <summary>
        /// Base notification with the given control.
        /// </summary>
        public void CallBaseNotifyCurrentCellControlDoubleClick(System.Windows.Forms.Control control) {
            base.NotifyCurrentCellControlDoubleClick(control);
        }
        /// <summary>
        /// Both sender and event args are forwarded, so a Python method sees exactly what the event
        /// source passed.
        /// </summary>
        public override void ControlDoubleClick (object sender, System.EventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ControlDoubleClick", out func)) {
                controlDoubleClickSite.Target(controlDoubleClickSite, DefaultContext.Default, func, sender, e);
                return;
            }
            base.ControlDoubleClick(sender, e);
        }
        /// <summary>
        /// Base double-click handling.
        /// </summary>
        public void CallBaseControlDoubleClick(object sender, System.EventArgs e) {
            base.ControlDoubleClick(sender, e);
        }
        /// <summary>
        /// The control is the single argument; nothing is read back.
        /// </summary>
        public override void OnControlDoubleClick (System.Windows.Forms.Control control) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnControlDoubleClick", out func)) {
                onControlDoubleClickSite.Target(onControlDoubleClickSite, DefaultContext.Default, func, control);
                return;
            }
            base.OnControlDoubleClick(control);
        }
        /// <summary>
        /// Base handling for the given control.
        /// </summary>
        public void CallBaseOnControlDoubleClick(System.Windows.Forms.Control control) {
            base.OnControlDoubleClick(control);
        }
        /// <summary>
        /// Also a new public method rather than an override, so the dispatch applies only to calls
        /// made through this class's type.
        /// </summary>
        public void NotifyCurrentCellControlGotFocus (System.Windows.Forms.Control control) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "NotifyCurrentCellControlGotFocus", out func)) {
                notifyCurrentCellControlGotFocusSite.Target(notifyCurrentCellControlGotFocusSite, DefaultContext.Default, func, control);
                return;
            }
            base.NotifyCurrentCellControlGotFocus(control);
        }
        /// <summary>
        /// Base got-focus notification.
        /// </summary>
        public void CallBaseNotifyCurrentCellControlGotFocus(System.Windows.Forms.Control control) {
            base.NotifyCurrentCellControlGotFocus(control);
        }
        /// <summary>
        /// New public method, like the got-focus variant; base-typed callers bypass it.
        /// </summary>
        public void NotifyCurrentCellControlLostFocus (System.Windows.Forms.Control control) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "NotifyCurrentCellControlLostFocus", out func)) {
                notifyCurrentCellControlLostFocusSite.Target(notifyCurrentCellControlLostFocusSite, DefaultContext.Default, func, control);
                return;
            }
            base.NotifyCurrentCellControlLostFocus(control);
        }
        /// <summary>
        /// Base lost-focus notification.
        /// </summary>
        public void CallBaseNotifyCurrentCellControlLostFocus(System.Windows.Forms.Control control) {
            base.NotifyCurrentCellControlLostFocus(control);
        }
        /// <summary>
        /// Checks three places in order. First comes a non-inherited Python attribute named
        /// IsDroppedDown, read through GetPropertyHelper; then a Python get_IsDroppedDown method;
        /// then the base property. Because the value lookup comes first, a Python property of that
        /// name wins over a get_ method in the same class.
        /// </summary>
        public override Boolean IsDroppedDown {
            get {
                 object value;
                // The value lookup is given the instance rather than ClassType, so it searches
                // differently from the method lookups.
                if (!UserTypeOps.TryGetNonInheritedValueHelper(this, "IsDroppedDown", out value)) {
                    Object func;
                    if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "get_IsDroppedDown", out func)) {
                        return Converter.ConvertToBoolean(isDroppedDownGetSite.Target(isDroppedDownGetSite, DefaultContext.Default, func));
                    }
                    return base.IsDroppedDown;
                }
                // The found attribute is read through the property helper, and the result is
                // converted to bool.
                return Converter.ConvertToBoolean(UserTypeOps.GetPropertyHelper(value, this, "IsDroppedDown"));
            }
        }
        /// <summary>
        /// Base drop-down state, ignoring any Python definition.
        /// </summary>
        public Boolean GetBaseIsDroppedDown() {
            return base.IsDroppedDown;
        }
        /// <summary>
        /// No arguments; a Python method replaces the base show step.
        /// </summary>
        public override void OnShowDropDown () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnShowDropDown", out func)) {
                onShowDropDownSite.Target(onShowDropDownSite, DefaultContext.Default, func);
                return;
            }
            base.OnShowDropDown();
        }
        /// <summary>
        /// Base show-drop-down handling.
        /// </summary>
        public void CallBaseOnShowDropDown() {
            base.OnShowDropDown();
        }
        /// <summary>
        /// The close reason enum is boxed and passed as the only argument.
        /// </summary>
        public override void OnCloseDropDown (Syncfusion.Windows.Forms.PopupCloseType reason) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnCloseDropDown", out func)) {
                onCloseDropDownSite.Target(onCloseDropDownSite, DefaultContext.Default, func, reason);
                return;
            }
            base.OnCloseDropDown(reason);
        }
        /// <summary>
        /// Base close handling for the given reason.
        /// </summary>
        public void CallBaseOnCloseDropDown(Syncfusion.Windows.Forms.PopupCloseType reason) {
            base.OnCloseDropDown(reason);
        }
        /// <summary>
        /// Called with no arguments; the result is ignored.
        /// </summary>
        public override void OnCellLayoutChanged () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnCellLayoutChanged", out func)) {
                onCellLayoutChangedSite.Target(onCellLayoutChangedSite, DefaultContext.Default, func);
                return;
            }
            base.OnCellLayoutChanged();
        }
        /// <summary>
        /// Base layout-change handling.
        /// </summary>
        public void CallBaseOnCellLayoutChanged() {
            base.OnCellLayoutChanged();
        }
        /// <summary>
        /// Forwards the event args; the base runs only without a Python method.
        /// </summary>
        public override void OnGridGotFocus (System.EventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnGridGotFocus", out func)) {
                onGridGotFocusSite.Target(onGridGotFocusSite, DefaultContext.Default, func, e);
                return;
            }
            base.OnGridGotFocus(e);
        }
        /// <summary>
        /// Base focus handling.
        /// </summary>
        public void CallBaseOnGridGotFocus(System.EventArgs e) {
            base.OnGridGotFocus(e);
        }
        /// <summary>
        /// The buttonsBounds array is passed as the same array object, so a Python OnLayout can
        /// fill in rectangles that the caller then sees. innerBounds arrives as a boxed copy. The
        /// returned object must convert to a Rectangle.
        /// </summary>
        public override System.Drawing.Rectangle OnLayout (int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style, System.Drawing.Rectangle innerBounds, System.Drawing.Rectangle[] buttonsBounds) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnLayout", out func)) {
                return (System.Drawing.Rectangle)Converter.ConvertToValueType(onLayoutSite.Target(onLayoutSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), style, innerBounds, buttonsBounds), typeof(System.Drawing.Rectangle).TypeHandle);
            }
            return base.OnLayout(rowIndex, colIndex, style, innerBounds, buttonsBounds);
        }
        /// <summary>
        /// Base layout computation, returning its Rectangle unchanged.
        /// </summary>
        public System.Drawing.Rectangle CallBaseOnLayout(int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style, System.Drawing.Rectangle innerBounds, System.Drawing.Rectangle[] buttonsBounds) {
            return base.OnLayout(rowIndex, colIndex, style, innerBounds, buttonsBounds);
        }
        /// <summary>
        /// Same argument shape as OnDraw, but for the whole cell rectangle; a Python Draw fully
        /// replaces base.Draw.
        /// </summary>
        public override void Draw (System.Drawing.Graphics g, System.Drawing.Rectangle cellRectangle, int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "Draw", out func)) {
                drawSite.Target(drawSite, DefaultContext.Default, func, g, cellRectangle, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), style);
                return;
            }
            base.Draw(g, cellRectangle, rowIndex, colIndex, style);
        }
        /// <summary>
        /// Base cell drawing for Python callers.
        /// </summary>
        public void CallBaseDraw(System.Drawing.Graphics g, System.Drawing.Rectangle cellRectangle, int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            base.Draw(g, cellRectangle, rowIndex, colIndex, style);
        }
        /// <summary>
        /// The active flag becomes the cached True or False object. Six arguments are passed:
        /// button, graphics, row, column, flag and style.
        /// </summary>
        public override void OnDrawCellButton (Syncfusion.Windows.Forms.Grid.GridCellButton button, System.Drawing.Graphics g, int rowIndex, int colIndex, Boolean bActive, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnDrawCellButton", out func)) {
                onDrawCellButtonSite.Target(onDrawCellButtonSite, DefaultContext.Default, func, button, g, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), (bActive) ? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False, style);
                return;
            }
            base.OnDrawCellButton(button, g, rowIndex, colIndex, bActive, style);
        }
        /// <summary>
        /// Base button drawing.
        /// </summary>
        public void CallBaseOnDrawCellButton(Syncfusion.Windows.Forms.Grid.GridCellButton button, System.Drawing.Graphics g, int rowIndex, int colIndex, Boolean bActive, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            base.OnDrawCellButton(button, g, rowIndex, colIndex, bActive, style);
        }
        /// <summary>
        /// The ButtonState enum and the rectangle are boxed, while button, graphics and style are
        /// passed as references.
        /// </summary>
        public override void OnDrawCellButtonBackground (Syncfusion.Windows.Forms.Grid.GridCellButton button, System.Drawing.Graphics g, System.Drawing.Rectangle rect, System.Windows.Forms.ButtonState buttonState, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnDrawCellButtonBackground", out func)) {
                onDrawCellButtonBackgroundSite.Target(onDrawCellButtonBackgroundSite, DefaultContext.Default, func, button, g, rect, buttonState, style);
                return;
            }
            base.OnDrawCellButtonBackground(button, g, rect, buttonState, style);
        }
        /// <summary>
        /// Base button background drawing.
        /// </summary>
        public void CallBaseOnDrawCellButtonBackground(Syncfusion.Windows.Forms.Grid.GridCellButton button, System.Drawing.Graphics g, System.Drawing.Rectangle rect, System.Windows.Forms.ButtonState buttonState, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            base.OnDrawCellButtonBackground(button, g, rect, buttonState, style);
        }
        /// <summary>
        /// Row, column and style go in, and a bool comes out through the converter.
        /// </summary>
        public override Boolean OnQueryShowButtons (int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnQueryShowButtons", out func)) {
                return Converter.ConvertToBoolean(onQueryShowButtonsSite.Target(onQueryShowButtonsSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), style));
            }
            return base.OnQueryShowButtons(rowIndex, colIndex, style);
        }
        /// <summary>
        /// Base answer on whether buttons show.
        /// </summary>
        public Boolean CallBaseOnQueryShowButtons(int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            return base.OnQueryShowButtons(rowIndex, colIndex, style);
        }
        /// <summary>
        /// New public method rather than an override; the button object is passed through to
        /// Python.
        /// </summary>
        public void AddButton (Syncfusion.Windows.Forms.Grid.GridCellButton button) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "AddButton", out func)) {
                addButtonSite.Target(addButtonSite, DefaultContext.Default, func, button);
                return;
            }
            base.AddButton(button);
        }
        /// <summary>
        /// Base button registration.
        /// </summary>
        public void CallBaseAddButton(Syncfusion.Windows.Forms.Grid.GridCellButton button) {
            base.AddButton(button);
        }
        /// <summary>
        /// Mirrors AddButton, with the same single-argument dispatch.
        /// </summary>
        public void RemoveButton (Syncfusion.Windows.Forms.Grid.GridCellButton button) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "RemoveButton", out func)) {
                removeButtonSite.Target(removeButtonSite, DefaultContext.Default, func, button);
                return;
            }
            base.RemoveButton(button);
        }
        /// <summary>
        /// Base button removal.
        /// </summary>
        public void CallBaseRemoveButton(Syncfusion.Windows.Forms.Grid.GridCellButton button) {
            base.RemoveButton(button);
        }
        /// <summary>
        /// The index is boxed, and the Python result is converted to GridCellButton with
        /// ConvertToReferenceType before the cast.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.GridCellButton GetButton (Int32 index) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetButton", out func)) {
                return (Syncfusion.Windows.Forms.Grid.GridCellButton)Converter.ConvertToReferenceType(getButtonSite.Target(getButtonSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(index)), typeof(Syncfusion.Windows.Forms.Grid.GridCellButton).TypeHandle);
            }
            return base.GetButton(index);
        }
        /// <summary>
        /// Base lookup by index.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.GridCellButton CallBaseGetButton(Int32 index) {
            return base.GetButton(index);
        }
        /// <summary>
        /// The fillBackground flag is passed as a cached boolean object, after graphics, rectangle
        /// and style.
        /// </summary>
        public override void DrawBackground (System.Drawing.Graphics g, System.Drawing.Rectangle rect, Syncfusion.Windows.Forms.Grid.GridStyleInfo style, Boolean fillBackground) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "DrawBackground", out func)) {
                drawBackgroundSite.Target(drawBackgroundSite, DefaultContext.Default, func, g, rect, style, (fillBackground)? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False);
                return;
            }
            base.DrawBackground(g, rect, style, fillBackground);
        }
        /// <summary>
        /// Base background painting.
        /// </summary>
        public void CallBaseDrawBackground(System.Drawing.Graphics g, System.Drawing.Rectangle rect, Syncfusion.Windows.Forms.Grid.GridStyleInfo style, Boolean fillBackground) {
            base.DrawBackground(g, rect, style, fillBackground);
        }
        /// <summary>
        /// Three arguments, graphics, rectangle and style; the return value is ignored.
        /// </summary>
        public override void DrawCellAppearance (System.Drawing.Graphics g, System.Drawing.Rectangle rect, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "DrawCellAppearance", out func)) {
                drawCellAppearanceSite.Target(drawCellAppearanceSite, DefaultContext.Default, func, g, rect, style);
                return;
            }
            base.DrawCellAppearance(g, rect, style);
        }
        /// <summary>
        /// Base appearance drawing.
        /// </summary>
        public void CallBaseDrawCellAppearance(System.Drawing.Graphics g, System.Drawing.Rectangle rect, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            base.DrawCellAppearance(g, rect, style);
        }
        /// <summary>
        /// Row, column and style are passed, and the Python result decides the bool returned.
        /// </summary>
        public override Boolean GetMarkHeaderState (int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetMarkHeaderState", out func)) {
                return Converter.ConvertToBoolean(getMarkHeaderStateSite.Target(getMarkHeaderStateSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), style));
            }
            return base.GetMarkHeaderState(rowIndex, colIndex, style);
        }
        /// <summary>
        /// Base mark-header answer.
        /// </summary>
        public Boolean CallBaseGetMarkHeaderState(int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style) {
            return base.GetMarkHeaderState(rowIndex, colIndex, style);
        }
        /// <summary>
        /// Reads the base Control, with no setter here. SetControl is the dispatched way to change
        /// it.
        /// </summary>
        public System.Windows.Forms.Control GetBaseControl() {
            return base.Control;
        }
        /// <summary>
        /// New public method; a Python SetControl receives the control, otherwise the base stores
        /// it.
        /// </summary>
        public void SetControl (System.Windows.Forms.Control control) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "SetControl", out func)) {
                setControlSite.Target(setControlSite, DefaultContext.Default, func, control);
                return;
            }
            base.SetControl(control);
        }
        /// <summary>
        /// Base control assignment.
        /// </summary>
        public void CallBaseSetControl(System.Windows.Forms.Control control) {
            base.SetControl(control);
        }
        /// <summary>
        /// Event handler shape: sender and args are forwarded unchanged.
        /// </summary>
        public override void ControlLostFocus (object sender, System.EventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ControlLostFocus", out func)) {
                controlLostFocusSite.Target(controlLostFocusSite, DefaultContext.Default, func, sender, e);
                return;
            }
            base.ControlLostFocus(sender, e);
        }
        /// <summary>
        /// Base lost-focus handling.
        /// </summary>
        public void CallBaseControlLostFocus(object sender, System.EventArgs e) {
            base.ControlLostFocus(sender, e);
        }
        /// <summary>
        /// Same forwarding as ControlLostFocus, for the got-focus event.
        /// </summary>
        public override void ControlGotFocus (object sender, System.EventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ControlGotFocus", out func)) {
                controlGotFocusSite.Target(controlGotFocusSite, DefaultContext.Default, func, sender, e);
                return;
            }
            base.ControlGotFocus(sender, e);
        }
        /// <summary>
        /// Base got-focus handling.
        /// </summary>
        public void CallBaseControlGotFocus(object sender, System.EventArgs e) {
            base.ControlGotFocus(sender, e);
        }
        /// <summary>
        /// Reads the base InSetControlText flag.
        /// </summary>
        public Boolean GetBaseInSetControlText() {
            return base.InSetControlText;
        }
        /// <summary>
        /// Same three-step lookup as IsDroppedDown: a Python ControlText attribute, then a
        /// get_ControlText method, then the base value. Results from Python are converted to
        /// string.
        /// </summary>
        public override String ControlText {
            get {
                 object value;
                if (!UserTypeOps.TryGetNonInheritedValueHelper(this, "ControlText", out value)) {
                    Object func;
                    if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "get_ControlText", out func)) {
                        return Converter.ConvertToString(controlTextGetSite.Target(controlTextGetSite, DefaultContext.Default, func));
                    }
                    return base.ControlText;
                }
                return Converter.ConvertToString(UserTypeOps.GetPropertyHelper(value, this, "ControlText"));
            }
            // Mirrors the getter's order. A Python ControlText attribute receives the value
            // through SetPropertyHelper; otherwise set_ControlText is called with it; otherwise
            // the base setter runs. The lookup output is named ret because value is already the
            // setter's implicit parameter.
            set {
                 object ret;
                if (!UserTypeOps.TryGetNonInheritedValueHelper(this, "ControlText", out ret)) {
                    Object func;
                    if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "set_ControlText", out func)) {
                        controlTextSetSite.Target(controlTextSetSite, DefaultContext.Default, func, value);
                        return;
                    }
                    base.ControlText = value;
                    return;
                }
                UserTypeOps.SetPropertyHelper(ret, this, value, "ControlText");
            }
        }
        /// <summary>
        /// Base ControlText, ignoring any Python definition.
        /// </summary>
        public String GetBaseControlText() {
            return base.ControlText;
        }
        /// <summary>
        /// Sets the base ControlText without the three-step lookup.
        /// </summary>
        public void SetBaseControlText(String value) {
            base.ControlText = value;
        }
        /// <summary>
        /// Reads the base flag that records whether the last set-text attempt failed.
        /// </summary>
        public Boolean GetBaseLastOnSetControlTextFailed() {
            return base.LastOnSetControlTextFailed;
        }
        /// <summary>
        /// Writes that flag on the base directly.
        /// </summary>
        public void SetBaseLastOnSetControlTextFailed(Boolean value) {
            base.LastOnSetControlTextFailed = value;
        }
        /// <summary>
        /// The text is the single argument; a Python method replaces the base handling.
        /// </summary>
        public override void OnSetControlText (System.String text) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnSetControlText", out func)) {
                onSetControlTextSite.Target(onSetControlTextSite, DefaultContext.Default, func, text);
                return;
            }
            base.OnSetControlText(text);
        }
        /// <summary>
        /// Base set-text handling.
        /// </summary>
        public void CallBaseOnSetControlText(System.String text) {
            base.OnSetControlText(text);
        }
        /// <summary>
        /// Reads the base HasControlText value.
        /// </summary>
        public Boolean GetBaseHasControlText() {
            return base.HasControlText;
        }
        /// <summary>
        /// Reads the base InSetControlValue flag.
        /// </summary>
        public Boolean GetBaseInSetControlValue() {
            return base.InSetControlValue;
        }
        /// <summary>
        /// Same lookup order as ControlText, but results are returned unconverted because the
        /// property type is object.
        /// </summary>
        public override Object ControlValue {
            get {
                 object value;
                if (!UserTypeOps.TryGetNonInheritedValueHelper(this, "ControlValue", out value)) {
                    Object func;
                    if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "get_ControlValue", out func)) {
                        return controlValueGetSite.Target(controlValueGetSite, DefaultContext.Default, func);
                    }
                    return base.ControlValue;
                }
                return UserTypeOps.GetPropertyHelper(value, this, "ControlValue");
            }
            // Setter with the same three-step order as ControlText's setter.
            set {
                 object ret;
                if (!UserTypeOps.TryGetNonInheritedValueHelper(this, "ControlValue", out ret)) {
                    Object func;
                    if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "set_ControlValue", out func)) {
                        controlValueSetSite.Target(controlValueSetSite, DefaultContext.Default, func, value);
                        return;
                    }
                    base.ControlValue = value;
                    return;
                }
                UserTypeOps.SetPropertyHelper(ret, this, value, "ControlValue");
            }
        }
        /// <summary>
        /// Base ControlValue without dispatch.
        /// </summary>
        public Object GetBaseControlValue() {
            return base.ControlValue;
        }
        /// <summary>
        /// Writes the base ControlValue directly.
        /// </summary>
        public void SetBaseControlValue(Object value) {
            base.ControlValue = value;
        }
        /// <summary>
        /// No arguments; the base update runs only without a Python method.
        /// </summary>
        public override void UpdateControlValue () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "UpdateControlValue", out func)) {
                updateControlValueSite.Target(updateControlValueSite, DefaultContext.Default, func);
                return;
            }
            base.UpdateControlValue();
        }
        /// <summary>
        /// Base value update.
        /// </summary>
        public void CallBaseUpdateControlValue() {
            base.UpdateControlValue();
        }
        /// <summary>
        /// Reads the base flag under the name the base declares.
        /// </summary>
        public Boolean GetBaseInSetSetControlValue() {
            return base.InSetSetControlValue;
        }
        /// <summary>
        /// New public method. The value and the initControlText flag, as a cached boolean, are the
        /// two arguments.
        /// </summary>
        public void SetControlValue (System.Object value, System.Boolean initControlText) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "SetControlValue", out func)) {
                setControlValueSite.Target(setControlValueSite, DefaultContext.Default, func, value, (initControlText)? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False);
                return;
            }
            base.SetControlValue(value, initControlText);
        }
        /// <summary>
        /// Base value assignment with the same two arguments.
        /// </summary>
        public void CallBaseSetControlValue(System.Object value, System.Boolean initControlText) {
            base.SetControlValue(value, initControlText);
        }
        /// <summary>
        /// The control value is the single argument; a Python method replaces the base
        /// initialisation.
        /// </summary>
        public override void InitializeControlText (object controlValue) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "InitializeControlText", out func)) {
                initializeControlTextSite.Target(initializeControlTextSite, DefaultContext.Default, func, controlValue);
                return;
            }
            base.InitializeControlText(controlValue);
        }
        /// <summary>
        /// Base text initialisation from the given value.
        /// </summary>
        public void CallBaseInitializeControlText(object controlValue) {
            base.InitializeControlText(controlValue);
        }
        /// <summary>
        /// Reads the base HasControlValue value.
        /// </summary>
        public Boolean GetBaseHasControlValue() {
            return base.HasControlValue;
        }
        /// <summary>
        /// No arguments; the Python result is converted to string.
        /// </summary>
        public override String GetDisplayText () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetDisplayText", out func)) {
                return Converter.ConvertToString(getDisplayTextSite.Target(getDisplayTextSite, DefaultContext.Default, func));
            }
            return base.GetDisplayText();
        }
        /// <summary>
        /// Base display text.
        /// </summary>
        public String CallBaseGetDisplayText() {
            return base.GetDisplayText();
        }
        /// <summary>
        /// Returned unconverted, since the declared type is object.
        /// </summary>
        public override Object GetCellValue () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetCellValue", out func)) {
                return getCellValueSite.Target(getCellValueSite, DefaultContext.Default, func);
            }
            return base.GetCellValue();
        }
        /// <summary>
        /// Base cell value.
        /// </summary>
        public Object CallBaseGetCellValue() {
            return base.GetCellValue();
        }
        /// <summary>
        /// Public read-only view of the base InInitialize flag.
        /// </summary>
        public Boolean InInitialize {
            get { return base.InInitialize; }
        }
        /// <summary>
        /// Reads the base CurrentStyle.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.GridStyleInfo GetBaseCurrentStyle() {
            return base.CurrentStyle;
        }
        /// <summary>
        /// Row and column are boxed and passed; nothing is read back.
        /// </summary>
        public override void OnInitialize (int rowIndex, int colIndex) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnInitialize", out func)) {
                onInitializeSite.Target(onInitializeSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex));
                return;
            }
            base.OnInitialize(rowIndex, colIndex);
        }
        /// <summary>
        /// Base initialisation for the given cell.
        /// </summary>
        public void CallBaseOnInitialize(int rowIndex, int colIndex) {
            base.OnInitialize(rowIndex, colIndex);
        }
        /// <summary>
        /// Reads the base flag, using the name as the base spells it.
        /// </summary>
        public Boolean GetBaseInitalized() {
            return base.Initalized;
        }
        /// <summary>
        /// No arguments; a Python Hide replaces the base hide.
        /// </summary>
        public override void Hide () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "Hide", out func)) {
                hideSite.Target(hideSite, DefaultContext.Default, func);
                return;
            }
            base.Hide();
        }
        /// <summary>
        /// Base hide.
        /// </summary>
        public void CallBaseHide() {
            base.Hide();
        }
        /// <summary>
        /// No arguments; the result is converted to bool.
        /// </summary>
        public override Boolean IsControlVisible () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "IsControlVisible", out func)) {
                return Converter.ConvertToBoolean(isControlVisibleSite.Target(isControlVisibleSite, DefaultContext.Default, func));
            }
            return base.IsControlVisible();
        }
        /// <summary>
        /// Base visibility check.
        /// </summary>
        public Boolean CallBaseIsControlVisible() {
            return base.IsControlVisible();
        }
        /// <summary>
        /// Message is a struct, so the ref value is copied into a StrongBox before the call and
        /// copied back afterwards. A change the Python method stores in the box's Value reaches the
        /// caller's variable, and the call's result supplies the bool.
        /// </summary>
        public override Boolean ProcessKeyEventArgs (ref System.Windows.Forms.Message m) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ProcessKeyEventArgs", out func)) {
                StrongBox<System.Windows.Forms.Message> m_value = new StrongBox<System.Windows.Forms.Message>(m);
                object ret = processKeyEventArgsSite.Target(processKeyEventArgsSite, DefaultContext.Default, func, m_value);
                // The copy back happens before the bool conversion, so the message is updated even
                // if converting the result then fails.
                m = m_value.Value;
                return Converter.ConvertToBoolean(ret);
            }
            return base.ProcessKeyEventArgs(ref m);
        }
        /// <summary>
        /// Base key processing, passing the caller's message by reference.
        /// </summary>
        public Boolean CallBaseProcessKeyEventArgs(ref System.Windows.Forms.Message m) {
            return base.ProcessKeyEventArgs(ref m);
        }
        /// <summary>
        /// The KeyEventArgs reference is forwarded, so a Python method can set its flags for the
        /// caller to read.
        /// </summary>
        public override void OnKeyDown (System.Windows.Forms.KeyEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnKeyDown", out func)) {
                onKeyDownSite.Target(onKeyDownSite, DefaultContext.Default, func, e);
                return;
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        /// Base key-down handling.
        /// </summary>
        public void CallBaseOnKeyDown(System.Windows.Forms.KeyEventArgs e) {
            base.OnKeyDown(e);
        }
        /// <summary>
        /// Forwarded the same way as OnKeyDown.
        /// </summary>
        public override void OnKeyUp (System.Windows.Forms.KeyEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnKeyUp", out func)) {
                onKeyUpSite.Target(onKeyUpSite, DefaultContext.Default, func, e);
                return;
            }
            base.OnKeyUp(e);
        }
        /// <summary>
        /// Base key-up handling.
        /// </summary>
        public void CallBaseOnKeyUp(System.Windows.Forms.KeyEventArgs e) {
            base.OnKeyUp(e);
        }
        /// <summary>
        /// The KeyPressEventArgs object is passed by reference identity.
        /// </summary>
        public override void OnKeyPress (System.Windows.Forms.KeyPressEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnKeyPress", out func)) {
                onKeyPressSite.Target(onKeyPressSite, DefaultContext.Default, func, e);
                return;
            }
            base.OnKeyPress(e);
        }
        /// <summary>
        /// Base key-press handling.
        /// </summary>
        public void CallBaseOnKeyPress(System.Windows.Forms.KeyPressEventArgs e) {
            base.OnKeyPress(e);
        }
        /// <summary>
        /// The clipboard members Copy, Paste, Cut and their Can queries take no arguments and
        /// convert the Python result to bool.
        /// </summary>
        public override Boolean Copy () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "Copy", out func)) {
                return Converter.ConvertToBoolean(copySite.Target(copySite, DefaultContext.Default, func));
            }
            return base.Copy();
        }
        /// <summary>
        /// Base copy.
        /// </summary>
        public Boolean CallBaseCopy() {
            return base.Copy();
        }
        public override Boolean Paste () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "Paste", out func)) {
                return Converter.ConvertToBoolean(pasteSite.Target(pasteSite, DefaultContext.Default, func));
            }
            return base.Paste();
        }
        /// <summary>
        /// Base paste.
        /// </summary>
        public Boolean CallBasePaste() {
            return base.Paste();
        }
        public override Boolean Cut () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "Cut", out func)) {
                return Converter.ConvertToBoolean(cutSite.Target(cutSite, DefaultContext.Default, func));
            }
            return base.Cut();
        }
        /// <summary>
        /// Base cut.
        /// </summary>
        public Boolean CallBaseCut() {
            return base.Cut();
        }
        public override Boolean CanCopy () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "CanCopy", out func)) {
                return Converter.ConvertToBoolean(canCopySite.Target(canCopySite, DefaultContext.Default, func));
            }
            return base.CanCopy();
        }
        /// <summary>
        /// Base copy check.
        /// </summary>
        public Boolean CallBaseCanCopy() {
            return base.CanCopy();
        }
        public override Boolean CanCut () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "CanCut", out func)) {
                return Converter.ConvertToBoolean(canCutSite.Target(canCutSite, DefaultContext.Default, func));
            }
            return base.CanCut();
        }
        /// <summary>
        /// Base cut check.
        /// </summary>
        public Boolean CallBaseCanCut() {
            return base.CanCut();
        }
        public override Boolean CanPaste () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "CanPaste", out func)) {
                return Converter.ConvertToBoolean(canPasteSite.Target(canPasteSite, DefaultContext.Default, func));
            }
            return base.CanPaste();
        }
        /// <summary>
        /// Base paste check.
        /// </summary>
        public Boolean CallBaseCanPaste() {
            return base.CanPaste();
        }
        /// <summary>
        /// Five arguments: the search string, boxed row and column, options, and the set-cell flag
        /// as a cached boolean. The result is converted to bool.
        /// </summary>
        public override Boolean FindText (System.String find, int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridFindTextOptions options, System.Boolean bSetCell) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "FindText", out func)) {
                return Converter.ConvertToBoolean(findTextSite.Target(findTextSite, DefaultContext.Default, func, find, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), options, (bSetCell)? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False));
            }
            return base.FindText(find, rowIndex, colIndex, options, bSetCell);
        }
        /// <summary>
        /// Base text search.
        /// </summary>
        public Boolean CallBaseFindText(System.String find, int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridFindTextOptions options, System.Boolean bSetCell) {
            return base.FindText(find, rowIndex, colIndex, options, bSetCell);
        }
        /// <summary>
        /// Like FindText, with the replacement string added as the second argument.
        /// </summary>
        public override Boolean ReplaceText (System.String find, System.String replace, int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridFindTextOptions options, System.Boolean bSetCell) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ReplaceText", out func)) {
                return Converter.ConvertToBoolean(replaceTextSite.Target(replaceTextSite, DefaultContext.Default, func, find, replace, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), options, (bSetCell)? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False));
            }
            return base.ReplaceText(find, replace, rowIndex, colIndex, options, bSetCell);
        }
        /// <summary>
        /// Base replace.
        /// </summary>
        public Boolean CallBaseReplaceText(System.String find, System.String replace, int rowIndex, int colIndex, Syncfusion.Windows.Forms.Grid.GridFindTextOptions options, System.Boolean bSetCell) {
            return base.ReplaceText(find, replace, rowIndex, colIndex, options, bSetCell);
        }
        /// <summary>
        /// The replacement string is the only argument.
        /// </summary>
        public override void ReplaceSel (System.String replacement) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ReplaceSel", out func)) {
                replaceSelSite.Target(replaceSelSite, DefaultContext.Default, func, replacement);
                return;
            }
            base.ReplaceSel(replacement);
        }
        /// <summary>
        /// Base selection replacement.
        /// </summary>
        public void CallBaseReplaceSel(System.String replacement) {
            base.ReplaceSel(replacement);
        }
        /// <summary>
        /// The out string comes through an empty StrongBox whose Value starts null. Whatever Value
        /// holds after the Python call becomes strResult, so a Python method that never sets it
        /// yields null alongside its bool result.
        /// </summary>
        public override Boolean GetSelectedText (out string strResult) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetSelectedText", out func)) {
                StrongBox<string> strResult_value = new StrongBox<string>();
                object ret = getSelectedTextSite.Target(getSelectedTextSite, DefaultContext.Default, func, strResult_value);
                strResult = strResult_value.Value;
                return Converter.ConvertToBoolean(ret);
            }
            return base.GetSelectedText(out strResult);
        }
        /// <summary>
        /// Base selected-text query, passing the out parameter straight through.
        /// </summary>
        public Boolean CallBaseGetSelectedText(out string strResult) {
            return base.GetSelectedText(out strResult);
        }
        /// <summary>
        /// Reads the grid held by the base renderer.
        /// </summary>
        public GridControlBase GetBaseGrid() {
            return base.Grid;
        }
        /// <summary>
        /// Uses the same StrongBox round trip as ProcessKeyEventArgs. Here the call's result is not
        /// used; only the message copied back matters.
        /// </summary>
        public override void OnNotifyMsg (ref System.Windows.Forms.Message pMsg) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnNotifyMsg", out func)) {
                StrongBox<System.Windows.Forms.Message> pMsg_value = new StrongBox<System.Windows.Forms.Message>(pMsg);
                object ret = onNotifyMsgSite.Target(onNotifyMsgSite, DefaultContext.Default, func, pMsg_value);
                pMsg = pMsg_value.Value;
                return;
            }
            base.OnNotifyMsg(ref pMsg);
        }
        /// <summary>
        /// Base notify-message handling by reference.
        /// </summary>
        public void CallBaseOnNotifyMsg(ref System.Windows.Forms.Message pMsg) {
            base.OnNotifyMsg(ref pMsg);
        }
        /// <summary>
        /// No arguments; the result is converted to bool.
        /// </summary>
        public override Boolean IsReadOnly () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "IsReadOnly", out func)) {
                return Converter.ConvertToBoolean(isReadOnlySite.Target(isReadOnlySite, DefaultContext.Default, func));
            }
            return base.IsReadOnly();
        }
        /// <summary>
        /// Base read-only check.
        /// </summary>
        public Boolean CallBaseIsReadOnly() {
            return base.IsReadOnly();
        }
        /// <summary>
        /// Reads the base StyleInfo.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.GridStyleInfo GetBaseStyleInfo() {
            return base.StyleInfo;
        }
        /// <summary>
        /// The text is passed, and the Python result is converted to bool.
        /// </summary>
        public override Boolean ValidateString (System.String text) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ValidateString", out func)) {
                return Converter.ConvertToBoolean(validateStringSite.Target(validateStringSite, DefaultContext.Default, func, text));
            }
            return base.ValidateString(text);
        }
        /// <summary>
        /// Base string validation.
        /// </summary>
        public Boolean CallBaseValidateString(System.String text) {
            return base.ValidateString(text);
        }
        /// <summary>
        /// Reads the base ForceRefreshOnActivateCell flag.
        /// </summary>
        public Boolean GetBaseForceRefreshOnActivateCell() {
            return base.ForceRefreshOnActivateCell;
        }
        /// <summary>
        /// Writes that flag on the base directly.
        /// </summary>
        public void SetBaseForceRefreshOnActivateCell(Boolean value) {
            base.ForceRefreshOnActivateCell = value;
        }
        /// <summary>
        /// Reads the base RowIndex.
        /// </summary>
        public int GetBaseRowIndex() {
            return base.RowIndex;
        }
        /// <summary>
        /// Sets the base RowIndex without any Python lookup.
        /// </summary>
        public void SetBaseRowIndex(int value) {
            base.RowIndex = value;
        }
        /// <summary>
        /// Reads the base ColIndex.
        /// </summary>
        public int GetBaseColIndex() {
            return base.ColIndex;
        }
        /// <summary>
        /// Sets the base ColIndex without any Python lookup.
        /// </summary>
        public void SetBaseColIndex(int value) {
            base.ColIndex = value;
        }
        /// <summary>
        /// Row and column are boxed, and the Python result is converted to Cursor with
        /// ConvertToReferenceType before the cast.
        /// </summary>
        public override System.Windows.Forms.Cursor OnGetCursor (int rowIndex, int colIndex) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnGetCursor", out func)) {
                return (System.Windows.Forms.Cursor)Converter.ConvertToReferenceType(onGetCursorSite.Target(onGetCursorSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex)), typeof(System.Windows.Forms.Cursor).TypeHandle);
            }
            return base.OnGetCursor(rowIndex, colIndex);
        }
        /// <summary>
        /// Base cursor choice for the given cell.
        /// </summary>
        public System.Windows.Forms.Cursor CallBaseOnGetCursor(int rowIndex, int colIndex) {
            return base.OnGetCursor(rowIndex, colIndex);
        }
        /// <summary>
        /// Two boxed indices are passed, and the result is ignored.
        /// </summary>
        public override void OnMouseHoverEnter (int rowIndex, int colIndex) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnMouseHoverEnter", out func)) {
                onMouseHoverEnterSite.Target(onMouseHoverEnterSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex));
                return;
            }
            base.OnMouseHoverEnter(rowIndex, colIndex);
        }
        /// <summary>
        /// Base hover-enter handling.
        /// </summary>
        public void CallBaseOnMouseHoverEnter(int rowIndex, int colIndex) {
            base.OnMouseHoverEnter(rowIndex, colIndex);
        }
        /// <summary>
        /// Public passthrough to the base MouseDownTick in both directions, without dispatch.
        /// </summary>
        public Int32 MouseDownTick {
            get { return base.MouseDownTick; }
            set { base.MouseDownTick = value;}
        }
        /// <summary>
        /// Public passthrough to the base MouseDownPoint; the Point is copied on each get and set.
        /// </summary>
        public System.Drawing.Point MouseDownPoint {
            get { return base.MouseDownPoint; }
            set { base.MouseDownPoint = value;}
        }
        /// <summary>
        /// New public method rather than an override; sender and mouse args are forwarded to
        /// Python.
        /// </summary>
        public void ControlMouseDown (object sender, System.Windows.Forms.MouseEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ControlMouseDown", out func)) {
                controlMouseDownSite.Target(controlMouseDownSite, DefaultContext.Default, func, sender, e);
                return;
            }
            base.ControlMouseDown(sender, e);
        }
        /// <summary>
        /// Base control mouse-down handling.
        /// </summary>
        public void CallBaseControlMouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            base.ControlMouseDown(sender, e);
        }
        /// <summary>
        /// Row and column are boxed and passed as two arguments.
        /// </summary>
        public override void OnCancelMode (int rowIndex, int colIndex) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnCancelMode", out func)) {
                onCancelModeSite.Target(onCancelModeSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex));
                return;
            }
            base.OnCancelMode(rowIndex, colIndex);
        }
        /// <summary>
        /// Base cancel-mode handling.
        /// </summary>
        public void CallBaseOnCancelMode(int rowIndex, int colIndex) {
            base.OnCancelMode(rowIndex, colIndex);
        }
        /// <summary>
        /// Public passthrough to the base ClickOverImage flag.
        /// </summary>
        public Boolean ClickOverImage {
            get { return base.ClickOverImage; }
            set { base.ClickOverImage = value;}
        }
        /// <summary>
        /// Reads the base AlwaysRaiseCellClick flag.
        /// </summary>
        public Boolean GetBaseAlwaysRaiseCellClick() {
            return base.AlwaysRaiseCellClick;
        }
        /// <summary>
        /// Writes that flag on the base directly.
        /// </summary>
        public void SetBaseAlwaysRaiseCellClick(Boolean value) {
            base.AlwaysRaiseCellClick = value;
        }
        /// <summary>
        /// Row, column and mouse args are passed, and the result is ignored.
        /// </summary>
        public override void OnClick (int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnClick", out func)) {
                onClickSite.Target(onClickSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), e);
                return;
            }
            base.OnClick(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Base click handling.
        /// </summary>
        public void CallBaseOnClick(int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            base.OnClick(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Dispatched with the same three arguments as OnClick.
        /// </summary>
        public override void OnDoubleClick (int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnDoubleClick", out func)) {
                onDoubleClickSite.Target(onDoubleClickSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), e);
                return;
            }
            base.OnDoubleClick(rowIndex, colIndex, e);
        }
        /// <summary>
        /// Base double-click handling.
        /// </summary>
        public void CallBaseOnDoubleClick(int rowIndex, int colIndex, System.Windows.Forms.MouseEventArgs e) {
            base.OnDoubleClick(rowIndex, colIndex, e);
        }
        /// <summary>
        /// All three integers are boxed, including the button index. Row 0, column 2 and button 1
        /// reach Python as 0, 2 and 1.
        /// </summary>
        public override void OnButtonClicked (int rowIndex, int colIndex, Int32 button) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnButtonClicked", out func)) {
                onButtonClickedSite.Target(onButtonClickedSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), ScriptingRuntimeHelpers.Int32ToObject(button));
                return;
            }
            base.OnButtonClicked(rowIndex, colIndex, button);
        }
        /// <summary>
        /// Base button-click handling.
        /// </summary>
        public void CallBaseOnButtonClicked(int rowIndex, int colIndex, Int32 button) {
            base.OnButtonClicked(rowIndex, colIndex, button);
        }
        /// <summary>
        /// Reads the base DropDownPart.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.IGridDropDownCellImp GetBaseDropDownPart() {
            return base.DropDownPart;
        }
        /// <summary>
        /// Writes the base DropDownPart directly.
        /// </summary>
        public void SetBaseDropDownPart(Syncfusion.Windows.Forms.Grid.IGridDropDownCellImp value) {
            base.DropDownPart = value;
        }
        /// <summary>
        /// Reads the base DropDownButton.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.GridCellButton GetBaseDropDownButton() {
            return base.DropDownButton;
        }
        /// <summary>
        /// Writes the base DropDownButton directly.
        /// </summary>
        public void SetBaseDropDownButton(Syncfusion.Windows.Forms.Grid.GridCellButton value) {
            base.DropDownButton = value;
        }
        /// <summary>
        /// The Python result is converted to IGridDropDownContainer with ConvertToReferenceType,
        /// then cast.
        /// </summary>
        public override Syncfusion.Windows.Forms.Grid.IGridDropDownContainer CreateDropDownContainer () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "CreateDropDownContainer", out func)) {
                return (Syncfusion.Windows.Forms.Grid.IGridDropDownContainer)Converter.ConvertToReferenceType(createDropDownContainerSite.Target(createDropDownContainerSite, DefaultContext.Default, func), typeof(Syncfusion.Windows.Forms.Grid.IGridDropDownContainer).TypeHandle);
            }
            return base.CreateDropDownContainer();
        }
        /// <summary>
        /// Base container creation.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.IGridDropDownContainer CallBaseCreateDropDownContainer() {
            return base.CreateDropDownContainer();
        }
        /// <summary>
        /// No arguments; a Python method replaces the base initialisation.
        /// </summary>
        public override void InitializeDropDownContainer () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "InitializeDropDownContainer", out func)) {
                initializeDropDownContainerSite.Target(initializeDropDownContainerSite, DefaultContext.Default, func);
                return;
            }
            base.InitializeDropDownContainer();
        }
        /// <summary>
        /// Base container initialisation.
        /// </summary>
        public void CallBaseInitializeDropDownContainer() {
            base.InitializeDropDownContainer();
        }
        /// <summary>
        /// Passes the popup child and the close-type enum, boxed, as two arguments.
        /// </summary>
        public override void ChildClosing (Syncfusion.Windows.Forms.IPopupChild childUI, Syncfusion.Windows.Forms.PopupCloseType popupCloseType) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ChildClosing", out func)) {
                childClosingSite.Target(childClosingSite, DefaultContext.Default, func, childUI, popupCloseType);
                return;
            }
            base.ChildClosing(childUI, popupCloseType);
        }
        /// <summary>
        /// Base closing handling.
        /// </summary>
        public void CallBaseChildClosing(Syncfusion.Windows.Forms.IPopupChild childUI, Syncfusion.Windows.Forms.PopupCloseType popupCloseType) {
            base.ChildClosing(childUI, popupCloseType);
        }
        /// <summary>
        /// Forwards sender and closed-event args to Python unchanged.
        /// </summary>
        public override void DropDownContainerCloseDropDown (object sender, Syncfusion.Windows.Forms.PopupClosedEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "DropDownContainerCloseDropDown", out func)) {
                dropDownContainerCloseDropDownSite.Target(dropDownContainerCloseDropDownSite, DefaultContext.Default, func, sender, e);
                return;
            }
            base.DropDownContainerCloseDropDown(sender, e);
        }
        /// <summary>
        /// Base close handling for the container event.
        /// </summary>
        public void CallBaseDropDownContainerCloseDropDown(object sender, Syncfusion.Windows.Forms.PopupClosedEventArgs e) {
            base.DropDownContainerCloseDropDown(sender, e);
        }
        /// <summary>
        /// Forwards sender and args; the base runs only without a Python method.
        /// </summary>
        public override void DropDownContainerShowedDropDown (object sender, System.EventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "DropDownContainerShowedDropDown", out func)) {
                dropDownContainerShowedDropDownSite.Target(dropDownContainerShowedDropDownSite, DefaultContext.Default, func, sender, e);
                return;
            }
            base.DropDownContainerShowedDropDown(sender, e);
        }
        /// <summary>
        /// Base showed handling.
        /// </summary>
        public void CallBaseDropDownContainerShowedDropDown(object sender, System.EventArgs e) {
            base.DropDownContainerShowedDropDown(sender, e);
        }
        /// <summary>
        /// The CancelEventArgs is the same object the caller holds, so a Python method can set
        /// Cancel and the caller will see it.
        /// </summary>
        public override void DropDownContainerShowingDropDown (object sender, System.ComponentModel.CancelEventArgs e) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "DropDownContainerShowingDropDown", out func)) {
                dropDownContainerShowingDropDownSite.Target(dropDownContainerShowingDropDownSite, DefaultContext.Default, func, sender, e);
                return;
            }
            base.DropDownContainerShowingDropDown(sender, e);
        }
        /// <summary>
        /// Base showing handling.
        /// </summary>
        public void CallBaseDropDownContainerShowingDropDown(object sender, System.ComponentModel.CancelEventArgs e) {
            base.DropDownContainerShowingDropDown(sender, e);
        }
        /// <summary>
        /// The ref Size goes through a StrongBox and is copied back after the call. A Python method
        /// can thus resize the drop-down, while the call's result supplies the bool.
        /// </summary>
        public Boolean NotifyShowingDropDown (ref System.Drawing.Size size) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "NotifyShowingDropDown", out func)) {
                StrongBox<System.Drawing.Size> size_value = new StrongBox<System.Drawing.Size>(size);
                object ret = notifyShowingDropDownSite.Target(notifyShowingDropDownSite, DefaultContext.Default, func, size_value);
                size = size_value.Value;
                return Converter.ConvertToBoolean(ret);
            }
            return base.NotifyShowingDropDown(ref size);
        }
        /// <summary>
        /// Base showing notification, passing the size by reference.
        /// </summary>
        public Boolean CallBaseNotifyShowingDropDown(ref System.Drawing.Size size) {
            return base.NotifyShowingDropDown(ref size);
        }
        /// <summary>
        /// Reads the base DropDownContainer.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.IGridDropDownContainer GetBaseDropDownContainer() {
            return base.DropDownContainer;
        }
        /// <summary>
        /// New public method with no arguments; base-typed callers reach the base member instead.
        /// </summary>
        public void NotifyShowedDropDown () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "NotifyShowedDropDown", out func)) {
                notifyShowedDropDownSite.Target(notifyShowedDropDownSite, DefaultContext.Default, func);
                return;
            }
            base.NotifyShowedDropDown();
        }
        /// <summary>
        /// Base showed notification.
        /// </summary>
        public void CallBaseNotifyShowedDropDown() {
            base.NotifyShowedDropDown();
        }
        /// <summary>
        /// The control and the askPopupParent flag, as a cached boolean, are passed. The result is
        /// converted to bool.
        /// </summary>
        public override Boolean IsRelatedControl (System.Windows.Forms.Control control, Boolean askPopupParent) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "IsRelatedControl", out func)) {
                return Converter.ConvertToBoolean(isRelatedControlSite.Target(isRelatedControlSite, DefaultContext.Default, func, control, (askPopupParent)? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False));
            }
            return base.IsRelatedControl(control, askPopupParent);
        }
        /// <summary>
        /// Base related-control check.
        /// </summary>
        public Boolean CallBaseIsRelatedControl(System.Windows.Forms.Control control, Boolean askPopupParent) {
            return base.IsRelatedControl(control, askPopupParent);
        }
        /// <summary>
        /// The scroll reason enum is boxed and passed, and the result is converted to bool.
        /// </summary>
        public override Boolean OnScrollInView (Syncfusion.Windows.Forms.Grid.GridScrollCurrentCellReason reason) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "OnScrollInView", out func)) {
                return Converter.ConvertToBoolean(onScrollInViewSite.Target(onScrollInViewSite, DefaultContext.Default, func, reason));
            }
            return base.OnScrollInView(reason);
        }
        /// <summary>
        /// Base scroll-in-view answer.
        /// </summary>
        public Boolean CallBaseOnScrollInView(Syncfusion.Windows.Forms.Grid.GridScrollCurrentCellReason reason) {
            return base.OnScrollInView(reason);
        }
        /// <summary>
        /// The Python result is converted to GridCurrentCell through ConvertToReferenceType before
        /// the cast.
        /// </summary>
        public override Syncfusion.Windows.Forms.Grid.GridCurrentCell GetNestedCurrentCell () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetNestedCurrentCell", out func)) {
                return (Syncfusion.Windows.Forms.Grid.GridCurrentCell)Converter.ConvertToReferenceType(getNestedCurrentCellSite.Target(getNestedCurrentCellSite, DefaultContext.Default, func), typeof(Syncfusion.Windows.Forms.Grid.GridCurrentCell).TypeHandle);
            }
            return base.GetNestedCurrentCell();
        }
        /// <summary>
        /// Base nested current cell.
        /// </summary>
        public Syncfusion.Windows.Forms.Grid.GridCurrentCell CallBaseGetNestedCurrentCell() {
            return base.GetNestedCurrentCell();
        }
        /// <summary>
        /// No arguments; the result is converted to bool.
        /// </summary>
        public override Boolean ShouldRefreshCurrentCell () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "ShouldRefreshCurrentCell", out func)) {
                return Converter.ConvertToBoolean(shouldRefreshCurrentCellSite.Target(shouldRefreshCurrentCellSite, DefaultContext.Default, func));
            }
            return base.ShouldRefreshCurrentCell();
        }
        /// <summary>
        /// Base refresh answer.
        /// </summary>
        public Boolean CallBaseShouldRefreshCurrentCell() {
            return base.ShouldRefreshCurrentCell();
        }
        /// <summary>
        /// CLR equality is decided by a Python Equals when the class has one; otherwise base.Equals
        /// is used. This path is separate from the ValueEquals member above.
        /// </summary>
        public override Boolean Equals (object obj) {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "Equals", out func)) {
                return Converter.ConvertToBoolean(equalsSite.Target(equalsSite, DefaultContext.Default, func, obj));
            }
            return base.Equals(obj);
        }
        /// <summary>
        /// Base Equals. The parameter is typed as this class, so C# callers can pass only instances
        /// of it.
        /// </summary>
        public Boolean CallBaseEquals(PythonHeaderCellRenderer obj) {
            return base.Equals(obj);
        }
        /// <summary>
        /// The Python result is converted to int and becomes the CLR hash code.
        /// </summary>
        public override Int32 GetHashCode () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "GetHashCode", out func)) {
                return Converter.ConvertToInt32(getHashCodeSite.Target(getHashCodeSite, DefaultContext.Default, func));
            }
            return base.GetHashCode();
        }
        /// <summary>
        /// Base hash code without dispatch.
        /// </summary>
        public Int32 CallBaseGetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Declared public so the clone operation is reachable from outside. A Python
        /// MemberwiseClone takes over if present; otherwise the inherited shallow copy is returned.
        /// </summary>
        public Object MemberwiseClone () {
            Object func;
            if (UserTypeOps.TryGetNonInheritedMethodHelper(ClassType, this, "MemberwiseClone", out func)) {
                return memberwiseCloneSite.Target(memberwiseCloneSite, DefaultContext.Default, func);
            }
            return base.MemberwiseClone();
        }
        /// <summary>
        /// Base shallow copy, bypassing the Python lookup.
        /// </summary>
        public Object CallBaseMemberwiseClone() {
            return base.MemberwiseClone();
        }
    }
    
    
}
