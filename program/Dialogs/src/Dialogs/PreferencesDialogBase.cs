using System.Windows.Forms;

namespace Dialogs
{
    /// <summary>
    /// The base of the program's preferences dialog; script code derives the dialog from it.
    /// </summary>
    public class PreferencesDialogBase : Form
    {
    }
}
