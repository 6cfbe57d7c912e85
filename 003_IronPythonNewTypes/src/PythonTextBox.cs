/*
 * Lets a Python subclass of the Windows Forms text box replace chosen virtual properties and
 * methods, while everything it leaves alone keeps the TextBox behavior. Each override asks the
 * object's Python type, at call time, whether it defines the member itself rather than through
 * inheritance. If it does, the override runs that Python code through a call site kept for that
 * member and converts the result back to the .NET return type; otherwise it calls the base member.
 * Properties look for a Python attribute with the property's name first and a get_ or set_ method
 * second. Next to each override, a public Base, GetBase or SetBase member reaches the TextBox
 * implementation directly, with no Python lookup.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.Scripting.Runtime;
using Microsoft.Scripting.Utils;
using IronPython.Runtime;
using IronPython.Runtime.Operations;

namespace IronPython.NewTypes {
    public partial class PythonTextBox : System.Windows.Forms.TextBox, IronPython.Runtime.Types.IPythonObject, System.Dynamic.IDynamicMetaObjectProvider, System.ComponentModel.ICustomTypeDescriptor, Microsoft.Scripting.IValueEquality, IronPython.Runtime.IWeakReferenceable {
        /// <summary>
        /// Getter only, so no set_DefaultSize is ever consulted. There are three possible outcomes:
        /// a non-inherited Python attribute named DefaultSize wins, then a get_DefaultSize method,
        /// and failing both the TextBox default size.
        /// </summary>
        [SpecialName]
        protected override System.Drawing.Size DefaultSize {
            get {
                object pythonInst;
                // The attribute lookup runs before the method lookup. A Python class that defines
                // both DefaultSize and get_DefaultSize is therefore served by the attribute, and
                // the method is never reached from here.
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "DefaultSize", out pythonInst)) {
                    object pythonMethod;
                    // Control falls to the TextBox default only when both lookups fail. An
                    // instance whose Python type defines neither name reads this property exactly
                    // like a plain TextBox.
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_DefaultSize", out pythonMethod)) {
                        return base.DefaultSize;
                    } else {
                        // The call site is invoked with the default context and the found method
                        // object, and returns the result untyped as object.
                        object res = getDefaultSizeSite.Target.Invoke(getDefaultSizeSite, DefaultContext.Default, pythonMethod);
                        // A result that is already a boxed Size is used as is. Anything else, such
                        // as a Python tuple, first passes through the runtime's value-type
                        // converter, and the cast on the next line takes the converter's output.
                        if(!(res is System.Drawing.Size)) res = Converter.ConvertToValueType(res, typeof(System.Drawing.Size).TypeHandle);
                        return ((System.Drawing.Size)res);
                    }
                } else {
                    // GetPropertyHelper resolves the Python attribute against this instance, which
                    // lets something like a Python property produce the value. The same Size check
                    // and conversion then apply as in the method branch.
                    object res = UserTypeOps.GetPropertyHelper(pythonInst, this, "DefaultSize");
                    if(!(res is System.Drawing.Size)) res = Converter.ConvertToValueType(res, typeof(System.Drawing.Size).TypeHandle);
                    return ((System.Drawing.Size)res);
                }
            }
        }


        /// <summary>
        /// Returns the TextBox default size without going through the Python lookup. Python code
        /// that overrides DefaultSize can still obtain the inherited value this way.
        /// </summary>
        [SpecialName]
        public System.Drawing.Size GetBaseDefaultSize() { 
            return base.DefaultSize; 
        }

        /// <summary>
        /// Both accessors follow the same order: the ForeColor attribute first, then the
        /// get_ForeColor or set_ForeColor method, then base.ForeColor. A Python class can override
        /// reading without overriding writing, or the reverse.
        /// </summary>
        [SpecialName]
        public override System.Drawing.Color ForeColor {
            get {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "ForeColor", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_ForeColor", out pythonMethod)) {
                        return base.ForeColor;
                    } else {
                        // A Python get_ForeColor may return something other than a Color. The
                        // check below hands such a value to the value-type converter before the
                        // unboxing cast.
                        object res = getForeColorSite.Target.Invoke(getForeColorSite, DefaultContext.Default, pythonMethod);
                        if(!(res is System.Drawing.Color)) res = Converter.ConvertToValueType(res, typeof(System.Drawing.Color).TypeHandle);
                        return ((System.Drawing.Color)res);
                    }
                } else {
                    object res = UserTypeOps.GetPropertyHelper(pythonInst, this, "ForeColor");
                    if(!(res is System.Drawing.Color)) res = Converter.ConvertToValueType(res, typeof(System.Drawing.Color).TypeHandle);
                    return ((System.Drawing.Color)res);
                }
            }
            // Writes repeat the lookup order of reads. A ForeColor attribute takes the value
            // through SetPropertyHelper, a set_ForeColor method receives it through its own call
            // site, and otherwise the TextBox stores it.
            set {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "ForeColor", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "set_ForeColor", out pythonMethod)) {
                        base.ForeColor = value;
                    } else {
                        // The Color is passed as the value itself, with no conversion. Among the
                        // setters here, only the int and bool ones pre-box their value with
                        // runtime helpers.
                        setForeColorSite.Target.Invoke(setForeColorSite, DefaultContext.Default, pythonMethod, value);
                    }
                } else {
                    // SetPropertyHelper takes the attribute, this instance, the value and then the
                    // name. The value is passed before the name, unlike GetPropertyHelper, which
                    // takes no value.
                    UserTypeOps.SetPropertyHelper(pythonInst, this, value, "ForeColor");
                }
            }
        }


        /// <summary>
        /// GetBaseForeColor and SetBaseForeColor read and write base.ForeColor directly. A Python
        /// get_ForeColor or set_ForeColor that wants the stock behavior can call them without
        /// passing through the lookup in the override above.
        /// </summary>
        [SpecialName]
        public System.Drawing.Color GetBaseForeColor() { 
            return base.ForeColor; 
        }

        [SpecialName]
        public void SetBaseForeColor(System.Drawing.Color value) { 
            base.ForeColor = value; 
        }

        /// <summary>
        /// No override of HideSelection appears here. This pair simply forwards to the TextBox
        /// property in both directions, as do the plain GetBase and SetBase pairs for Lines,
        /// Modified, Padding, ReadOnly, SelectionStart and WordWrap below.
        /// </summary>
        [SpecialName]
        public bool GetBaseHideSelection() { 
            return base.HideSelection; 
        }

        [SpecialName]
        public void SetBaseHideSelection(bool value) { 
            base.HideSelection = value; 
        }

        /// <summary>
        /// ImeModeBase is protected, yet it gets the same lookup as the public properties. A Python
        /// subclass can supply the IME mode through an ImeModeBase attribute or through
        /// get_ImeModeBase and set_ImeModeBase methods.
        /// </summary>
        [SpecialName]
        protected override System.Windows.Forms.ImeMode ImeModeBase {
            get {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "ImeModeBase", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_ImeModeBase", out pythonMethod)) {
                        return base.ImeModeBase;
                    } else {
                        object res = getImeModeBaseSite.Target.Invoke(getImeModeBaseSite, DefaultContext.Default, pythonMethod);
                        // An enum result that is not already an ImeMode, such as a plain Python
                        // integer, is handed to the value-type converter before the unboxing cast.
                        if(!(res is System.Windows.Forms.ImeMode)) res = Converter.ConvertToValueType(res, typeof(System.Windows.Forms.ImeMode).TypeHandle);
                        return ((System.Windows.Forms.ImeMode)res);
                    }
                } else {
                    object res = UserTypeOps.GetPropertyHelper(pythonInst, this, "ImeModeBase");
                    if(!(res is System.Windows.Forms.ImeMode)) res = Converter.ConvertToValueType(res, typeof(System.Windows.Forms.ImeMode).TypeHandle);
                    return ((System.Windows.Forms.ImeMode)res);
                }
            }
            // The ImeMode value goes unconverted to whichever branch handles it, as with the
            // ForeColor setter.
            set {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "ImeModeBase", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "set_ImeModeBase", out pythonMethod)) {
                        base.ImeModeBase = value;
                    } else {
                        setImeModeBaseSite.Target.Invoke(setImeModeBaseSite, DefaultContext.Default, pythonMethod, value);
                    }
                } else {
                    UserTypeOps.SetPropertyHelper(pythonInst, this, value, "ImeModeBase");
                }
            }
        }


        /// <summary>
        /// Gives public access to the protected base ImeModeBase, with no Python lookup, for
        /// reading and for writing.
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
        /// The string array is passed by reference in both directions. Nothing is copied or
        /// converted here; what the base property does with it is its own affair.
        /// </summary>
        [SpecialName]
        public string[] GetBaseLines() { 
            return base.Lines; 
        }

        [SpecialName]
        public void SetBaseLines(string[] value) { 
            base.Lines = value; 
        }

        /// <summary>
        /// Integer properties convert Python results with ConvertToInt32 instead of the value-type
        /// path. For example, a get_MaxLength that returns the Python int 32767 yields the .NET int
        /// 32767.
        /// </summary>
        [SpecialName]
        public override int MaxLength {
            get {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "MaxLength", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_MaxLength", out pythonMethod)) {
                        return base.MaxLength;
                    } else {
                        return Converter.ConvertToInt32(getMaxLengthSite.Target.Invoke(getMaxLengthSite, DefaultContext.Default, pythonMethod));
                    }
                } else {
                    // The attribute branch applies the same ConvertToInt32 coercion, so both
                    // Python routes deliver an int to the caller.
                    return Converter.ConvertToInt32(UserTypeOps.GetPropertyHelper(pythonInst, this, "MaxLength"));
                }
            }
            set {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "MaxLength", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "set_MaxLength", out pythonMethod)) {
                        base.MaxLength = value;
                    } else {
                        // Int32ToObject boxes the int for the dynamic call. Setting MaxLength to
                        // 100 hands set_MaxLength a boxed 100.
                        setMaxLengthSite.Target.Invoke(setMaxLengthSite, DefaultContext.Default, pythonMethod, ScriptingRuntimeHelpers.Int32ToObject(value));
                    }
                } else {
                    // The attribute branch receives the same boxed value as the method branch.
                    UserTypeOps.SetPropertyHelper(pythonInst, this, ScriptingRuntimeHelpers.Int32ToObject(value), "MaxLength");
                }
            }
        }


        /// <summary>
        /// Reads and writes base.MaxLength, the limit the TextBox itself enforces, regardless of
        /// any Python override.
        /// </summary>
        [SpecialName]
        public int GetBaseMaxLength() { 
            return base.MaxLength; 
        }

        [SpecialName]
        public void SetBaseMaxLength(int value) { 
            base.MaxLength = value; 
        }

        /// <summary>
        /// Modified is not overridden here; these accessors go straight to the TextBox flag.
        /// </summary>
        [SpecialName]
        public bool GetBaseModified() { 
            return base.Modified; 
        }

        [SpecialName]
        public void SetBaseModified(bool value) { 
            base.Modified = value; 
        }

        /// <summary>
        /// Padding is a struct, so the getter returns a copy and the setter receives one.
        /// </summary>
        [SpecialName]
        public System.Windows.Forms.Padding GetBasePadding() { 
            return base.Padding; 
        }

        [SpecialName]
        public void SetBasePadding(System.Windows.Forms.Padding value) { 
            base.Padding = value; 
        }

        [SpecialName]
        public bool GetBaseReadOnly() { 
            return base.ReadOnly; 
        }

        [SpecialName]
        public void SetBaseReadOnly(bool value) { 
            base.ReadOnly = value; 
        }

        /// <summary>
        /// String results are coerced with ConvertToString. A null value set on the property goes
        /// unchecked to whichever branch is chosen.
        /// </summary>
        [SpecialName]
        public override string SelectedText {
            get {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "SelectedText", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_SelectedText", out pythonMethod)) {
                        return base.SelectedText;
                    } else {
                        // Whatever get_SelectedText returns is turned into a string by the runtime
                        // converter, not cast.
                        return Converter.ConvertToString(getSelectedTextSite.Target.Invoke(getSelectedTextSite, DefaultContext.Default, pythonMethod));
                    }
                } else {
                    return Converter.ConvertToString(UserTypeOps.GetPropertyHelper(pythonInst, this, "SelectedText"));
                }
            }
            set {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "SelectedText", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "set_SelectedText", out pythonMethod)) {
                        base.SelectedText = value;
                    } else {
                        setSelectedTextSite.Target.Invoke(setSelectedTextSite, DefaultContext.Default, pythonMethod, value);
                    }
                } else {
                    UserTypeOps.SetPropertyHelper(pythonInst, this, value, "SelectedText");
                }
            }
        }


        /// <summary>
        /// Base access to SelectedText. Setting it through SetBaseSelectedText goes to the TextBox
        /// and skips any Python set_SelectedText.
        /// </summary>
        [SpecialName]
        public string GetBaseSelectedText() { 
            return base.SelectedText; 
        }

        [SpecialName]
        public void SetBaseSelectedText(string value) { 
            base.SelectedText = value; 
        }

        /// <summary>
        /// Shaped like MaxLength: int results go through ConvertToInt32, and set values are boxed
        /// with Int32ToObject before reaching Python.
        /// </summary>
        [SpecialName]
        public override int SelectionLength {
            get {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "SelectionLength", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_SelectionLength", out pythonMethod)) {
                        return base.SelectionLength;
                    } else {
                        return Converter.ConvertToInt32(getSelectionLengthSite.Target.Invoke(getSelectionLengthSite, DefaultContext.Default, pythonMethod));
                    }
                } else {
                    return Converter.ConvertToInt32(UserTypeOps.GetPropertyHelper(pythonInst, this, "SelectionLength"));
                }
            }
            set {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "SelectionLength", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "set_SelectionLength", out pythonMethod)) {
                        base.SelectionLength = value;
                    } else {
                        // A selection length of 0 is boxed like any other int and passed on, with
                        // no special case here.
                        setSelectionLengthSite.Target.Invoke(setSelectionLengthSite, DefaultContext.Default, pythonMethod, ScriptingRuntimeHelpers.Int32ToObject(value));
                    }
                } else {
                    UserTypeOps.SetPropertyHelper(pythonInst, this, ScriptingRuntimeHelpers.Int32ToObject(value), "SelectionLength");
                }
            }
        }


        /// <summary>
        /// Reaches the TextBox selection length directly, skipping the Python lookup.
        /// </summary>
        [SpecialName]
        public int GetBaseSelectionLength() { 
            return base.SelectionLength; 
        }

        [SpecialName]
        public void SetBaseSelectionLength(int value) { 
            base.SelectionLength = value; 
        }

        /// <summary>
        /// SelectionStart has no override here; both accessors act directly on the TextBox
        /// property.
        /// </summary>
        [SpecialName]
        public int GetBaseSelectionStart() { 
            return base.SelectionStart; 
        }

        [SpecialName]
        public void SetBaseSelectionStart(int value) { 
            base.SelectionStart = value; 
        }

        /// <summary>
        /// Read-only override. No setter exists, so neither a setter on a TextLength attribute nor
        /// a set_TextLength method is reached from this property.
        /// </summary>
        [SpecialName]
        public override int TextLength {
            get {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "TextLength", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_TextLength", out pythonMethod)) {
                        return base.TextLength;
                    } else {
                        // The Python method's result is coerced to int. The value reported as
                        // TextLength then comes entirely from Python, whatever the actual text
                        // holds.
                        return Converter.ConvertToInt32(getTextLengthSite.Target.Invoke(getTextLengthSite, DefaultContext.Default, pythonMethod));
                    }
                } else {
                    return Converter.ConvertToInt32(UserTypeOps.GetPropertyHelper(pythonInst, this, "TextLength"));
                }
            }
        }


        /// <summary>
        /// Returns the TextBox's own text length, ignoring any Python TextLength.
        /// </summary>
        [SpecialName]
        public int GetBaseTextLength() { 
            return base.TextLength; 
        }

        /// <summary>
        /// WordWrap is not overridden here; these accessors forward directly to the TextBox.
        /// </summary>
        [SpecialName]
        public bool GetBaseWordWrap() { 
            return base.WordWrap; 
        }

        [SpecialName]
        public void SetBaseWordWrap(bool value) { 
            base.WordWrap = value; 
        }

        /// <summary>
        /// Methods skip the attribute lookup that properties perform. They check only for a
        /// non-inherited Python method bearing the .NET name, here CreateHandle.
        /// </summary>
        protected override void CreateHandle() {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "CreateHandle", out pythonMethod)) {
                base.CreateHandle();
            } else {
                // When a Python CreateHandle exists, base.CreateHandle is not called here. The
                // Python method's return value is discarded because this override returns void.
                createHandleSite.Target.Invoke(createHandleSite, DefaultContext.Default, pythonMethod);
            }
        }


        /// <summary>
        /// Runs the TextBox handle creation directly. A Python CreateHandle can call this to keep
        /// the standard behavior.
        /// </summary>
        [SpecialName]
        public void BaseCreateHandle() { 
            base.CreateHandle(); 
        }

        /// <summary>
        /// The Keys value is passed as an enum, and the Python result is coerced with
        /// ConvertToBoolean. The caller therefore gets true or false, whatever the method returns.
        /// </summary>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "ProcessDialogKey", out pythonMethod)) {
                return base.ProcessDialogKey(keyData);
            } else {
                return Converter.ConvertToBoolean(processDialogKeySite.Target.Invoke(processDialogKeySite, DefaultContext.Default, pythonMethod, keyData));
            }
        }


        /// <summary>
        /// Calls the TextBox dialog-key processing directly, bypassing the Python lookup.
        /// </summary>
        [SpecialName]
        public bool BaseProcessDialogKey(System.Windows.Forms.Keys keyData) { 
            return base.ProcessDialogKey(keyData); 
        }

        /// <summary>
        /// The event hooks from OnAcceptsTabChanged to OnTextChanged share one shape: the EventArgs
        /// object is passed to the Python method unchanged. The base method, which raises the
        /// matching event, runs here only when no Python override exists.
        /// </summary>
        protected override void OnAcceptsTabChanged(System.EventArgs e) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnAcceptsTabChanged", out pythonMethod)) {
                base.OnAcceptsTabChanged(e);
            } else {
                // When this branch runs, the event is raised only if the Python method itself
                // calls BaseOnAcceptsTabChanged.
                onAcceptsTabChangedSite.Target.Invoke(onAcceptsTabChangedSite, DefaultContext.Default, pythonMethod, e);
            }
        }


        /// <summary>
        /// Raises AcceptsTabChanged through the TextBox base method, since the override above does
        /// not do so when a Python method is found.
        /// </summary>
        [SpecialName]
        public void BaseOnAcceptsTabChanged(System.EventArgs e) { 
            base.OnAcceptsTabChanged(e); 
        }

        /// <summary>
        /// Same dispatch as the other change hooks; a Python OnBorderStyleChanged replaces the base
        /// call entirely.
        /// </summary>
        protected override void OnBorderStyleChanged(System.EventArgs e) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnBorderStyleChanged", out pythonMethod)) {
                base.OnBorderStyleChanged(e);
            } else {
                onBorderStyleChangedSite.Target.Invoke(onBorderStyleChangedSite, DefaultContext.Default, pythonMethod, e);
            }
        }


        [SpecialName]
        public void BaseOnBorderStyleChanged(System.EventArgs e) { 
            base.OnBorderStyleChanged(e); 
        }

        /// <summary>
        /// A Python OnHideSelectionChanged replaces base.OnHideSelectionChanged unless it calls
        /// BaseOnHideSelectionChanged.
        /// </summary>
        protected override void OnHideSelectionChanged(System.EventArgs e) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnHideSelectionChanged", out pythonMethod)) {
                base.OnHideSelectionChanged(e);
            } else {
                onHideSelectionChangedSite.Target.Invoke(onHideSelectionChangedSite, DefaultContext.Default, pythonMethod, e);
            }
        }


        [SpecialName]
        public void BaseOnHideSelectionChanged(System.EventArgs e) { 
            base.OnHideSelectionChanged(e); 
        }

        /// <summary>
        /// A Python OnModifiedChanged replaces the base call, so the base behavior runs only
        /// through BaseOnModifiedChanged.
        /// </summary>
        protected override void OnModifiedChanged(System.EventArgs e) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnModifiedChanged", out pythonMethod)) {
                base.OnModifiedChanged(e);
            } else {
                onModifiedChangedSite.Target.Invoke(onModifiedChangedSite, DefaultContext.Default, pythonMethod, e);
            }
        }


        [SpecialName]
        public void BaseOnModifiedChanged(System.EventArgs e) { 
            base.OnModifiedChanged(e); 
        }

        /// <summary>
        /// Mouse-up handling takes a MouseEventArgs, which is forwarded unchanged to the Python
        /// method when one is defined.
        /// </summary>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs mevent) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnMouseUp", out pythonMethod)) {
                base.OnMouseUp(mevent);
            } else {
                // Without a call to BaseOnMouseUp from Python, base.OnMouseUp does not run for
                // this event.
                onMouseUpSite.Target.Invoke(onMouseUpSite, DefaultContext.Default, pythonMethod, mevent);
            }
        }


        [SpecialName]
        public void BaseOnMouseUp(System.Windows.Forms.MouseEventArgs mevent) { 
            base.OnMouseUp(mevent); 
        }

        /// <summary>
        /// A Python OnMultilineChanged takes over the whole hook; base.OnMultilineChanged is
        /// reachable through BaseOnMultilineChanged.
        /// </summary>
        protected override void OnMultilineChanged(System.EventArgs e) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnMultilineChanged", out pythonMethod)) {
                base.OnMultilineChanged(e);
            } else {
                onMultilineChangedSite.Target.Invoke(onMultilineChangedSite, DefaultContext.Default, pythonMethod, e);
            }
        }


        [SpecialName]
        public void BaseOnMultilineChanged(System.EventArgs e) { 
            base.OnMultilineChanged(e); 
        }

        /// <summary>
        /// Same dispatch for padding changes; the base call is skipped when a Python
        /// OnPaddingChanged exists.
        /// </summary>
        protected override void OnPaddingChanged(System.EventArgs e) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnPaddingChanged", out pythonMethod)) {
                base.OnPaddingChanged(e);
            } else {
                onPaddingChangedSite.Target.Invoke(onPaddingChangedSite, DefaultContext.Default, pythonMethod, e);
            }
        }


        [SpecialName]
        public void BaseOnPaddingChanged(System.EventArgs e) { 
            base.OnPaddingChanged(e); 
        }

        /// <summary>
        /// A Python OnReadOnlyChanged replaces the base call; BaseOnReadOnlyChanged keeps the base
        /// behavior available.
        /// </summary>
        protected override void OnReadOnlyChanged(System.EventArgs e) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnReadOnlyChanged", out pythonMethod)) {
                base.OnReadOnlyChanged(e);
            } else {
                onReadOnlyChangedSite.Target.Invoke(onReadOnlyChangedSite, DefaultContext.Default, pythonMethod, e);
            }
        }


        [SpecialName]
        public void BaseOnReadOnlyChanged(System.EventArgs e) { 
            base.OnReadOnlyChanged(e); 
        }

        /// <summary>
        /// Every text change passes through this lookup. A Python OnTextChanged takes over the base
        /// call, and with it the raising of TextChanged.
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "OnTextChanged", out pythonMethod)) {
                base.OnTextChanged(e);
            } else {
                onTextChangedSite.Target.Invoke(onTextChangedSite, DefaultContext.Default, pythonMethod, e);
            }
        }


        [SpecialName]
        public void BaseOnTextChanged(System.EventArgs e) { 
            base.OnTextChanged(e); 
        }

        /// <summary>
        /// The Point is passed to Python as is, and the result is coerced with ConvertToChar.
        /// </summary>
        public override char GetCharFromPosition(System.Drawing.Point pt) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "GetCharFromPosition", out pythonMethod)) {
                return base.GetCharFromPosition(pt);
            } else {
                return Converter.ConvertToChar(getCharFromPositionSite.Target.Invoke(getCharFromPositionSite, DefaultContext.Default, pythonMethod, pt));
            }
        }


        [SpecialName]
        public char BaseGetCharFromPosition(System.Drawing.Point pt) { 
            return base.GetCharFromPosition(pt); 
        }

        /// <summary>
        /// Same shape as GetCharFromPosition, but the Python result is coerced with ConvertToInt32.
        /// </summary>
        public override int GetCharIndexFromPosition(System.Drawing.Point pt) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "GetCharIndexFromPosition", out pythonMethod)) {
                return base.GetCharIndexFromPosition(pt);
            } else {
                return Converter.ConvertToInt32(getCharIndexFromPositionSite.Target.Invoke(getCharIndexFromPositionSite, DefaultContext.Default, pythonMethod, pt));
            }
        }


        [SpecialName]
        public int BaseGetCharIndexFromPosition(System.Drawing.Point pt) { 
            return base.GetCharIndexFromPosition(pt); 
        }

        /// <summary>
        /// The index is boxed with Int32ToObject before the call, and the result is coerced back
        /// with ConvertToInt32.
        /// </summary>
        public override int GetLineFromCharIndex(int index) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "GetLineFromCharIndex", out pythonMethod)) {
                return base.GetLineFromCharIndex(index);
            } else {
                return Converter.ConvertToInt32(getLineFromCharIndexSite.Target.Invoke(getLineFromCharIndexSite, DefaultContext.Default, pythonMethod, ScriptingRuntimeHelpers.Int32ToObject(index)));
            }
        }


        [SpecialName]
        public int BaseGetLineFromCharIndex(int index) { 
            return base.GetLineFromCharIndex(index); 
        }

        /// <summary>
        /// Point results use the value-type path, like DefaultSize, rather than a dedicated
        /// converter.
        /// </summary>
        public override System.Drawing.Point GetPositionFromCharIndex(int index) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "GetPositionFromCharIndex", out pythonMethod)) {
                return base.GetPositionFromCharIndex(index);
            } else {
                object res = getPositionFromCharIndexSite.Target.Invoke(getPositionFromCharIndexSite, DefaultContext.Default, pythonMethod, ScriptingRuntimeHelpers.Int32ToObject(index));
                // A boxed Point is used as is; any other result is first handed to the value-type
                // converter for Point.
                if(!(res is System.Drawing.Point)) res = Converter.ConvertToValueType(res, typeof(System.Drawing.Point).TypeHandle);
                return ((System.Drawing.Point)res);
            }
        }


        [SpecialName]
        public System.Drawing.Point BaseGetPositionFromCharIndex(int index) { 
            return base.GetPositionFromCharIndex(index); 
        }

        /// <summary>
        /// Each of the four coordinates is boxed separately, and the BoundsSpecified flags are
        /// passed as they are. The Python method receives five arguments in the .NET order: x, y,
        /// width, height, specified.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "SetBoundsCore", out pythonMethod)) {
                base.SetBoundsCore(x, y, width, height, specified);
            } else {
                // The base bounds logic is skipped on this path, so the control's bounds follow
                // whatever the Python SetBoundsCore does, including calling BaseSetBoundsCore.
                setBoundsCoreSite.Target.Invoke(setBoundsCoreSite, DefaultContext.Default, pythonMethod, ScriptingRuntimeHelpers.Int32ToObject(x), ScriptingRuntimeHelpers.Int32ToObject(y), ScriptingRuntimeHelpers.Int32ToObject(width), ScriptingRuntimeHelpers.Int32ToObject(height), specified);
            }
        }


        /// <summary>
        /// Applies the bounds through the TextBox implementation with the same five arguments,
        /// bypassing the Python lookup.
        /// </summary>
        [SpecialName]
        public void BaseSetBoundsCore(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified) { 
            base.SetBoundsCore(x, y, width, height, specified); 
        }

        /// <summary>
        /// Looks for a Python method named ToString, the .NET name. Without one, the TextBox
        /// implementation supplies the text.
        /// </summary>
        public override string ToString() {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "ToString", out pythonMethod)) {
                return base.ToString();
            } else {
                // The Python result is coerced with ConvertToString, so a non-string return is
                // converted rather than cast.
                return Converter.ConvertToString(toStringSite.Target.Invoke(toStringSite, DefaultContext.Default, pythonMethod));
            }
        }


        /// <summary>
        /// Returns the TextBox text form, bypassing any Python ToString.
        /// </summary>
        [SpecialName]
        public string BaseToString() { 
            return base.ToString(); 
        }

        /// <summary>
        /// Only a setter is offered for BorderStyle here, and only a getter for PreferredHeight
        /// below; neither property is overridden.
        /// </summary>
        [SpecialName]
        public void SetBaseBorderStyle(System.Windows.Forms.BorderStyle value) { 
            base.BorderStyle = value; 
        }

        [SpecialName]
        public int GetBasePreferredHeight() { 
            return base.PreferredHeight; 
        }

        /// <summary>
        /// Reads the TextBox accessibility object directly, with no Python lookup.
        /// </summary>
        [SpecialName]
        public System.Windows.Forms.AccessibleObject GetBaseAccessibilityObject() { 
            return base.AccessibilityObject; 
        }

        /// <summary>
        /// Reference-type results use a separate converter from the value-type ones. An
        /// AccessibleObject returned by Python is used as is.
        /// </summary>
        protected override System.Windows.Forms.AccessibleObject GetAccessibilityObjectById(int objectId) {
            object pythonMethod;
            if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "GetAccessibilityObjectById", out pythonMethod)) {
                return base.GetAccessibilityObjectById(objectId);
            } else {
                object res = getAccessibilityObjectByIdSite.Target.Invoke(getAccessibilityObjectByIdSite, DefaultContext.Default, pythonMethod, ScriptingRuntimeHelpers.Int32ToObject(objectId));
                // A result of another type goes through ConvertToReferenceType for
                // AccessibleObject before the cast.
                if(!(res is System.Windows.Forms.AccessibleObject)) res = Converter.ConvertToReferenceType(res, typeof(System.Windows.Forms.AccessibleObject).TypeHandle);
                return ((System.Windows.Forms.AccessibleObject)res);
            }
        }


        /// <summary>
        /// Returns the accessible object that the base control gives for objectId, bypassing any
        /// Python override.
        /// </summary>
        [SpecialName]
        public System.Windows.Forms.AccessibleObject BaseGetAccessibilityObjectById(int objectId) { 
            return base.GetAccessibilityObjectById(objectId); 
        }

        /// <summary>
        /// The accessibility strings and the role below are not overridden here; each pair simply
        /// forwards to the base property.
        /// </summary>
        [SpecialName]
        public string GetBaseAccessibleDefaultActionDescription() { 
            return base.AccessibleDefaultActionDescription; 
        }

        [SpecialName]
        public void SetBaseAccessibleDefaultActionDescription(string value) { 
            base.AccessibleDefaultActionDescription = value; 
        }

        [SpecialName]
        public string GetBaseAccessibleDescription() { 
            return base.AccessibleDescription; 
        }

        [SpecialName]
        public void SetBaseAccessibleDescription(string value) { 
            base.AccessibleDescription = value; 
        }

        [SpecialName]
        public string GetBaseAccessibleName() { 
            return base.AccessibleName; 
        }

        [SpecialName]
        public void SetBaseAccessibleName(string value) { 
            base.AccessibleName = value; 
        }

        [SpecialName]
        public System.Windows.Forms.AccessibleRole GetBaseAccessibleRole() { 
            return base.AccessibleRole; 
        }

        [SpecialName]
        public void SetBaseAccessibleRole(System.Windows.Forms.AccessibleRole value) { 
            base.AccessibleRole = value; 
        }

        /// <summary>
        /// Bool properties coerce Python results with ConvertToBoolean. The lookup order matches
        /// the other properties: the AllowDrop attribute first, then get_ or set_AllowDrop, then
        /// base.
        /// </summary>
        [SpecialName]
        public override bool AllowDrop {
            get {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "AllowDrop", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "get_AllowDrop", out pythonMethod)) {
                        return base.AllowDrop;
                    } else {
                        return Converter.ConvertToBoolean(getAllowDropSite.Target.Invoke(getAllowDropSite, DefaultContext.Default, pythonMethod));
                    }
                } else {
                    return Converter.ConvertToBoolean(UserTypeOps.GetPropertyHelper(pythonInst, this, "AllowDrop"));
                }
            }
            set {
                object pythonInst;
                if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedValueHelper(this, "AllowDrop", out pythonInst)) {
                    object pythonMethod;
                    if (!IronPython.Runtime.Operations.UserTypeOps.TryGetNonInheritedMethodHelper(DynamicType, this, "set_AllowDrop", out pythonMethod)) {
                        base.AllowDrop = value;
                    } else {
                        // The bool is mapped to the runtime's shared True or False object instead
                        // of being boxed anew. Setting AllowDrop to true passes
                        // ScriptingRuntimeHelpers.True.
                        setAllowDropSite.Target.Invoke(setAllowDropSite, DefaultContext.Default, pythonMethod, value ? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False);
                    }
                } else {
                    // The attribute branch receives the same shared bool object as the method
                    // branch.
                    UserTypeOps.SetPropertyHelper(pythonInst, this, value ? ScriptingRuntimeHelpers.True : ScriptingRuntimeHelpers.False, "AllowDrop");
                }
            }
        }


        /// <summary>
        /// Reads and writes the TextBox AllowDrop flag directly, skipping any Python definition of
        /// AllowDrop.
        /// </summary>
        [SpecialName]
        public bool GetBaseAllowDrop() { 
            return base.AllowDrop; 
        }

        [SpecialName]
        public void SetBaseAllowDrop(bool value) { 
            base.AllowDrop = value; 
        }
    }
}
