// Stand-in for Syncfusion's Windows Forms grid, a paid product that no package registry serves.
// It holds only the types and members that the program's cached new types name, override or call,
// each with the plainest body that lets the program's code run; it draws and edits nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    public class GridModel
    {
    }

    public class GridControlBase : Control
    {
    }

    public class GridStyleInfo
    {
    }

    /// <summary>
    /// A print document made for a grid, shown in a print preview or sent to a printer.
    /// </summary>
    public class GridPrintDocument : PrintDocument
    {
        public GridPrintDocument(GridControlBase grid) : this(grid, false)
        {
        }

        /// <summary>
        /// The grid argument is ignored and only the preview flag is kept. Syncfusion's
        /// GridPrintDocument holds on to the grid, because that grid is what it prints.
        /// </summary>
        public GridPrintDocument(GridControlBase grid, bool printPreview)
        {
            IsPrintPreview = printPreview;
        }

        public bool IsPrintPreview { get; private set; }

        public Rectangle CustomBounds { get; set; }
    }

    public enum GridQueryBounds
    {
        Height,
        Width,
        Both
    }

    public enum GridMergeCellDirection
    {
        None,
        ColumnsInRow,
        RowsInColumn
    }

    public enum GridQueryFloatCell
    {
        None,
        FloatCell
    }

    public class GridCellEventArgs : EventArgs
    {
    }

    public class GridCellButton
    {
    }

    public class GridCurrentCell
    {
    }

    public class GridDrawCellBackgroundEventArgs : EventArgs
    {
    }

    public class GridPrepareViewStyleInfoEventArgs : EventArgs
    {
    }

    [Flags]
    public enum GridFindTextOptions
    {
        None = 0,
        MatchCase = 1,
        WholeCell = 2
    }

    public enum GridScrollCurrentCellReason
    {
        Any,
        Activate,
        MoveTo
    }

    public interface IGridDropDownCellImp
    {
    }

    public interface IGridDropDownContainer
    {
    }

    public class GridCellModelBase
    {
        private GridModel grid;

        public GridCellModelBase(GridModel grid)
        {
            this.grid = grid;
        }

        protected GridCellModelBase(SerializationInfo info, StreamingContext context)
        {
        }

        public static string MeasureEmptyCellString { get; set; }

        public GridModel Grid
        {
            get { return grid; }
        }

        public bool AllowFloating { get; set; }

        public bool AllowMerging { get; set; }

        public bool IsDisposing { get; private set; }

        public bool IsDisposed { get; private set; }

        public bool ForceCoveredCellFullBounds { get; set; }

        public BindingContext BindingContext { get; set; }

        public int SerializeSchemeVersion
        {
            get { return 1; }
        }

        public Size ButtonBarSize { get; set; }

        public virtual string Description
        {
            get { return GetType().Name; }
        }

        public virtual GridCellRendererBase CreateRenderer(GridControlBase control)
        {
            return new GridCellRendererBase(control, this);
        }

        public virtual GridCellModelBase CreateCopy(GridModel gridModel)
        {
            GridCellModelBase copy = (GridCellModelBase)MemberwiseClone();
            copy.grid = gridModel;
            return copy;
        }

        public virtual string GetText(GridStyleInfo style, object value)
        {
            return Convert.ToString(value);
        }

        public virtual string GetFormattedText(GridStyleInfo style, object value, int textInfo)
        {
            return GetText(style, value);
        }

        /// <summary>
        /// Returns true without storing the text in the style. Syncfusion's cell models write the
        /// applied text into the style's cell value.
        /// </summary>
        public virtual bool ApplyText(GridStyleInfo style, string text)
        {
            return true;
        }

        public virtual bool ApplyFormattedText(GridStyleInfo style, string text, int textInfo)
        {
            return ApplyText(style, text);
        }

        public virtual string GetLocalizedString(string value)
        {
            return value;
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }

        public virtual void OnModelDeserialization(object sender, GridModel model)
        {
            grid = model;
        }

        public virtual void OnBindingContextChanged(EventArgs e)
        {
        }

        public virtual void OnActiveTextChanged(GridCellEventArgs e)
        {
        }

        public virtual Size OnQueryPrefferedClientSize(Graphics g, int rowIndex, int colIndex, GridStyleInfo style, GridQueryBounds queryBounds)
        {
            return Size.Empty;
        }

        public virtual Size CalculatePreferredCellSize(Graphics g, int rowIndex, int colIndex, GridStyleInfo style, GridQueryBounds queryBounds)
        {
            return OnQueryPrefferedClientSize(g, rowIndex, colIndex, style, queryBounds);
        }

        public virtual bool OnQueryCanMergeCell(int rowIndex, int colIndex, GridStyleInfo style, GridMergeCellDirection mergeCellDirection)
        {
            return AllowMerging;
        }

        public virtual bool OnQueryCanFloatCell(int rowIndex, int colIndex, GridStyleInfo style, GridQueryFloatCell query)
        {
            return AllowFloating;
        }

        public virtual PropertyDescriptor GetPropertyDescriptor(GridStyleInfo style)
        {
            return null;
        }

        public virtual TypeConverter GetTypeConverter(GridStyleInfo style)
        {
            return null;
        }

        public virtual void Dispose(bool disposing)
        {
            IsDisposing = disposing;
            IsDisposed = true;
        }
    }

    public class GridTextBoxCellModel : GridCellModelBase
    {
        public GridTextBoxCellModel(GridModel grid) : base(grid)
        {
        }

        protected GridTextBoxCellModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
