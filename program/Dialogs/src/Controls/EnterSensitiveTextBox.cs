using System.Windows.Forms;

namespace Controls
{
    /// <summary>
    /// The text box of the program's dialogs that takes the Enter key.
    /// </summary>
    public class EnterSensitiveTextBox : TextBox
    {
    }
}
