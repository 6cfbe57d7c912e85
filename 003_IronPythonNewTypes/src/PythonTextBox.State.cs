/*
 * Holds the instance state IronPython uses to treat this control as an object of a script class,
 * plus static call sites for calling script methods. Construction goes through the public
 * constructor. It parks the class in a thread-static field, so DynamicType's field initializer can
 * copy it before the control's base constructor runs. The private constructor then clears that
 * field and builds the slot array. After construction, the runtime reads and replaces the class,
 * dictionary, slots and weak-reference state through the explicit interface members, and
 * descriptor, equality and hash requests go to IronPython helpers with this instance. The call
 * sites are built once, in the static constructor, and every instance shares them.
 */
using IronPython.Runtime.Operations;

namespace IronPython.NewTypes {
    /// <summary>
    /// The state of PythonTextBox: the script class, the instance dictionary and slots, and the
    /// call sites its members call, each named after the script method it calls.
    /// </summary>
    public partial class PythonTextBox {
        /// <summary>
        /// The script class being created on this thread. TextBox's own constructor already reads
        /// overridden members such as DefaultSize, so DynamicType takes it before that runs.
        /// </summary>
        [System.ThreadStatic]
        private static IronPython.Runtime.Types.PythonType constructingType;

        /// <summary>
        /// The public constructor assigns constructingType while evaluating its chained-constructor
        /// argument. C# then runs this initializer inside the private constructor, before that
        /// constructor's implicit base call. So the field already holds the class given to the
        /// public constructor from the first line of base construction onward. Only SetPythonType
        /// changes it afterwards.
        /// </summary>
        public IronPython.Runtime.Types.PythonType DynamicType = constructingType;

        /// <summary>
        /// This field has no initializer and no constructor writes it, so it stays null until the
        /// runtime stores a dictionary through ReplaceDict or SetDict. The Dict getter returns
        /// whatever is here, null included.
        /// </summary>
        public IronPython.Runtime.PythonDictionary InstanceDict;

        /// <summary>
        /// The private constructor fills this from the class's slot layout. GetSlotsCreate receives
        /// this field by reference, so the helper it calls can store a different array here.
        /// </summary>
        public object[] Slots;

        /// <summary>
        /// These sites take no arguments besides the callee. Their delegate is site, CodeContext,
        /// callee, result, which is why the static constructor builds each one with
        /// MakeSimpleCallAction(0).
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> getDefaultSizeSite, getForeColorSite, getImeModeBaseSite, getMaxLengthSite, getSelectedTextSite, getSelectionLengthSite, getTextLengthSite, createHandleSite, toStringSite, getAllowDropSite, initLayoutSite, onCreateControlSite;

        /// <summary>
        /// These one-argument sites carry one more object parameter than the zero-argument group:
        /// callee, argument, result. Each is built with MakeSimpleCallAction(1).
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> setForeColorSite, setImeModeBaseSite, setMaxLengthSite, setSelectedTextSite, setSelectionLengthSite, processDialogKeySite, onAcceptsTabChangedSite, onBorderStyleChangedSite, onHideSelectionChangedSite, onModifiedChangedSite, onMouseUpSite, onMultilineChangedSite, onPaddingChangedSite, onReadOnlyChangedSite, onTextChangedSite, getCharFromPositionSite, getCharIndexFromPositionSite, getLineFromCharIndexSite, getPositionFromCharIndexSite, getAccessibilityObjectByIdSite, setAllowDropSite, getStyleSite, isInputCharSite, notifyInvalidateSite, onAutoSizeChangedSite, onBackgroundImageChangedSite, onBackgroundImageLayoutChangedSite, onBindingContextChangedSite, onCausesValidationChangedSite, onContextMenuChangedSite, onContextMenuStripChangedSite, onCursorChangedSite, onDockChangedSite, onEnabledChangedSite, onForeColorChangedSite, onRightToLeftChangedSite, onNotifyMessageSite, onParentBackColorChangedSite, onParentBackgroundImageChangedSite, onParentBindingContextChangedSite, onParentCursorChangedSite, onParentEnabledChangedSite, onParentFontChangedSite, onParentForeColorChangedSite, onParentRightToLeftChangedSite, onParentVisibleChangedSite, onPrintSite, onTabIndexChangedSite, onTabStopChangedSite, onVisibleChangedSite, onParentChangedSite, onClickSite, onClientSizeChangedSite, onControlAddedSite, onControlRemovedSite, onLocationChangedSite, onDoubleClickSite, onDragEnterSite, onDragOverSite, onDragLeaveSite, onDragDropSite, onGiveFeedbackSite, onEnterSite, onHelpRequestedSite;

        /// <summary>
        /// Two-argument sites: callee, two arguments, then the result. They are created with a
        /// count of 2.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>> invokePaintSite, invokePaintBackgroundSite, invokeOnClickSite, invokeGotFocusSite;

        /// <summary>
        /// Single three-argument site: five object parameters made up of callee, three arguments
        /// and the result.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object>> getScaledBoundsSite;

        /// <summary>
        /// Single five-argument site: seven object parameters made up of callee, five arguments and
        /// the result.
        /// </summary>
        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object, object, object>> setBoundsCoreSite;

        /// <summary>
        /// Runs once, before the type is first used, so every site exists before any instance or
        /// static member can reach it. The fields are static, so all instances and all script
        /// classes built on this type share these sites and whatever binding rules the sites cache.
        /// </summary>
        static PythonTextBox() {
            // The number given to MakeSimpleCallAction counts the arguments after the callee. It
            // must equal the object parameters between the callee and the return type in the
            // site's delegate. Here that count is 0, because the delegate lists only the callee
            // and then the result.
            getDefaultSizeSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getForeColorSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getImeModeBaseSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getMaxLengthSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getSelectedTextSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getSelectionLengthSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getTextLengthSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            createHandleSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            toStringSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            getAllowDropSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            initLayoutSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            onCreateControlSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            // From here to the two-argument group, each delegate lists callee, one argument and
            // result. That is 3 − 2 = 1, so the action is built with 1.
            setForeColorSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            setImeModeBaseSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            setMaxLengthSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            setSelectedTextSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            setSelectionLengthSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            processDialogKeySite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onAcceptsTabChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onBorderStyleChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onHideSelectionChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onModifiedChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onMouseUpSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onMultilineChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onPaddingChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onReadOnlyChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onTextChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getCharFromPositionSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getCharIndexFromPositionSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getLineFromCharIndexSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getPositionFromCharIndexSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getAccessibilityObjectByIdSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            setAllowDropSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            getStyleSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            isInputCharSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            notifyInvalidateSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onAutoSizeChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onBackgroundImageChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onBackgroundImageLayoutChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onBindingContextChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onCausesValidationChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onContextMenuChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onContextMenuStripChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onCursorChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onDockChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onEnabledChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onForeColorChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onRightToLeftChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onNotifyMessageSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onParentBackColorChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onParentBackgroundImageChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onParentBindingContextChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onParentCursorChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onParentEnabledChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onParentFontChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onParentForeColorChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onParentRightToLeftChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onParentVisibleChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onPrintSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onTabIndexChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onTabStopChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onVisibleChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onParentChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onClickSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onClientSizeChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onControlAddedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onControlRemovedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onLocationChangedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onDoubleClickSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onDragEnterSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onDragOverSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onDragLeaveSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onDragDropSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onGiveFeedbackSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onEnterSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            onHelpRequestedSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            // Each of these four delegates has four object parameters. Removing the callee and the
            // result leaves 2 arguments, the value passed here.
            invokePaintSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            invokePaintBackgroundSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            invokeOnClickSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            invokeGotFocusSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            // The delegate has five object parameters. Subtracting the callee and the result gives
            // 5 − 2 = 3, matching MakeSimpleCallAction(3).
            getScaledBoundsSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            // The delegate has seven object parameters. Removing the callee and the result leaves
            // 5. Changing only the delegate's parameter list or only this count would leave the
            // two disagreeing.
            setBoundsCoreSite = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(5));
        }

        /// <summary>
        /// The assignment inside the chained-constructor argument is evaluated before the private
        /// constructor starts, and so before its field initializers. That is the only point early
        /// enough for DynamicType's initializer to see cls. The same cls is also passed on, so the
        /// private constructor can lay out slots from it.
        /// </summary>
        public PythonTextBox(IronPython.Runtime.Types.PythonType cls) : this(constructingType = cls, 0) {
        }

        /// <summary>
        /// The int exists only to give this overload a signature different from the public one,
        /// since both take a PythonType; its value is never read. Inside this constructor the order
        /// is: field initializers (DynamicType), then the implicit base constructor, then this
        /// body.
        /// </summary>
        private PythonTextBox(IronPython.Runtime.Types.PythonType cls, int unused) {
            // Cleared once the base constructor has returned, so a later construction on this
            // thread cannot pick up this class. ThreadStatic keeps constructions on other threads
            // from ever seeing it. If the base constructor throws, this line is skipped and the
            // field keeps cls until the next public construction on the thread overwrites it.
            constructingType = null;
            // Uses the cls parameter rather than DynamicType. The slot layout therefore follows
            // the class given at construction, even though both hold the same value at this point.
            Slots = PythonOps.InitializeUserTypeSlots(cls);
        }

        /// <summary>
        /// Hands the runtime the stored dictionary as it stands, so it reflects the latest
        /// ReplaceDict or SetDict. Before either has run, it returns null.
        /// </summary>
        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.Dict {
            get {
                return InstanceDict;
            }
        }

        /// <summary>
        /// Stores the new dictionary with no check and always reports success with true. The
        /// previous dictionary is no longer referenced from this instance.
        /// </summary>
        bool IronPython.Runtime.Types.IPythonObject.ReplaceDict(IronPython.Runtime.PythonDictionary dict) {
            InstanceDict = dict;
            return true;
        }

        /// <summary>
        /// Passes the field by reference, so UserTypeOps.SetDictHelper decides what ends up in
        /// InstanceDict and what is returned to the runtime.
        /// </summary>
        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.SetDict(IronPython.Runtime.PythonDictionary dict) {
            return IronPython.Runtime.Operations.UserTypeOps.SetDictHelper(ref InstanceDict, dict);
        }

        /// <summary>
        /// The runtime asks this for the instance's Python class. It is DynamicType, which equals
        /// the constructing class until SetPythonType replaces it.
        /// </summary>
        IronPython.Runtime.Types.PythonType IronPython.Runtime.Types.IPythonObject.PythonType {
            get {
                return DynamicType;
            }
        }

        /// <summary>
        /// Replaces the class without any check in this method, after which PythonType reports
        /// newType. Slots is not rebuilt here, so the existing slot array stays as it was.
        /// </summary>
        void IronPython.Runtime.Types.IPythonObject.SetPythonType(IronPython.Runtime.Types.PythonType newType) {
            DynamicType = newType;
        }

        /// <summary>
        /// Returns the field as is, with no allocation. Callers that need an array created use
        /// GetSlotsCreate.
        /// </summary>
        object[] IronPython.Runtime.Types.IPythonObject.GetSlots() {
            return Slots;
        }

        /// <summary>
        /// Gives the helper both this instance and the field by reference, so the helper can store
        /// a newly made array into Slots and return it in the same call.
        /// </summary>
        object[] IronPython.Runtime.Types.IPythonObject.GetSlotsCreate() {
            return IronPython.Runtime.Operations.UserTypeOps.GetSlotsCreate(this, ref Slots);
        }

        /// <summary>
        /// DLR binders that meet this object bind through IronPython's user-type meta-object built
        /// for this instance and the given expression. The third argument is passed as null.
        /// </summary>
        System.Dynamic.DynamicMetaObject System.Dynamic.IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            return IronPython.Runtime.Operations.UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }

        /// <summary>
        /// Every ICustomTypeDescriptor member below forwards to CustomTypeDescHelpers with this
        /// instance. Component-model callers such as PropertyGrid therefore get attributes,
        /// properties, events and converters from IronPython's helpers instead of the default
        /// reflection-based descriptor.
        /// </summary>
        System.ComponentModel.AttributeCollection System.ComponentModel.ICustomTypeDescriptor.GetAttributes() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetAttributes(this);
        }

        /// <summary>
        /// Class name comes from the helper, not from the CLR type name of this control.
        /// </summary>
        string System.ComponentModel.ICustomTypeDescriptor.GetClassName() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetClassName(this);
        }

        /// <summary>
        /// Component name is likewise produced by the helper for this instance.
        /// </summary>
        string System.ComponentModel.ICustomTypeDescriptor.GetComponentName() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetComponentName(this);
        }

        /// <summary>
        /// The helper chooses the TypeConverter reported to component-model callers.
        /// </summary>
        System.ComponentModel.TypeConverter System.ComponentModel.ICustomTypeDescriptor.GetConverter() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetConverter(this);
        }

        /// <summary>
        /// The default event is resolved by the helper.
        /// </summary>
        System.ComponentModel.EventDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultEvent() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetDefaultEvent(this);
        }

        /// <summary>
        /// The default property is resolved by the helper.
        /// </summary>
        System.ComponentModel.PropertyDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultProperty() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetDefaultProperty(this);
        }

        /// <summary>
        /// Passes editorBaseType through unchanged, and returns whatever editor object the helper
        /// finds for it.
        /// </summary>
        object System.ComponentModel.ICustomTypeDescriptor.GetEditor(System.Type editorBaseType) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEditor(this, editorBaseType);
        }

        /// <summary>
        /// Overload without a filter. The attribute-filtered overload below forwards its array as
        /// given.
        /// </summary>
        System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEvents(this);
        }

        /// <summary>
        /// The attribute filter array is handed to the helper unchanged, including when it is null
        /// or empty.
        /// </summary>
        System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents(System.Attribute[] attributes) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEvents(this, attributes);
        }

        /// <summary>
        /// Filtered property list, with the attribute array passed on as given.
        /// </summary>
        System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties(System.Attribute[] attributes) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetProperties(this, attributes);
        }

        /// <summary>
        /// Passes the descriptor through and lets the helper decide which object owns the property.
        /// </summary>
        object System.ComponentModel.ICustomTypeDescriptor.GetPropertyOwner(System.ComponentModel.PropertyDescriptor property) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetPropertyOwner(this, property);
        }

        /// <summary>
        /// Unfiltered property list from the same helper.
        /// </summary>
        System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetProperties(this);
        }

        /// <summary>
        /// Hashes through PythonOps.Hash in IronPython's default context. The value therefore
        /// follows the Python hash of this object rather than Object.GetHashCode.
        /// </summary>
        int Microsoft.Scripting.IValueEquality.GetValueHashCode() {
            return IronPython.Runtime.Operations.PythonOps.Hash(IronPython.Runtime.DefaultContext.Default, this);
        }

        /// <summary>
        /// Compares with Python equality through PythonOps.EqualRetBool, which reduces the
        /// comparison result to a bool.
        /// </summary>
        bool Microsoft.Scripting.IValueEquality.ValueEquals(object other) {
            return IronPython.Runtime.Operations.PythonOps.EqualRetBool(this, other);
        }

        /// <summary>
        /// Weak-reference tracking is read, stored and finalized through UserTypeOps helpers that
        /// receive this instance. These three members hold no state of their own.
        /// </summary>
        IronPython.Runtime.WeakRefTracker IronPython.Runtime.IWeakReferenceable.GetWeakRef() {
            return IronPython.Runtime.Operations.UserTypeOps.GetWeakRefHelper(this);
        }

        /// <summary>
        /// Returns the helper's success flag unchanged.
        /// </summary>
        bool IronPython.Runtime.IWeakReferenceable.SetWeakRef(IronPython.Runtime.WeakRefTracker value) {
            return IronPython.Runtime.Operations.UserTypeOps.SetWeakRefHelper(this, value);
        }

        /// <summary>
        /// Hands the tracker to UserTypeOps.SetFinalizerHelper and returns nothing. Whether
        /// anything is stored is up to the helper.
        /// </summary>
        void IronPython.Runtime.IWeakReferenceable.SetFinalizer(IronPython.Runtime.WeakRefTracker value) {
            IronPython.Runtime.Operations.UserTypeOps.SetFinalizerHelper(this, value);
        }
    }
}
