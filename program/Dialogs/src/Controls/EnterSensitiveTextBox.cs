using System.Windows.Forms;

namespace Controls
{
    /// <summary>
    /// The text box that the database worksheet dialog uses for the user name and the password.
    /// </summary>
    public class EnterSensitiveTextBox : TextBox
    {
    }
}
