// Stand-in for the Syncfusion.Windows.Forms types that the grid stand-in (Grid.cs) and the
// program's new types name.
using System;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    /// <summary>
    /// Something that takes over the mouse on a grid while it is the one the grid's hit test
    /// chose.
    /// </summary>
    public interface IMouseController
    {
        string Name { get; }

        Cursor Cursor { get; }

        void MouseHoverEnter();

        void MouseHover(MouseEventArgs e);

        void MouseHoverLeave(EventArgs e);

        void MouseDown(MouseEventArgs e);

        void MouseMove(MouseEventArgs e);

        void MouseUp(MouseEventArgs e);

        void CancelMode();

        int HitTest(MouseEventArgs e, IMouseController controller);
    }

    public interface IPopupChild
    {
    }

    public enum PopupCloseType
    {
        Done,
        Canceled,
        Deactivated
    }

    public class PopupClosedEventArgs : EventArgs
    {
    }
}
