// Stand-in for the Syncfusion.Windows.Forms types that the grid stand-in (Grid.cs) and the
// program's new types name.
using System;

namespace Syncfusion.Windows.Forms
{
    public interface IMouseController
    {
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
