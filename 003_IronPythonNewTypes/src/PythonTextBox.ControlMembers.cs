/*
 * Lets a Python class derived from the WinForms TextBox take over the control's overridable
 * members and several protected helpers. Each member asks
 * UserTypeOps.TryGetNonInheritedMethodHelper for a Python method, passing DynamicType, the
 * instance and the member's own name. When one is found, the method runs through a dynamic call
 * site with DefaultContext.Default, and any result is converted back to the CLR return type;
 * otherwise the TextBox base implementation runs. Every member has a SpecialName-marked Base twin
 * that calls the base implementation directly, so a Python method can reach WinForms without being
 * dispatched back into itself.
 */
using System;
using Microsoft.Scripting.Generation;
using Microsoft.Scripting.Runtime;
using Microsoft.Scripting;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Exceptions;
using IronPython.Runtime;
using SpecialName = System.Runtime.CompilerServices.SpecialNameAttribute;
namespace IronPython.NewTypes {
    public partial class PythonTextBox : System.Windows.Forms.TextBox, IronPython.Runtime.Types.IPythonObject, System.Dynamic.IDynamicMetaObjectProvider, System.ComponentModel.ICustomTypeDescriptor, Microsoft.Scripting.IValueEquality, IronPython.Runtime.IWeakReferenceable {
        /// <summary>
        /// When the Python type supplies GetScaledBounds, its result fully replaces the base
        /// scaling computation for the same three arguments. The default scaling then runs only if
        /// the Python code calls BaseGetScaledBounds itself.
        /// </summary>
        protected override System.Drawing.Rectangle GetScaledBounds(System.Drawing.Rectangle bounds, System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified) {
            object func;
            // The lookup repeats on every call and nothing is stored between calls here. func
            // holds a usable callable only when the helper returns true.
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "GetScaledBounds", out func)) {
                // The site's Target delegate takes the site itself as its first argument, as DLR
                // call sites require, followed by the code context, the Python callable and the
                // original arguments in order.
                object ret = getScaledBoundsSite.Target(getScaledBoundsSite, IronPython.Runtime.DefaultContext.Default, func, bounds, factor, specified);
                // A boxed Rectangle passes straight through without conversion. Any other value,
                // including null, goes through ConvertToValueType with Rectangle's type handle,
                // because the unboxing cast on the return line accepts only a boxed Rectangle.
                if (!(ret is System.Drawing.Rectangle)) {
                    ret = IronPython.Runtime.Converter.ConvertToValueType(ret, typeof(System.Drawing.Rectangle).TypeHandle);
                }
                return (System.Drawing.Rectangle)ret;
            }
            // Reached only when no Python method was found. The arguments go to TextBox's own
            // implementation unchanged.
            return base.GetScaledBounds(bounds, factor, specified);
        }

        /// <summary>
        /// Runs the base scaling with no Python lookup. A Python GetScaledBounds that called the
        /// overriding member instead would find itself again and recurse, so this twin is how it
        /// reaches the default result.
        /// </summary>
        [SpecialName]
        public System.Drawing.Rectangle BaseGetScaledBounds(System.Drawing.Rectangle bounds, System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified) {
            return base.GetScaledBounds(bounds, factor, specified);
        }
        /// <summary>
        /// Declared without override, so this hides the base GetStyle rather than replacing it.
        /// Only calls bound to PythonTextBox reach the Python lookup; calls made inside the
        /// WinForms base classes still bind to Control's own GetStyle.
        /// </summary>
        public bool GetStyle(System.Windows.Forms.ControlStyles flag) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "GetStyle", out func)) {
                // Converter.ConvertToBoolean turns the call-site result into a bool. The Python
                // method therefore need not return a CLR bool, as long as the converter accepts
                // the value it returns.
                return IronPython.Runtime.Converter.ConvertToBoolean(getStyleSite.Target(getStyleSite, IronPython.Runtime.DefaultContext.Default, func, flag));
            }
            return base.GetStyle(flag);
        }

        /// <summary>
        /// Direct query of the base control styles. A Python GetStyle should use this to get the
        /// default answer without dispatching back into itself.
        /// </summary>
        [SpecialName]
        public bool BaseGetStyle(System.Windows.Forms.ControlStyles flag) {
            return base.GetStyle(flag);
        }
        /// <summary>
        /// Void members like this one discard whatever the Python method returns and leave straight
        /// after the call. The base InitLayout therefore runs only if the Python method calls
        /// BaseInitLayout.
        /// </summary>
        protected override void InitLayout() {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "InitLayout", out func)) {
                // No arguments besides the context and the callable, since InitLayout takes none.
                initLayoutSite.Target(initLayoutSite, IronPython.Runtime.DefaultContext.Default, func);
                return;
            }
            base.InitLayout();
        }

        /// <summary>
        /// Performs the base layout initialisation with no Python lookup in between.
        /// </summary>
        [SpecialName]
        public void BaseInitLayout() {
            base.InitLayout();
        }
        /// <summary>
        /// Public and without override, so this hides the protected InvokePaint. Both the target
        /// control and the PaintEventArgs are forwarded to the Python method exactly as received.
        /// </summary>
        public void InvokePaint(System.Windows.Forms.Control c, System.Windows.Forms.PaintEventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "InvokePaint", out func)) {
                invokePaintSite.Target(invokePaintSite, IronPython.Runtime.DefaultContext.Default, func, c, e);
                return;
            }
            // Without a Python method, the call behaves as the base InvokePaint with the same
            // control and event arguments.
            base.InvokePaint(c, e);
        }

        /// <summary>
        /// Accepts a PythonTextBox rather than any Control, so only this type (or null) can be
        /// passed through the twin. The cast widens it back to Control and always succeeds.
        /// </summary>
        [SpecialName]
        public void BaseInvokePaint(PythonTextBox c, System.Windows.Forms.PaintEventArgs e) {
            base.InvokePaint((System.Windows.Forms.Control)c, e);
        }
        /// <summary>
        /// Uses its own call site, like every dispatching member here. A DLR site caches bindings
        /// for the argument types it has seen, so sharing one across different signatures would mix
        /// unrelated cases.
        /// </summary>
        public void InvokePaintBackground(System.Windows.Forms.Control c, System.Windows.Forms.PaintEventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "InvokePaintBackground", out func)) {
                invokePaintBackgroundSite.Target(invokePaintBackgroundSite, IronPython.Runtime.DefaultContext.Default, func, c, e);
                return;
            }
            base.InvokePaintBackground(c, e);
        }

        /// <summary>
        /// Like BaseInvokePaint, narrows the control parameter to PythonTextBox and widens it back
        /// for the base call.
        /// </summary>
        [SpecialName]
        public void BaseInvokePaintBackground(PythonTextBox c, System.Windows.Forms.PaintEventArgs e) {
            base.InvokePaintBackground((System.Windows.Forms.Control)c, e);
        }
        /// <summary>
        /// Lets Python decide whether a typed character is treated as input by the control itself.
        /// The character is passed as a CLR char and the answer comes back through the boolean
        /// converter.
        /// </summary>
        protected override bool IsInputChar(char charCode) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "IsInputChar", out func)) {
                // A Python result of a type the converter accepts is returned as a bool. The base
                // IsInputChar is not consulted on this path at all.
                return IronPython.Runtime.Converter.ConvertToBoolean(isInputCharSite.Target(isInputCharSite, IronPython.Runtime.DefaultContext.Default, func, charCode));
            }
            return base.IsInputChar(charCode);
        }

        /// <summary>
        /// Returns the base decision for the character. A Python IsInputChar can use this for
        /// characters it does not handle specially.
        /// </summary>
        [SpecialName]
        public bool BaseIsInputChar(char charCode) {
            return base.IsInputChar(charCode);
        }
        /// <summary>
        /// Rectangle is a struct, so the Python method receives its own boxed copy. Changes it
        /// makes to that copy do not reach the caller or the base notification.
        /// </summary>
        protected override void NotifyInvalidate(System.Drawing.Rectangle invalidatedArea) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "NotifyInvalidate", out func)) {
                notifyInvalidateSite.Target(notifyInvalidateSite, IronPython.Runtime.DefaultContext.Default, func, invalidatedArea);
                return;
            }
            base.NotifyInvalidate(invalidatedArea);
        }

        /// <summary>
        /// Sends the invalidated area straight to the base notification with no Python lookup.
        /// </summary>
        [SpecialName]
        public void BaseNotifyInvalidate(System.Drawing.Rectangle invalidatedArea) {
            base.NotifyInvalidate(invalidatedArea);
        }
        /// <summary>
        /// Hides the protected InvokeOnClick without overriding it. If a Python method is found, no
        /// click is delivered to toInvoke unless that method passes the call on, for instance
        /// through BaseInvokeOnClick.
        /// </summary>
        public void InvokeOnClick(System.Windows.Forms.Control toInvoke, System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "InvokeOnClick", out func)) {
                invokeOnClickSite.Target(invokeOnClickSite, IronPython.Runtime.DefaultContext.Default, func, toInvoke, e);
                return;
            }
            base.InvokeOnClick(toInvoke, e);
        }

        /// <summary>
        /// The parameter type limits the target to a PythonTextBox. The widening cast then matches
        /// the base method's Control parameter.
        /// </summary>
        [SpecialName]
        public void BaseInvokeOnClick(PythonTextBox toInvoke, System.EventArgs e) {
            base.InvokeOnClick((System.Windows.Forms.Control)toInvoke, e);
        }
        /// <summary>
        /// The change-notification members from here on share one shape: a Python method found by
        /// name runs instead of the base method. The base method is the WinForms step that raises
        /// the matching public event, so subscribers are notified only if the Python code calls the
        /// Base twin.
        /// </summary>
        protected override void OnAutoSizeChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnAutoSizeChanged", out func)) {
                onAutoSizeChangedSite.Target(onAutoSizeChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnAutoSizeChanged(e);
        }

        /// <summary>
        /// Raises the base notification directly. It is never routed through the Python lookup, so
        /// calling it from Python cannot recurse.
        /// </summary>
        [SpecialName]
        public void BaseOnAutoSizeChanged(System.EventArgs e) {
            base.OnAutoSizeChanged(e);
        }
        /// <summary>
        /// The string passed to the lookup must match the Python method name exactly. If it did
        /// not, the lookup would miss and the base method would run as if Python defined nothing.
        /// </summary>
        protected override void OnBackgroundImageChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnBackgroundImageChanged", out func)) {
                onBackgroundImageChangedSite.Target(onBackgroundImageChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnBackgroundImageChanged(e);
        }

        /// <summary>
        /// Base background-image notification without dispatch.
        /// </summary>
        [SpecialName]
        public void BaseOnBackgroundImageChanged(System.EventArgs e) {
            base.OnBackgroundImageChanged(e);
        }
        /// <summary>
        /// e is forwarded as the same EventArgs object the caller passed, not a copy.
        /// </summary>
        protected override void OnBackgroundImageLayoutChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnBackgroundImageLayoutChanged", out func)) {
                onBackgroundImageLayoutChangedSite.Target(onBackgroundImageLayoutChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnBackgroundImageLayoutChanged(e);
        }

        /// <summary>
        /// Reaches the base layout-change notification directly.
        /// </summary>
        [SpecialName]
        public void BaseOnBackgroundImageLayoutChanged(System.EventArgs e) {
            base.OnBackgroundImageLayoutChanged(e);
        }
        /// <summary>
        /// A Python override that never calls BaseOnBindingContextChanged leaves the base TextBox
        /// without this notification for that change.
        /// </summary>
        protected override void OnBindingContextChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnBindingContextChanged", out func)) {
                onBindingContextChangedSite.Target(onBindingContextChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnBindingContextChanged(e);
        }

        /// <summary>
        /// Direct base call with no lookup, so it never re-enters the Python method.
        /// </summary>
        [SpecialName]
        public void BaseOnBindingContextChanged(System.EventArgs e) {
            base.OnBindingContextChanged(e);
        }
        /// <summary>
        /// Dispatches under the name OnCausesValidationChanged. When the Python method returns, the
        /// member returns at once without touching the base.
        /// </summary>
        protected override void OnCausesValidationChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnCausesValidationChanged", out func)) {
                onCausesValidationChangedSite.Target(onCausesValidationChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnCausesValidationChanged(e);
        }

        /// <summary>
        /// Base notification for the validation flag change, bypassing Python.
        /// </summary>
        [SpecialName]
        public void BaseOnCausesValidationChanged(System.EventArgs e) {
            base.OnCausesValidationChanged(e);
        }
        /// <summary>
        /// Dispatches through onContextMenuChangedSite. This site is separate from the one used for
        /// the context-menu-strip notification below.
        /// </summary>
        protected override void OnContextMenuChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnContextMenuChanged", out func)) {
                onContextMenuChangedSite.Target(onContextMenuChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnContextMenuChanged(e);
        }

        /// <summary>
        /// Base context-menu notification with no Python dispatch.
        /// </summary>
        [SpecialName]
        public void BaseOnContextMenuChanged(System.EventArgs e) {
            base.OnContextMenuChanged(e);
        }
        /// <summary>
        /// Same dispatch shape, keyed by the name OnContextMenuStripChanged.
        /// </summary>
        protected override void OnContextMenuStripChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnContextMenuStripChanged", out func)) {
                onContextMenuStripChangedSite.Target(onContextMenuStripChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnContextMenuStripChanged(e);
        }

        /// <summary>
        /// Base context-menu-strip notification, called directly.
        /// </summary>
        [SpecialName]
        public void BaseOnContextMenuStripChanged(System.EventArgs e) {
            base.OnContextMenuStripChanged(e);
        }
        /// <summary>
        /// A Python OnCursorChanged replaces the base step entirely for this instance's type.
        /// </summary>
        protected override void OnCursorChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnCursorChanged", out func)) {
                onCursorChangedSite.Target(onCursorChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnCursorChanged(e);
        }

        /// <summary>
        /// Base cursor notification, with no lookup.
        /// </summary>
        [SpecialName]
        public void BaseOnCursorChanged(System.EventArgs e) {
            base.OnCursorChanged(e);
        }
        /// <summary>
        /// Python sees the dock change as a single EventArgs argument, exactly as the base method
        /// would.
        /// </summary>
        protected override void OnDockChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnDockChanged", out func)) {
                onDockChangedSite.Target(onDockChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnDockChanged(e);
        }

        /// <summary>
        /// Calls the base dock notification directly.
        /// </summary>
        [SpecialName]
        public void BaseOnDockChanged(System.EventArgs e) {
            base.OnDockChanged(e);
        }
        /// <summary>
        /// When Python handles this notification, the base method is skipped, along with whatever
        /// it does for the enabled state.
        /// </summary>
        protected override void OnEnabledChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnEnabledChanged", out func)) {
                onEnabledChangedSite.Target(onEnabledChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Base enabled-state notification without dispatch.
        /// </summary>
        [SpecialName]
        public void BaseOnEnabledChanged(System.EventArgs e) {
            base.OnEnabledChanged(e);
        }
        /// <summary>
        /// Dispatched by name to Python when present; otherwise falls to the base method.
        /// </summary>
        protected override void OnForeColorChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnForeColorChanged", out func)) {
                onForeColorChangedSite.Target(onForeColorChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnForeColorChanged(e);
        }

        /// <summary>
        /// Direct base call for the foreground colour change.
        /// </summary>
        [SpecialName]
        public void BaseOnForeColorChanged(System.EventArgs e) {
            base.OnForeColorChanged(e);
        }
        /// <summary>
        /// Same name-based dispatch, for the right-to-left setting.
        /// </summary>
        protected override void OnRightToLeftChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnRightToLeftChanged", out func)) {
                onRightToLeftChangedSite.Target(onRightToLeftChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnRightToLeftChanged(e);
        }

        /// <summary>
        /// Base right-to-left notification, bypassing Python.
        /// </summary>
        [SpecialName]
        public void BaseOnRightToLeftChanged(System.EventArgs e) {
            base.OnRightToLeftChanged(e);
        }
        /// <summary>
        /// Message is a struct, so the Python method receives a boxed copy. Any fields it changes
        /// are not seen by the caller.
        /// </summary>
        protected override void OnNotifyMessage(System.Windows.Forms.Message m) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnNotifyMessage", out func)) {
                onNotifyMessageSite.Target(onNotifyMessageSite, IronPython.Runtime.DefaultContext.Default, func, m);
                return;
            }
            base.OnNotifyMessage(m);
        }

        /// <summary>
        /// Passes its own copy of the message to the base handler.
        /// </summary>
        [SpecialName]
        public void BaseOnNotifyMessage(System.Windows.Forms.Message m) {
            base.OnNotifyMessage(m);
        }
        /// <summary>
        /// The OnParent members from here receive an EventArgs and are dispatched by name like the
        /// others. Each falls back to the base method when the Python type has no method of that
        /// name.
        /// </summary>
        protected override void OnParentBackColorChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnParentBackColorChanged", out func)) {
                onParentBackColorChangedSite.Target(onParentBackColorChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnParentBackColorChanged(e);
        }

        /// <summary>
        /// Base handling of the parent back-colour change, called directly.
        /// </summary>
        [SpecialName]
        public void BaseOnParentBackColorChanged(System.EventArgs e) {
            base.OnParentBackColorChanged(e);
        }
        /// <summary>
        /// Name-based dispatch for the parent background-image notification.
        /// </summary>
        protected override void OnParentBackgroundImageChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnParentBackgroundImageChanged", out func)) {
                onParentBackgroundImageChangedSite.Target(onParentBackgroundImageChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnParentBackgroundImageChanged(e);
        }

        /// <summary>
        /// Base parent background-image handler, no lookup.
        /// </summary>
        [SpecialName]
        public void BaseOnParentBackgroundImageChanged(System.EventArgs e) {
            base.OnParentBackgroundImageChanged(e);
        }
        /// <summary>
        /// If Python handles this, the base propagation step for the parent's binding context does
        /// not run unless BaseOnParentBindingContextChanged is called.
        /// </summary>
        protected override void OnParentBindingContextChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnParentBindingContextChanged", out func)) {
                onParentBindingContextChangedSite.Target(onParentBindingContextChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnParentBindingContextChanged(e);
        }

        /// <summary>
        /// Direct base call for the parent binding-context change.
        /// </summary>
        [SpecialName]
        public void BaseOnParentBindingContextChanged(System.EventArgs e) {
            base.OnParentBindingContextChanged(e);
        }
        /// <summary>
        /// Dispatched through onParentCursorChangedSite with the unchanged EventArgs.
        /// </summary>
        protected override void OnParentCursorChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnParentCursorChanged", out func)) {
                onParentCursorChangedSite.Target(onParentCursorChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnParentCursorChanged(e);
        }

        /// <summary>
        /// Base parent-cursor handler, bypassing Python.
        /// </summary>
        [SpecialName]
        public void BaseOnParentCursorChanged(System.EventArgs e) {
            base.OnParentCursorChanged(e);
        }
        /// <summary>
        /// Same pattern for the parent's enabled state.
        /// </summary>
        protected override void OnParentEnabledChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnParentEnabledChanged", out func)) {
                onParentEnabledChangedSite.Target(onParentEnabledChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnParentEnabledChanged(e);
        }

        /// <summary>
        /// Direct base call for the parent enabled change.
        /// </summary>
        [SpecialName]
        public void BaseOnParentEnabledChanged(System.EventArgs e) {
            base.OnParentEnabledChanged(e);
        }
        /// <summary>
        /// Python receives the notification first and alone. The base font handling is reached only
        /// through the twin.
        /// </summary>
        protected override void OnParentFontChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnParentFontChanged", out func)) {
                onParentFontChangedSite.Target(onParentFontChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnParentFontChanged(e);
        }

        /// <summary>
        /// Base parent-font handler without dispatch.
        /// </summary>
        [SpecialName]
        public void BaseOnParentFontChanged(System.EventArgs e) {
            base.OnParentFontChanged(e);
        }
        /// <summary>
        /// Name-based dispatch for the parent foreground colour.
        /// </summary>
        protected override void OnParentForeColorChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnParentForeColorChanged", out func)) {
                onParentForeColorChangedSite.Target(onParentForeColorChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnParentForeColorChanged(e);
        }

        /// <summary>
        /// Direct base call for the parent foreground-colour change.
        /// </summary>
        [SpecialName]
        public void BaseOnParentForeColorChanged(System.EventArgs e) {
            base.OnParentForeColorChanged(e);
        }
        /// <summary>
        /// Same pattern for the parent right-to-left change.
        /// </summary>
        protected override void OnParentRightToLeftChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnParentRightToLeftChanged", out func)) {
                onParentRightToLeftChangedSite.Target(onParentRightToLeftChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnParentRightToLeftChanged(e);
        }

        /// <summary>
        /// Base parent right-to-left handler, no lookup.
        /// </summary>
        [SpecialName]
        public void BaseOnParentRightToLeftChanged(System.EventArgs e) {
            base.OnParentRightToLeftChanged(e);
        }
        /// <summary>
        /// Dispatched to Python by the name OnParentVisibleChanged when present.
        /// </summary>
        protected override void OnParentVisibleChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnParentVisibleChanged", out func)) {
                onParentVisibleChangedSite.Target(onParentVisibleChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnParentVisibleChanged(e);
        }

        /// <summary>
        /// Base parent-visibility handler, called directly.
        /// </summary>
        [SpecialName]
        public void BaseOnParentVisibleChanged(System.EventArgs e) {
            base.OnParentVisibleChanged(e);
        }
        /// <summary>
        /// PaintEventArgs is a reference type, so the Python method draws with the same event
        /// object the caller supplied.
        /// </summary>
        protected override void OnPrint(System.Windows.Forms.PaintEventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnPrint", out func)) {
                onPrintSite.Target(onPrintSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnPrint(e);
        }

        /// <summary>
        /// Lets a Python OnPrint run the base printing step with the same event arguments.
        /// </summary>
        [SpecialName]
        public void BaseOnPrint(System.Windows.Forms.PaintEventArgs e) {
            base.OnPrint(e);
        }
        /// <summary>
        /// Name-based dispatch for the tab-index change.
        /// </summary>
        protected override void OnTabIndexChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnTabIndexChanged", out func)) {
                onTabIndexChangedSite.Target(onTabIndexChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnTabIndexChanged(e);
        }

        /// <summary>
        /// Direct base call for the tab-index notification.
        /// </summary>
        [SpecialName]
        public void BaseOnTabIndexChanged(System.EventArgs e) {
            base.OnTabIndexChanged(e);
        }
        /// <summary>
        /// Name-based dispatch for the tab-stop change.
        /// </summary>
        protected override void OnTabStopChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnTabStopChanged", out func)) {
                onTabStopChangedSite.Target(onTabStopChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnTabStopChanged(e);
        }

        /// <summary>
        /// Base tab-stop notification, no lookup.
        /// </summary>
        [SpecialName]
        public void BaseOnTabStopChanged(System.EventArgs e) {
            base.OnTabStopChanged(e);
        }
        /// <summary>
        /// A Python OnVisibleChanged that skips the twin also skips the base visibility handling
        /// for this control.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnVisibleChanged", out func)) {
                onVisibleChangedSite.Target(onVisibleChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Direct base call for the visibility notification.
        /// </summary>
        [SpecialName]
        public void BaseOnVisibleChanged(System.EventArgs e) {
            base.OnVisibleChanged(e);
        }
        /// <summary>
        /// Dispatched to Python by name; the base parent-change handling runs only on fallback or
        /// through the twin.
        /// </summary>
        protected override void OnParentChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnParentChanged", out func)) {
                onParentChangedSite.Target(onParentChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnParentChanged(e);
        }

        /// <summary>
        /// Base parent-change handler without dispatch.
        /// </summary>
        [SpecialName]
        public void BaseOnParentChanged(System.EventArgs e) {
            base.OnParentChanged(e);
        }
        /// <summary>
        /// When Python handles OnClick, the base method does not run, so nothing it does for the
        /// click happens unless BaseOnClick is called.
        /// </summary>
        protected override void OnClick(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnClick", out func)) {
                onClickSite.Target(onClickSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnClick(e);
        }

        /// <summary>
        /// Runs the base click handling directly.
        /// </summary>
        [SpecialName]
        public void BaseOnClick(System.EventArgs e) {
            base.OnClick(e);
        }
        /// <summary>
        /// Same name-based dispatch for the client-size change.
        /// </summary>
        protected override void OnClientSizeChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnClientSizeChanged", out func)) {
                onClientSizeChangedSite.Target(onClientSizeChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnClientSizeChanged(e);
        }

        /// <summary>
        /// Direct base call for the client-size notification.
        /// </summary>
        [SpecialName]
        public void BaseOnClientSizeChanged(System.EventArgs e) {
            base.OnClientSizeChanged(e);
        }
        /// <summary>
        /// ControlEventArgs is forwarded as received, so the Python method sees the same object the
        /// base method would.
        /// </summary>
        protected override void OnControlAdded(System.Windows.Forms.ControlEventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnControlAdded", out func)) {
                onControlAddedSite.Target(onControlAddedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnControlAdded(e);
        }

        /// <summary>
        /// Base handling of an added child control, no lookup.
        /// </summary>
        [SpecialName]
        public void BaseOnControlAdded(System.Windows.Forms.ControlEventArgs e) {
            base.OnControlAdded(e);
        }
        /// <summary>
        /// Mirrors OnControlAdded, keyed by the name OnControlRemoved and using its own site.
        /// </summary>
        protected override void OnControlRemoved(System.Windows.Forms.ControlEventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnControlRemoved", out func)) {
                onControlRemovedSite.Target(onControlRemovedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnControlRemoved(e);
        }

        /// <summary>
        /// Base handling of a removed child control, called directly.
        /// </summary>
        [SpecialName]
        public void BaseOnControlRemoved(System.Windows.Forms.ControlEventArgs e) {
            base.OnControlRemoved(e);
        }
        /// <summary>
        /// Takes no event arguments, so the site is invoked with only the context and the callable.
        /// </summary>
        protected override void OnCreateControl() {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnCreateControl", out func)) {
                onCreateControlSite.Target(onCreateControlSite, IronPython.Runtime.DefaultContext.Default, func);
                return;
            }
            base.OnCreateControl();
        }

        /// <summary>
        /// Runs the base control-creation step without consulting Python.
        /// </summary>
        [SpecialName]
        public void BaseOnCreateControl() {
            base.OnCreateControl();
        }
        /// <summary>
        /// Name-based dispatch for the location change.
        /// </summary>
        protected override void OnLocationChanged(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnLocationChanged", out func)) {
                onLocationChangedSite.Target(onLocationChangedSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnLocationChanged(e);
        }

        /// <summary>
        /// Direct base call for the location notification.
        /// </summary>
        [SpecialName]
        public void BaseOnLocationChanged(System.EventArgs e) {
            base.OnLocationChanged(e);
        }
        /// <summary>
        /// Handled separately from OnClick, with its own name and call site.
        /// </summary>
        protected override void OnDoubleClick(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnDoubleClick", out func)) {
                onDoubleClickSite.Target(onDoubleClickSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnDoubleClick(e);
        }

        /// <summary>
        /// Base double-click handling, no lookup.
        /// </summary>
        [SpecialName]
        public void BaseOnDoubleClick(System.EventArgs e) {
            base.OnDoubleClick(e);
        }
        /// <summary>
        /// DragEventArgs is a class, so values the Python method sets on it, such as Effect, are
        /// visible to the caller on the same object after the call.
        /// </summary>
        protected override void OnDragEnter(System.Windows.Forms.DragEventArgs drgevent) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnDragEnter", out func)) {
                onDragEnterSite.Target(onDragEnterSite, IronPython.Runtime.DefaultContext.Default, func, drgevent);
                return;
            }
            base.OnDragEnter(drgevent);
        }

        /// <summary>
        /// Base drag-enter handling with the same event object.
        /// </summary>
        [SpecialName]
        public void BaseOnDragEnter(System.Windows.Forms.DragEventArgs drgevent) {
            base.OnDragEnter(drgevent);
        }
        /// <summary>
        /// Called repeatedly during a drag. The Python method is looked up anew on each call, as
        /// for every member here.
        /// </summary>
        protected override void OnDragOver(System.Windows.Forms.DragEventArgs drgevent) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnDragOver", out func)) {
                onDragOverSite.Target(onDragOverSite, IronPython.Runtime.DefaultContext.Default, func, drgevent);
                return;
            }
            base.OnDragOver(drgevent);
        }

        /// <summary>
        /// Direct base call for drag-over.
        /// </summary>
        [SpecialName]
        public void BaseOnDragOver(System.Windows.Forms.DragEventArgs drgevent) {
            base.OnDragOver(drgevent);
        }
        /// <summary>
        /// Takes plain EventArgs, unlike the other drag members, and is dispatched the same way.
        /// </summary>
        protected override void OnDragLeave(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnDragLeave", out func)) {
                onDragLeaveSite.Target(onDragLeaveSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnDragLeave(e);
        }

        /// <summary>
        /// Base drag-leave handling, no lookup.
        /// </summary>
        [SpecialName]
        public void BaseOnDragLeave(System.EventArgs e) {
            base.OnDragLeave(e);
        }
        /// <summary>
        /// The dropped data arrives inside drgevent; a Python method receives the same object
        /// unchanged.
        /// </summary>
        protected override void OnDragDrop(System.Windows.Forms.DragEventArgs drgevent) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnDragDrop", out func)) {
                onDragDropSite.Target(onDragDropSite, IronPython.Runtime.DefaultContext.Default, func, drgevent);
                return;
            }
            base.OnDragDrop(drgevent);
        }

        /// <summary>
        /// Direct base call for the drop.
        /// </summary>
        [SpecialName]
        public void BaseOnDragDrop(System.Windows.Forms.DragEventArgs drgevent) {
            base.OnDragDrop(drgevent);
        }
        /// <summary>
        /// GiveFeedbackEventArgs is passed by reference, so a Python method's setting of
        /// UseDefaultCursors stays on the same object the caller reads.
        /// </summary>
        protected override void OnGiveFeedback(System.Windows.Forms.GiveFeedbackEventArgs gfbevent) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnGiveFeedback", out func)) {
                onGiveFeedbackSite.Target(onGiveFeedbackSite, IronPython.Runtime.DefaultContext.Default, func, gfbevent);
                return;
            }
            base.OnGiveFeedback(gfbevent);
        }

        /// <summary>
        /// Base feedback handling, bypassing Python.
        /// </summary>
        [SpecialName]
        public void BaseOnGiveFeedback(System.Windows.Forms.GiveFeedbackEventArgs gfbevent) {
            base.OnGiveFeedback(gfbevent);
        }
        /// <summary>
        /// Name-based dispatch for focus entry.
        /// </summary>
        protected override void OnEnter(System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnEnter", out func)) {
                onEnterSite.Target(onEnterSite, IronPython.Runtime.DefaultContext.Default, func, e);
                return;
            }
            base.OnEnter(e);
        }

        /// <summary>
        /// Direct base call for the enter notification.
        /// </summary>
        [SpecialName]
        public void BaseOnEnter(System.EventArgs e) {
            base.OnEnter(e);
        }
        /// <summary>
        /// Public and without override, so this hides the protected InvokeGotFocus. Base-class code
        /// calling InvokeGotFocus still binds to the base method.
        /// </summary>
        public void InvokeGotFocus(System.Windows.Forms.Control toInvoke, System.EventArgs e) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "InvokeGotFocus", out func)) {
                invokeGotFocusSite.Target(invokeGotFocusSite, IronPython.Runtime.DefaultContext.Default, func, toInvoke, e);
                return;
            }
            base.InvokeGotFocus(toInvoke, e);
        }

        /// <summary>
        /// Narrows toInvoke to PythonTextBox; the widening cast to Control restores the base
        /// signature.
        /// </summary>
        [SpecialName]
        public void BaseInvokeGotFocus(PythonTextBox toInvoke, System.EventArgs e) {
            base.InvokeGotFocus((System.Windows.Forms.Control)toInvoke, e);
        }
        /// <summary>
        /// HelpEventArgs is a reference type, so a Handled value set by the Python method is seen
        /// by whoever raised the help request.
        /// </summary>
        protected override void OnHelpRequested(System.Windows.Forms.HelpEventArgs hevent) {
            object func;
            if (IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnHelpRequested", out func)) {
                onHelpRequestedSite.Target(onHelpRequestedSite, IronPython.Runtime.DefaultContext.Default, func, hevent);
                return;
            }
            base.OnHelpRequested(hevent);
        }

        /// <summary>
        /// Last Base twin: the base help-request handling, reached with no Python lookup.
        /// </summary>
        [SpecialName]
        public void BaseOnHelpRequested(System.Windows.Forms.HelpEventArgs hevent) {
            base.OnHelpRequested(hevent);
        }
    }
}
