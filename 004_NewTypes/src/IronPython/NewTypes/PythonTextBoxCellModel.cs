/*
 * Lets a Python class derive from the Syncfusion grid text-box cell model and replace its virtual
 * members from Python. Each override asks UserTypeOps whether the instance's Python class supplies
 * a method with the same .NET name. If it does not, the base implementation runs. If it does, the
 * Python function is invoked through a static call site built in the static constructor, and its
 * result is converted back to the .NET return type. Matching Base*, GetBase* and SetBase* members,
 * marked SpecialName, reach the inherited members directly. The IPythonObject, IWeakReferenceable,
 * ICustomTypeDescriptor and IValueEquality members expose the per-instance Python state
 * (PythonClass, InstanceDict, Slots) to the IronPython runtime through helper classes.
 */
namespace IronPython.NewTypes {
    using Microsoft.Scripting.Runtime;
    using Microsoft.Scripting.Utils;
    using IronPython.Runtime;
    using IronPython.Runtime.Operations;
    using IronPython.Runtime.Types;
    using Microsoft.Scripting;
    using Microsoft.Scripting.Ast;
    using System.Runtime.Serialization;
    using System.Dynamic;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using IronPython.Runtime.Binding;
    using Syncfusion.Windows.Forms.Grid;
    /// <summary>
    /// Every override below has the same three steps: look up, call dynamically, convert. A new
    /// virtual member therefore needs a call-site field of the right shape, its creation in the
    /// static constructor, and an override plus Base companion written the same way.
    /// </summary>
    public class PythonTextBoxCellModel : Syncfusion.Windows.Forms.Grid.GridTextBoxCellModel, IPythonObject, IDynamicMetaObjectProvider, ICustomTypeDescriptor, IValueEquality, IWeakReferenceable {
        
        /// <summary>
        /// Python type of this instance. Every override passes it to the method lookup at call
        /// time, so replacing it changes which Python methods later calls find. Both constructors
        /// assign it, but only after the base constructor has returned.
        /// </summary>
        public PythonType PythonClass;
        
        /// <summary>
        /// Python attribute dictionary of the instance. Neither constructor assigns it, so it stays
        /// null until the runtime stores one through ReplaceDict or SetDict.
        /// </summary>
        public PythonDictionary InstanceDict;
        
        /// <summary>
        /// Slot storage built from the Python class by PythonOps.InitializeUserTypeSlots at
        /// construction. GetSlotsCreate passes this field by reference so its helper can assign it.
        /// </summary>
        public object[] Slots;
        
        /// <summary>
        /// One static call site per overridable member, shared by all instances. The delegate takes
        /// the CallSite, the CodeContext, the Python function, then one object per .NET argument,
        /// and returns object. Here that is function, control and result.
        /// </summary>
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object>> createRendererSite;
        
        /// <summary>
        /// Three .NET arguments (style, value, textInfo) give seven type parameters: CallSite,
        /// CodeContext, function, the three arguments and the result. The count must agree with the
        /// MakeSimpleCallAction(3) used to create it.
        /// </summary>
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object>> getFormattedTextSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object, object>> getObjectDataSite;
        
        /// <summary>
        /// Five arguments: graphics, row, column, style and query bounds. Row and column arrive as
        /// boxed ints.
        /// </summary>
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object, object, object>> onQueryPrefferedClientSizeSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object, object>> onQueryCanMergeCellSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object, object>> onQueryCanFloatCellSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object>> onBindingContextChangedSite;
        
        /// <summary>
        /// Takes no argument besides the function; it serves a get_Description method found on the
        /// Python class.
        /// </summary>
        private static CallSite<System.Func<CallSite, CodeContext, object, object>> getDescriptionSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object>> getLocalizedStringSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object, object>> onModelDeserializationSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object>> createCopySite;
        
        /// <summary>
        /// Same shape as the OnQueryPrefferedClientSize site, since both overrides pass the same
        /// five arguments.
        /// </summary>
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object, object, object>> calculatePreferredCellSizeSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object>> applyFormattedTextSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object, object>> getTextSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object, object>> applyTextSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object>> onActiveTextChangedSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object>> getPropertyDescriptorSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object>> getTypeConverterSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object>> CallSiteStoragep;
        
        /// <summary>
        /// Takes one argument because Dispose forwards its disposing flag as a boxed bool.
        /// </summary>
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object>> disposeSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object>> toStringSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object, object>> equalsSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object>> getHashCodeSite;
        
        private static CallSite<System.Func<CallSite, CodeContext, object, object>> memberwiseCloneSite;
        
        /// <summary>
        /// Dynamic operations from DLR languages on this object are bound through
        /// UserTypeOps.GetMetaObjectHelper, which receives this instance and the expression
        /// standing for it.
        /// </summary>
        DynamicMetaObject System.Dynamic.IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            return IronPython.Runtime.Operations.UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }
        
        /// <summary>
        /// Each ICustomTypeDescriptor member has no logic of its own. It hands this instance, plus
        /// any attribute filter, editor type or property descriptor, to the matching
        /// CustomTypeDescHelpers method and returns that answer unchanged.
        /// </summary>
        AttributeCollection System.ComponentModel.ICustomTypeDescriptor.GetAttributes() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetAttributes(this);
        }
        
        string System.ComponentModel.ICustomTypeDescriptor.GetClassName() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetClassName(this);
        }
        
        string System.ComponentModel.ICustomTypeDescriptor.GetComponentName() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetComponentName(this);
        }
        
        TypeConverter System.ComponentModel.ICustomTypeDescriptor.GetConverter() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetConverter(this);
        }
        
        EventDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultEvent() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetDefaultEvent(this);
        }
        
        PropertyDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultProperty() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetDefaultProperty(this);
        }
        
        object System.ComponentModel.ICustomTypeDescriptor.GetEditor(System.Type editorType) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEditor(this, editorType);
        }
        
        EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEvents(this);
        }
        
        EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents(System.Attribute[] attributes) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEvents(this, attributes);
        }
        
        PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetProperties(this);
        }
        
        PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties(System.Attribute[] attributes) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetProperties(this, attributes);
        }
        
        object System.ComponentModel.ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetPropertyOwner(this, pd);
        }
        
        /// <summary>
        /// Hashes through PythonOps.Hash in DefaultContext.Default rather than through the
        /// GetHashCode override below, so the result follows Python hashing for this object.
        /// </summary>
        int Microsoft.Scripting.IValueEquality.GetValueHashCode() {
            return IronPython.Runtime.Operations.PythonOps.Hash(IronPython.Runtime.DefaultContext.Default, this);
        }
        
        /// <summary>
        /// Compares using Python equality reduced to a bool. The Equals override below is a
        /// separate path that looks for a Python method literally named Equals.
        /// </summary>
        bool Microsoft.Scripting.IValueEquality.ValueEquals(object other) {
            return IronPython.Runtime.Operations.PythonOps.EqualRetBool(this, other);
        }
        
        /// <summary>
        /// Returns the field as stored, which is null until a dictionary has been set.
        /// </summary>
        PythonDictionary IronPython.Runtime.Types.IPythonObject.Dict {
            get {
                return this.InstanceDict;
            }
        }
        
        /// <summary>
        /// Accepts any value, null included, and always reports success.
        /// </summary>
        bool IronPython.Runtime.Types.IPythonObject.ReplaceDict(PythonDictionary value) {
            this.InstanceDict = value;
            return true;
        }
        
        PythonDictionary IronPython.Runtime.Types.IPythonObject.SetDict(PythonDictionary value) {
            // The field is passed by reference, so UserTypeOps.SetDictHelper decides what is
            // stored; this method returns whatever the helper returns.
            return IronPython.Runtime.Operations.UserTypeOps.SetDictHelper(ref this.InstanceDict, value);
        }
        
        IronPython.Runtime.Types.PythonType IronPython.Runtime.Types.IPythonObject.PythonType {
            get {
                return this.PythonClass;
            }
        }
        
        void IronPython.Runtime.Types.IPythonObject.SetPythonType(IronPython.Runtime.Types.PythonType value) {
            this.PythonClass = value;
        }
        
        /// <summary>
        /// Returns the field without creating anything; GetSlotsCreate is the variant that lets a
        /// helper assign the field.
        /// </summary>
        object[] IronPython.Runtime.Types.IPythonObject.GetSlots() {
            return this.Slots;
        }
        
        object[] IronPython.Runtime.Types.IPythonObject.GetSlotsCreate() {
            return IronPython.Runtime.Operations.UserTypeOps.GetSlotsCreate(this, ref this.Slots);
        }
        
        WeakRefTracker IronPython.Runtime.IWeakReferenceable.GetWeakRef() {
            // Weak-reference tracking is left to UserTypeOps helpers; this class declares no
            // tracker field of its own.
            return IronPython.Runtime.Operations.UserTypeOps.GetWeakRefHelper(this);
        }
        
        bool IronPython.Runtime.IWeakReferenceable.SetWeakRef(WeakRefTracker value) {
            return IronPython.Runtime.Operations.UserTypeOps.SetWeakRefHelper(this, value);
        }
        
        void IronPython.Runtime.IWeakReferenceable.SetFinalizer(WeakRefTracker value) {
            IronPython.Runtime.Operations.UserTypeOps.SetFinalizerHelper(this, value);
        }
        
        /// <summary>
        /// Standard constructor: the Python class comes first, then the grid handed to the base
        /// model. Because PythonClass is assigned after base(grid) runs, any override entered from
        /// inside the base constructor sees it unset.
        /// </summary>
        public PythonTextBoxCellModel(PythonType cls, GridModel grid) : 
                base(grid) {
            this.PythonClass = cls;
            this.Slots = PythonOps.InitializeUserTypeSlots(cls);
        }
        
        /// <summary>
        /// Deserialization constructor: forwards info and context to the base class and sets
        /// PythonClass and Slots the same way as the grid constructor. InstanceDict is not restored
        /// here.
        /// </summary>
        public PythonTextBoxCellModel(PythonType cls, SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            this.PythonClass = cls;
            this.Slots = PythonOps.InitializeUserTypeSlots(cls);
        }
        
        public override GridCellRendererBase CreateRenderer(GridControlBase control) {
            object func;
            // If the Python class supplies no CreateRenderer, the base renderer is returned. Only
            // control is passed to the call below, so the looked-up func must already be tied to
            // this instance.
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "CreateRenderer", out func) == false)) {
                return base.CreateRenderer(control);
            }
            object ret = IronPython.NewTypes.PythonTextBoxCellModel.createRendererSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.createRendererSite, DefaultContext.Default, func, control);
            // A Python result that is not already a GridCellRendererBase goes through
            // ConvertToReferenceType, so the cast below only sees a value of that type or one
            // produced by the converter.
            if ((ret is GridCellRendererBase) == false) {
                ret = Converter.ConvertToReferenceType(ret, typeof(GridCellRendererBase).TypeHandle);
            }
            return ((GridCellRendererBase)(ret));
        }
        
        [SpecialName()]
        public GridCellRendererBase BaseCreateRenderer(GridControlBase control) {
            return base.CreateRenderer(control);
        }
        
        public override string GetFormattedText(GridStyleInfo style, object value, int textInfo) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "GetFormattedText", out func) == false)) {
                return base.GetFormattedText(style, value, textInfo);
            }
            // textInfo is boxed with Int32ToObject before the call, and whatever the Python method
            // returns is turned into a string by Converter.ConvertToString.
            return Converter.ConvertToString(IronPython.NewTypes.PythonTextBoxCellModel.getFormattedTextSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.getFormattedTextSite, DefaultContext.Default, func, style, value, ScriptingRuntimeHelpers.Int32ToObject(textInfo)));
        }
        
        [SpecialName()]
        public string BaseGetFormattedText(GridStyleInfo style, object value, int textInfo) {
            return base.GetFormattedText(style, value, textInfo);
        }
        
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            object func;
            // When Python supplies GetObjectData, base serialization is skipped entirely. The
            // Python method must call BaseGetObjectData itself if the base data is still to be
            // written.
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "GetObjectData", out func) == false)) {
                base.GetObjectData(info, context);
                return;
            }
            IronPython.NewTypes.PythonTextBoxCellModel.getObjectDataSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.getObjectDataSite, DefaultContext.Default, func, info, context);
        }
        
        [SpecialName()]
        public void BaseGetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
        }
        
        public override Size OnQueryPrefferedClientSize(Graphics g, int rowIndex, int colIndex, GridStyleInfo style, GridQueryBounds queryBounds) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "OnQueryPrefferedClientSize", out func) == false)) {
                return base.OnQueryPrefferedClientSize(g, rowIndex, colIndex, style, queryBounds);
            }
            object ret = IronPython.NewTypes.PythonTextBoxCellModel.onQueryPrefferedClientSizeSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.onQueryPrefferedClientSizeSite, DefaultContext.Default, func, g, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), style, queryBounds);
            // A Size result is unboxed as is; any other value is first passed to
            // Converter.ConvertToValueType with the Size type handle.
            if ((ret is Size) == false) {
                ret = Converter.ConvertToValueType(ret, typeof(Size).TypeHandle);
            }
            return ((Size)(ret));
        }
        
        [SpecialName()]
        public Size BaseOnQueryPrefferedClientSize(Graphics g, int rowIndex, int colIndex, GridStyleInfo style, GridQueryBounds queryBounds) {
            return base.OnQueryPrefferedClientSize(g, rowIndex, colIndex, style, queryBounds);
        }
        
        public override bool OnQueryCanMergeCell(int rowIndex, int colIndex, GridStyleInfo style, GridMergeCellDirection mergeCellDirection) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "OnQueryCanMergeCell", out func) == false)) {
                return base.OnQueryCanMergeCell(rowIndex, colIndex, style, mergeCellDirection);
            }
            // Row and column are boxed, style and direction pass unchanged, and the Python result
            // is coerced with ConvertToBoolean, so any value that converter accepts as a bool is
            // allowed.
            return Converter.ConvertToBoolean(IronPython.NewTypes.PythonTextBoxCellModel.onQueryCanMergeCellSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.onQueryCanMergeCellSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), style, mergeCellDirection));
        }
        
        [SpecialName()]
        public bool BaseOnQueryCanMergeCell(int rowIndex, int colIndex, GridStyleInfo style, GridMergeCellDirection mergeCellDirection) {
            return base.OnQueryCanMergeCell(rowIndex, colIndex, style, mergeCellDirection);
        }
        
        public override bool OnQueryCanFloatCell(int rowIndex, int colIndex, GridStyleInfo style, GridQueryFloatCell query) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "OnQueryCanFloatCell", out func) == false)) {
                return base.OnQueryCanFloatCell(rowIndex, colIndex, style, query);
            }
            return Converter.ConvertToBoolean(IronPython.NewTypes.PythonTextBoxCellModel.onQueryCanFloatCellSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.onQueryCanFloatCellSite, DefaultContext.Default, func, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), style, query));
        }
        
        [SpecialName()]
        public bool BaseOnQueryCanFloatCell(int rowIndex, int colIndex, GridStyleInfo style, GridQueryFloatCell query) {
            return base.OnQueryCanFloatCell(rowIndex, colIndex, style, query);
        }
        
        [SpecialName()]
        public bool GetBaseAllowFloating() {
            return base.AllowFloating;
        }
        
        [SpecialName()]
        public void SetBaseAllowFloating(bool value) {
            base.AllowFloating = value;
        }
        
        [SpecialName()]
        public bool GetBaseAllowMerging() {
            return base.AllowMerging;
        }
        
        [SpecialName()]
        public void SetBaseAllowMerging(bool value) {
            base.AllowMerging = value;
        }
        
        [SpecialName()]
        public bool GetBaseIsDisposing() {
            return base.IsDisposing;
        }
        
        [SpecialName()]
        public bool GetBaseIsDisposed() {
            return base.IsDisposed;
        }
        
        [SpecialName()]
        public bool GetBaseForceCoveredCellFullBounds() {
            return base.ForceCoveredCellFullBounds;
        }
        
        [SpecialName()]
        public void SetBaseForceCoveredCellFullBounds(bool value) {
            base.ForceCoveredCellFullBounds = value;
        }
        
        [SpecialName()]
        public BindingContext GetBaseBindingContext() {
            return base.BindingContext;
        }
        
        [SpecialName()]
        public void SetBaseBindingContext(BindingContext value) {
            base.BindingContext = value;
        }
        
        public override void OnBindingContextChanged(System.EventArgs e) {
            object func;
            // As with GetObjectData, a Python OnBindingContextChanged replaces the base handler
            // completely. The base handler then runs only if Python calls
            // BaseOnBindingContextChanged.
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "OnBindingContextChanged", out func) == false)) {
                base.OnBindingContextChanged(e);
                return;
            }
            IronPython.NewTypes.PythonTextBoxCellModel.onBindingContextChangedSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.onBindingContextChangedSite, DefaultContext.Default, func, e);
        }
        
        [SpecialName()]
        public void BaseOnBindingContextChanged(System.EventArgs e) {
            base.OnBindingContextChanged(e);
        }
        
        public override string Description {
            // Two Python forms are checked in order. First a value named Description found for
            // this instance; then a method named get_Description. Only when both are absent does
            // the base description come back.
            get {
                object value;
                // Checked first, so a Python-level Description attribute wins over a
                // get_Description method when both exist.
                if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "Description", out value) == false)) {
                    object func;
                    if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "get_Description", out func) == false)) {
                        return base.Description;
                    }
                    return Converter.ConvertToString(IronPython.NewTypes.PythonTextBoxCellModel.getDescriptionSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.getDescriptionSite, DefaultContext.Default, func));
                }
                // GetPropertyHelper receives the found value together with this instance, so a
                // descriptor such as a Python property is evaluated against this object before the
                // result becomes a string.
                return Converter.ConvertToString(IronPython.Runtime.Operations.UserTypeOps.GetPropertyHelper(value, this, "Description"));
            }
        }
        
        [SpecialName()]
        public string GetBaseDescription() {
            return base.Description;
        }
        
        public override string GetLocalizedString(string value) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "GetLocalizedString", out func) == false)) {
                return base.GetLocalizedString(value);
            }
            // value is passed through unchanged, and the Python result is converted to a string.
            return Converter.ConvertToString(IronPython.NewTypes.PythonTextBoxCellModel.getLocalizedStringSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.getLocalizedStringSite, DefaultContext.Default, func, value));
        }
        
        [SpecialName()]
        public string BaseGetLocalizedString(string value) {
            return base.GetLocalizedString(value);
        }
        
        public override void OnModelDeserialization(object sender, GridModel model) {
            object func;
            // sender and model go straight to the Python method; when one exists, the base handler
            // is not called.
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "OnModelDeserialization", out func) == false)) {
                base.OnModelDeserialization(sender, model);
                return;
            }
            IronPython.NewTypes.PythonTextBoxCellModel.onModelDeserializationSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.onModelDeserializationSite, DefaultContext.Default, func, sender, model);
        }
        
        [SpecialName()]
        public void BaseOnModelDeserialization(object sender, GridModel model) {
            base.OnModelDeserialization(sender, model);
        }
        
        [SpecialName()]
        public int GetBaseSerializeSchemeVersion() {
            return base.SerializeSchemeVersion;
        }
        
        [SpecialName()]
        public GridModel GetBaseGrid() {
            return base.Grid;
        }
        
        public override GridCellModelBase CreateCopy(GridModel gridModel) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "CreateCopy", out func) == false)) {
                return base.CreateCopy(gridModel);
            }
            // A Python result that is not a GridCellModelBase is run through
            // ConvertToReferenceType before the cast; with no Python CreateCopy, the base copy is
            // returned.
            object ret = IronPython.NewTypes.PythonTextBoxCellModel.createCopySite.Target(IronPython.NewTypes.PythonTextBoxCellModel.createCopySite, DefaultContext.Default, func, gridModel);
            if ((ret is GridCellModelBase) == false) {
                ret = Converter.ConvertToReferenceType(ret, typeof(GridCellModelBase).TypeHandle);
            }
            return ((GridCellModelBase)(ret));
        }
        
        [SpecialName()]
        public GridCellModelBase BaseCreateCopy(GridModel gridModel) {
            return base.CreateCopy(gridModel);
        }
        
        [SpecialName()]
        public Size GetBaseButtonBarSize() {
            return base.ButtonBarSize;
        }
        
        [SpecialName()]
        public void SetBaseButtonBarSize(Size value) {
            base.ButtonBarSize = value;
        }
        
        public override Size CalculatePreferredCellSize(Graphics g, int rowIndex, int colIndex, GridStyleInfo style, GridQueryBounds queryBounds) {
            object func;
            // Same flow as OnQueryPrefferedClientSize: five arguments, row and column boxed,
            // result forced to Size.
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "CalculatePreferredCellSize", out func) == false)) {
                return base.CalculatePreferredCellSize(g, rowIndex, colIndex, style, queryBounds);
            }
            object ret = IronPython.NewTypes.PythonTextBoxCellModel.calculatePreferredCellSizeSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.calculatePreferredCellSizeSite, DefaultContext.Default, func, g, ScriptingRuntimeHelpers.Int32ToObject(rowIndex), ScriptingRuntimeHelpers.Int32ToObject(colIndex), style, queryBounds);
            if ((ret is Size) == false) {
                ret = Converter.ConvertToValueType(ret, typeof(Size).TypeHandle);
            }
            return ((Size)(ret));
        }
        
        [SpecialName()]
        public Size BaseCalculatePreferredCellSize(Graphics g, int rowIndex, int colIndex, GridStyleInfo style, GridQueryBounds queryBounds) {
            return base.CalculatePreferredCellSize(g, rowIndex, colIndex, style, queryBounds);
        }
        
        [SpecialName()]
        public static string GetMeasureEmptyCellString() {
            return GridCellModelBase.MeasureEmptyCellString;
        }
        
        [SpecialName()]
        public static void SetMeasureEmptyCellString(string value) {
            GridCellModelBase.MeasureEmptyCellString = value;
        }
        
        public override bool ApplyFormattedText(GridStyleInfo style, string text, int textInfo) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "ApplyFormattedText", out func) == false)) {
                return base.ApplyFormattedText(style, text, textInfo);
            }
            // style and text pass unchanged, textInfo is boxed, and the Python result becomes a
            // bool through ConvertToBoolean.
            return Converter.ConvertToBoolean(IronPython.NewTypes.PythonTextBoxCellModel.applyFormattedTextSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.applyFormattedTextSite, DefaultContext.Default, func, style, text, ScriptingRuntimeHelpers.Int32ToObject(textInfo)));
        }
        
        [SpecialName()]
        public bool BaseApplyFormattedText(GridStyleInfo style, string text, int textInfo) {
            return base.ApplyFormattedText(style, text, textInfo);
        }
        
        public override string GetText(GridStyleInfo style, object value) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "GetText", out func) == false)) {
                return base.GetText(style, value);
            }
            // Any Python return value is converted to a string; without a Python GetText, the base
            // text is returned.
            return Converter.ConvertToString(IronPython.NewTypes.PythonTextBoxCellModel.getTextSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.getTextSite, DefaultContext.Default, func, style, value));
        }
        
        [SpecialName()]
        public string BaseGetText(GridStyleInfo style, object value) {
            return base.GetText(style, value);
        }
        
        public override bool ApplyText(GridStyleInfo style, string text) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "ApplyText", out func) == false)) {
                return base.ApplyText(style, text);
            }
            // The Python result decides the returned bool after ConvertToBoolean; style and text
            // are passed without conversion.
            return Converter.ConvertToBoolean(IronPython.NewTypes.PythonTextBoxCellModel.applyTextSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.applyTextSite, DefaultContext.Default, func, style, text));
        }
        
        [SpecialName()]
        public bool BaseApplyText(GridStyleInfo style, string text) {
            return base.ApplyText(style, text);
        }
        
        public override void OnActiveTextChanged(GridCellEventArgs e) {
            object func;
            // When Python supplies OnActiveTextChanged, the base handler is not run unless Python
            // calls BaseOnActiveTextChanged.
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "OnActiveTextChanged", out func) == false)) {
                base.OnActiveTextChanged(e);
                return;
            }
            IronPython.NewTypes.PythonTextBoxCellModel.onActiveTextChangedSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.onActiveTextChangedSite, DefaultContext.Default, func, e);
        }
        
        [SpecialName()]
        public void BaseOnActiveTextChanged(GridCellEventArgs e) {
            base.OnActiveTextChanged(e);
        }
        
        public override PropertyDescriptor GetPropertyDescriptor(GridStyleInfo style) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "GetPropertyDescriptor", out func) == false)) {
                return base.GetPropertyDescriptor(style);
            }
            object ret = IronPython.NewTypes.PythonTextBoxCellModel.getPropertyDescriptorSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.getPropertyDescriptorSite, DefaultContext.Default, func, style);
            // Coerced to PropertyDescriptor through ConvertToReferenceType when the Python result
            // is not one already.
            if ((ret is PropertyDescriptor) == false) {
                ret = Converter.ConvertToReferenceType(ret, typeof(PropertyDescriptor).TypeHandle);
            }
            return ((PropertyDescriptor)(ret));
        }
        
        [SpecialName()]
        public PropertyDescriptor BaseGetPropertyDescriptor(GridStyleInfo style) {
            return base.GetPropertyDescriptor(style);
        }
        
        public override TypeConverter GetTypeConverter(GridStyleInfo style) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "GetTypeConverter", out func) == false)) {
                return base.GetTypeConverter(style);
            }
            object ret = IronPython.NewTypes.PythonTextBoxCellModel.getTypeConverterSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.getTypeConverterSite, DefaultContext.Default, func, style);
            // Same coercion as GetPropertyDescriptor, targeting TypeConverter.
            if ((ret is TypeConverter) == false) {
                ret = Converter.ConvertToReferenceType(ret, typeof(TypeConverter).TypeHandle);
            }
            return ((TypeConverter)(ret));
        }
        
        [SpecialName()]
        public TypeConverter BaseGetTypeConverter(GridStyleInfo style) {
            return base.GetTypeConverter(style);
        }
        
        public override void Dispose(bool disposing) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "Dispose", out func) == false)) {
                base.Dispose(disposing);
                return;
            }
            // disposing is sent as the shared boxed ScriptingRuntimeHelpers.True or False. When
            // Python supplies Dispose, base.Dispose(disposing) is not called here, so releasing
            // base resources depends on the Python method calling BaseDispose.
            IronPython.NewTypes.PythonTextBoxCellModel.disposeSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.disposeSite, DefaultContext.Default, func, ((disposing) ? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False));
        }
        
        [SpecialName()]
        public void BaseDispose(bool disposing) {
            base.Dispose(disposing);
        }
        
        public override string ToString() {
            object func;
            // Looks for a Python method literally named ToString; its result is converted to a
            // string, and without one the base ToString runs.
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "ToString", out func) == false)) {
                return base.ToString();
            }
            return Converter.ConvertToString(IronPython.NewTypes.PythonTextBoxCellModel.toStringSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.toStringSite, DefaultContext.Default, func));
        }
        
        [SpecialName()]
        public string BaseToString() {
            return base.ToString();
        }
        
        public override bool Equals(object obj) {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "Equals", out func) == false)) {
                return base.Equals(obj);
            }
            // The Python Equals receives only obj, and its result is converted to bool. This
            // lookup is independent of the GetHashCode override below and of ValueEquals above.
            return Converter.ConvertToBoolean(IronPython.NewTypes.PythonTextBoxCellModel.equalsSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.equalsSite, DefaultContext.Default, func, obj));
        }
        
        [SpecialName()]
        public bool BaseEquals(PythonTextBoxCellModel obj) {
            return base.Equals(obj);
        }
        
        public override int GetHashCode() {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "GetHashCode", out func) == false)) {
                return base.GetHashCode();
            }
            // The Python result is narrowed with Converter.ConvertToInt32; with no Python
            // GetHashCode, the base hash is used.
            return Converter.ConvertToInt32(IronPython.NewTypes.PythonTextBoxCellModel.getHashCodeSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.getHashCodeSite, DefaultContext.Default, func));
        }
        
        [SpecialName()]
        public int BaseGetHashCode() {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Declared as a new public method rather than an override, so calls made from base class
        /// code still reach the inherited MemberwiseClone; only calls on this type consult Python.
        /// The Python result is returned as is, with no conversion.
        /// </summary>
        public object MemberwiseClone() {
            object func;
            if ((IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(this.PythonClass, this, "MemberwiseClone", out func) == false)) {
                return base.MemberwiseClone();
            }
            return IronPython.NewTypes.PythonTextBoxCellModel.memberwiseCloneSite.Target(IronPython.NewTypes.PythonTextBoxCellModel.memberwiseCloneSite, DefaultContext.Default, func);
        }
        
        [SpecialName()]
        public object BaseMemberwiseClone() {
            return base.MemberwiseClone();
        }
        
        static PythonTextBoxCellModel() {
            // Each site is created once, before any instance exists. Every MakeSimpleCallAction
            // count equals the number of .NET arguments the matching override passes after the
            // function. Here CreateRenderer passes only control, hence 1.
            IronPython.NewTypes.PythonTextBoxCellModel.createRendererSite = CallSite<System.Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            // GetFormattedText passes style, value and textInfo, hence 3, matching the three extra
            // object parameters in the site's delegate type.
            IronPython.NewTypes.PythonTextBoxCellModel.getFormattedTextSite = CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            IronPython.NewTypes.PythonTextBoxCellModel.getObjectDataSite = CallSite<System.Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            // Five for graphics, row, column, style and query bounds, matching the five extra
            // object parameters declared for this site.
            IronPython.NewTypes.PythonTextBoxCellModel.onQueryPrefferedClientSizeSite = CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(5));
            IronPython.NewTypes.PythonTextBoxCellModel.onQueryCanMergeCellSite = CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(4));
            IronPython.NewTypes.PythonTextBoxCellModel.onQueryCanFloatCellSite = CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(4));
            IronPython.NewTypes.PythonTextBoxCellModel.onBindingContextChangedSite = CallSite<System.Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            // Zero because the get_Description call passes nothing but the function itself.
            IronPython.NewTypes.PythonTextBoxCellModel.getDescriptionSite = CallSite<System.Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            IronPython.NewTypes.PythonTextBoxCellModel.getLocalizedStringSite = CallSite<System.Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            IronPython.NewTypes.PythonTextBoxCellModel.onModelDeserializationSite = CallSite<System.Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            IronPython.NewTypes.PythonTextBoxCellModel.createCopySite = CallSite<System.Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            IronPython.NewTypes.PythonTextBoxCellModel.calculatePreferredCellSizeSite = CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(5));
            IronPython.NewTypes.PythonTextBoxCellModel.applyFormattedTextSite = CallSite<System.Func<CallSite, CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            IronPython.NewTypes.PythonTextBoxCellModel.getTextSite = CallSite<System.Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            IronPython.NewTypes.PythonTextBoxCellModel.applyTextSite = CallSite<System.Func<CallSite, CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            IronPython.NewTypes.PythonTextBoxCellModel.onActiveTextChangedSite = CallSite<System.Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            IronPython.NewTypes.PythonTextBoxCellModel.getPropertyDescriptorSite = CallSite<System.Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            IronPython.NewTypes.PythonTextBoxCellModel.getTypeConverterSite = CallSite<System.Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            IronPython.NewTypes.PythonTextBoxCellModel.CallSiteStoragep = CallSite<System.Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            IronPython.NewTypes.PythonTextBoxCellModel.disposeSite = CallSite<System.Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            // ToString, GetHashCode and MemberwiseClone pass no arguments, so their sites are
            // created with 0.
            IronPython.NewTypes.PythonTextBoxCellModel.toStringSite = CallSite<System.Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            IronPython.NewTypes.PythonTextBoxCellModel.equalsSite = CallSite<System.Func<CallSite, CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            IronPython.NewTypes.PythonTextBoxCellModel.getHashCodeSite = CallSite<System.Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            IronPython.NewTypes.PythonTextBoxCellModel.memberwiseCloneSite = CallSite<System.Func<CallSite, CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
        }
    }
}
