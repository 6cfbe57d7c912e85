// Stand-in for Syncfusion's grid cell renderers (see Grid.cs): the state and the virtual members
// that the program's header cell renderer reads and overrides, with plain bodies; it draws nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    public class GridCellRendererBase
    {
        private string controlText = string.Empty;
        private object controlValue;

        public GridCellRendererBase(GridControlBase grid, GridCellModelBase cellModel)
        {
            Grid = grid;
            Model = cellModel;
            StyleInfo = new GridStyleInfo();
            CurrentCell = new GridCurrentCell();
        }

        public GridControlBase Grid { get; private set; }

        public GridCellModelBase Model { get; set; }

        public GridStyleInfo StyleInfo { get; private set; }

        public GridStyleInfo CurrentStyle
        {
            get { return StyleInfo; }
        }

        public GridCurrentCell CurrentCell { get; private set; }

        public Control Control { get; private set; }

        public IGridDropDownCellImp DropDownImp { get; set; }

        public IGridDropDownCellImp DropDownPart { get; set; }

        public GridCellButton DropDownButton { get; set; }

        public IGridDropDownContainer DropDownContainer { get; private set; }

        public int RowIndex { get; set; }

        public int ColIndex { get; set; }

        public bool IsDisposing { get; private set; }

        public bool IsDisposed { get; private set; }

        public bool IsEditing { get; private set; }

        public bool InBeginEdit { get; private set; }

        public bool InInitialize { get; private set; }

        public bool Initalized { get; private set; }

        public bool SupportsFocusControl { get; set; }

        public bool SupportsEditing { get; set; }

        public bool HasFocusControl
        {
            get { return Control != null && Control.Focused; }
        }

        public bool InSetControlText { get; private set; }

        public bool LastOnSetControlTextFailed { get; set; }

        public bool HasControlText
        {
            get { return controlText.Length > 0; }
        }

        public bool InSetControlValue { get; private set; }

        public bool InSetSetControlValue { get; private set; }

        public bool HasControlValue
        {
            get { return controlValue != null; }
        }

        public bool ForceRefreshOnActivateCell { get; set; }

        public int MouseDownTick { get; set; }

        public Point MouseDownPoint { get; set; }

        public bool ClickOverImage { get; set; }

        public bool AlwaysRaiseCellClick { get; set; }

        public virtual bool IsDroppedDown
        {
            get { return false; }
        }

        public virtual string ControlText
        {
            get { return controlText; }
            set { controlText = value ?? string.Empty; }
        }

        public virtual object ControlValue
        {
            get { return controlValue; }
            set { controlValue = value; }
        }

        public void SetControl(Control control)
        {
            Control = control;
        }

        public void SetControlValue(object value, bool initControlText)
        {
            InSetSetControlValue = true;
            ControlValue = value;
            if (initControlText)
            {
                InitializeControlText(value);
            }
            InSetSetControlValue = false;
        }

        /// <summary>
        /// AddButton and RemoveButton ignore the button, and GetButton returns null for every
        /// index. Syncfusion's renderer keeps a list of the cell's buttons and returns the one at
        /// the index.
        /// </summary>
        public void AddButton(GridCellButton button)
        {
        }

        public void RemoveButton(GridCellButton button)
        {
        }

        public GridCellButton GetButton(int index)
        {
            return null;
        }

        public void ControlMouseDown(object sender, MouseEventArgs e)
        {
        }

        public void NotifyCurrentCellControlDoubleClick(Control control)
        {
        }

        public void NotifyCurrentCellControlGotFocus(Control control)
        {
        }

        public void NotifyCurrentCellControlLostFocus(Control control)
        {
        }

        public bool NotifyShowingDropDown(ref Size size)
        {
            return true;
        }

        public void NotifyShowedDropDown()
        {
        }

        public virtual void WireGrid()
        {
        }

        public virtual void UnwireGrid()
        {
        }

        public virtual void Dispose(bool disposing)
        {
            IsDisposing = disposing;
            IsDisposed = true;
        }

        public virtual int OnHitTest(int rowIndex, int colIndex, MouseEventArgs e, IMouseController controller)
        {
            return 0;
        }

        public virtual void OnMouseMove(int rowIndex, int colIndex, MouseEventArgs e)
        {
        }

        public virtual void OnMouseHover(int rowIndex, int colIndex, MouseEventArgs e)
        {
        }

        public virtual void OnMouseDown(int rowIndex, int colIndex, MouseEventArgs e)
        {
        }

        public virtual void OnMouseUp(int rowIndex, int colIndex, MouseEventArgs e)
        {
        }

        public virtual void OnMouseHoverLeave(int rowIndex, int colIndex, EventArgs e)
        {
        }

        public virtual void OnDraw(Graphics g, Rectangle clientRectangle, int rowIndex, int colIndex, GridStyleInfo style)
        {
        }

        public virtual void OnPrepareViewStyleInfo(GridPrepareViewStyleInfoEventArgs e)
        {
        }

        public virtual void OnDrawCellBackground(GridDrawCellBackgroundEventArgs e)
        {
        }

        public virtual void OnDrawDisplayText(Graphics g, Rectangle textRectangle, int rowIndex, int colIndex, GridStyleInfo style)
        {
        }

        public virtual void OnOutlineCurrentCell(Graphics g, Rectangle r)
        {
        }

        public virtual Rectangle RemoveMargins(Rectangle clientRectangle, GridStyleInfo style)
        {
            return clientRectangle;
        }

        public virtual bool IsPointOverImage(int rowIndex, int colIndex, Point pt)
        {
            return false;
        }

        public virtual bool ProcessMouseWheel(MouseEventArgs e)
        {
            return false;
        }

        public virtual object GetEditState()
        {
            return null;
        }

        public virtual void SetEditState(object state)
        {
        }

        public virtual bool OnDeleting()
        {
            return false;
        }

        public virtual void UnwireModel(GridCellModelBase cellModel)
        {
        }

        public virtual void WireModel(GridCellModelBase cellModel)
        {
        }

        public virtual void OnModelChanged(EventArgs e)
        {
        }

        public virtual bool OnDeactivating()
        {
            return false;
        }

        public virtual void OnDeactived(int rowIndex, int colIndex)
        {
        }

        public virtual void OnBeginEdit()
        {
        }

        public virtual void OnEndEdit()
        {
        }

        public virtual bool QueryFocusInside()
        {
            return false;
        }

        public virtual void OnHasFocusControlChanged()
        {
        }

        public virtual bool OnSaveChanges()
        {
            return false;
        }

        public virtual void OnRejectChanges()
        {
        }

        public virtual bool OnStartEditing()
        {
            return false;
        }

        public virtual void OnEditingComplete()
        {
        }

        public virtual bool OnValidate()
        {
            return false;
        }

        public virtual void OnValidated()
        {
        }

        public virtual bool OnActivating(int rowIndex, int colIndex)
        {
            return false;
        }

        public virtual void OnActivated()
        {
        }

        public virtual bool NotifyCurrentCellChanging()
        {
            return false;
        }

        public virtual void NotifyCurrentCellChanged()
        {
        }

        public virtual void ControlDoubleClick(object sender, EventArgs e)
        {
        }

        public virtual void OnControlDoubleClick(Control control)
        {
        }

        public virtual void OnShowDropDown()
        {
        }

        public virtual void OnCloseDropDown(PopupCloseType reason)
        {
        }

        public virtual void OnCellLayoutChanged()
        {
        }

        public virtual void OnGridGotFocus(EventArgs e)
        {
        }

        public virtual Rectangle OnLayout(int rowIndex, int colIndex, GridStyleInfo style, Rectangle innerBounds, Rectangle[] buttonsBounds)
        {
            return innerBounds;
        }

        public virtual void Draw(Graphics g, Rectangle cellRectangle, int rowIndex, int colIndex, GridStyleInfo style)
        {
        }

        public virtual void OnDrawCellButton(GridCellButton button, Graphics g, int rowIndex, int colIndex, bool bActive, GridStyleInfo style)
        {
        }

        public virtual void OnDrawCellButtonBackground(GridCellButton button, Graphics g, Rectangle rect, ButtonState buttonState, GridStyleInfo style)
        {
        }

        public virtual bool OnQueryShowButtons(int rowIndex, int colIndex, GridStyleInfo style)
        {
            return false;
        }

        public virtual void DrawBackground(Graphics g, Rectangle rect, GridStyleInfo style, bool fillBackground)
        {
        }

        public virtual void DrawCellAppearance(Graphics g, Rectangle rect, GridStyleInfo style)
        {
        }

        public virtual bool GetMarkHeaderState(int rowIndex, int colIndex, GridStyleInfo style)
        {
            return false;
        }

        public virtual void ControlLostFocus(object sender, EventArgs e)
        {
        }

        public virtual void ControlGotFocus(object sender, EventArgs e)
        {
        }

        public virtual void OnSetControlText(string text)
        {
        }

        public virtual void UpdateControlValue()
        {
        }

        public virtual void InitializeControlText(object controlValue)
        {
            ControlText = Convert.ToString(controlValue);
        }

        public virtual string GetDisplayText()
        {
            return ControlText;
        }

        public virtual object GetCellValue()
        {
            return ControlValue;
        }

        public virtual void OnInitialize(int rowIndex, int colIndex)
        {
            RowIndex = rowIndex;
            ColIndex = colIndex;
            Initalized = true;
        }

        public virtual void Hide()
        {
        }

        public virtual bool IsControlVisible()
        {
            return false;
        }

        public virtual bool ProcessKeyEventArgs(ref Message m)
        {
            return false;
        }

        public virtual void OnKeyDown(KeyEventArgs e)
        {
        }

        public virtual void OnKeyUp(KeyEventArgs e)
        {
        }

        public virtual void OnKeyPress(KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Copy, Cut and Paste, and the matching CanCopy, CanCut and CanPaste checks, all return
        /// false and never touch the clipboard. Syncfusion's renderers copy, cut and paste the
        /// cell's text.
        /// </summary>
        public virtual bool Copy()
        {
            return false;
        }

        public virtual bool Paste()
        {
            return false;
        }

        public virtual bool Cut()
        {
            return false;
        }

        public virtual bool CanCopy()
        {
            return false;
        }

        public virtual bool CanCut()
        {
            return false;
        }

        public virtual bool CanPaste()
        {
            return false;
        }

        /// <summary>
        /// FindText and ReplaceText return false without looking at any text. Syncfusion's
        /// renderers search the cell's text and, for ReplaceText, change it.
        /// </summary>
        public virtual bool FindText(string find, int rowIndex, int colIndex, GridFindTextOptions options, bool bSetCell)
        {
            return false;
        }

        public virtual bool ReplaceText(string find, string replace, int rowIndex, int colIndex, GridFindTextOptions options, bool bSetCell)
        {
            return false;
        }

        public virtual void ReplaceSel(string replacement)
        {
        }

        public virtual bool GetSelectedText(out string strResult)
        {
            strResult = string.Empty;
            return false;
        }

        public virtual void OnNotifyMsg(ref Message pMsg)
        {
        }

        public virtual bool IsReadOnly()
        {
            return false;
        }

        public virtual bool ValidateString(string text)
        {
            return false;
        }

        public virtual Cursor OnGetCursor(int rowIndex, int colIndex)
        {
            return null;
        }

        public virtual void OnMouseHoverEnter(int rowIndex, int colIndex)
        {
        }

        public virtual void OnCancelMode(int rowIndex, int colIndex)
        {
        }

        public virtual void OnClick(int rowIndex, int colIndex, MouseEventArgs e)
        {
        }

        public virtual void OnDoubleClick(int rowIndex, int colIndex, MouseEventArgs e)
        {
        }

        public virtual void OnButtonClicked(int rowIndex, int colIndex, int button)
        {
        }

        public virtual IGridDropDownContainer CreateDropDownContainer()
        {
            return null;
        }

        public virtual void InitializeDropDownContainer()
        {
        }

        public virtual void ChildClosing(IPopupChild childUI, PopupCloseType popupCloseType)
        {
        }

        public virtual void DropDownContainerCloseDropDown(object sender, PopupClosedEventArgs e)
        {
        }

        public virtual void DropDownContainerShowedDropDown(object sender, EventArgs e)
        {
        }

        public virtual void DropDownContainerShowingDropDown(object sender, CancelEventArgs e)
        {
        }

        public virtual bool IsRelatedControl(Control control, bool askPopupParent)
        {
            return false;
        }

        public virtual bool OnScrollInView(GridScrollCurrentCellReason reason)
        {
            return false;
        }

        public virtual GridCurrentCell GetNestedCurrentCell()
        {
            return null;
        }

        public virtual bool ShouldRefreshCurrentCell()
        {
            return false;
        }
    }

    public class GridHeaderCellRenderer : GridCellRendererBase
    {
        public GridHeaderCellRenderer(GridControlBase grid, GridCellModelBase cellModel) : base(grid, cellModel)
        {
        }
    }
}
