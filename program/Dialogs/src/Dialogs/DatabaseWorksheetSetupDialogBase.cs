/*
 * Builds, in code, the fixed layout of a dialog that sets up a worksheet's data source, and
 * attaches no event handlers. The dialog has three group boxes: a Connection group (a connection
 * string or a named source, a user name, a password and a Connect button), a Query group (a table
 * or view, or an SQL statement, plus a column-name option) and an Update group. OK and Cancel
 * buttons sit below them. The controls are protected fields, so a derived class can read them and
 * wire their behaviour. The constructor places every control through Place, each inside its group
 * box or on the form.
 */
using System.Drawing;
using System.Windows.Forms;
using Controls;

namespace Dialogs
{
    /// <summary>
    /// The base of the dialog that connects a worksheet to a database: where the data comes from,
    /// the table, view or SQL statement that gives it, and when it is read again.
    /// </summary>
    public class DatabaseWorksheetSetupDialogBase : Form
    {
        /// <summary>
        /// Every control is created at its declaration. It therefore exists before this
        /// constructor's body runs, and before the body of any derived constructor.
        /// </summary>
        protected RadioButton connectionStringRadioButton = new RadioButton();
        protected RadioButton namedDataSourceRadioButton = new RadioButton();
        protected GroupBox connectionDetailsGroupBox = new GroupBox();
        protected ListBox namedDataSourceListBox = new ListBox();
        protected Button connectButton = new Button();
        protected TextBox connectionStringTextBox = new TextBox();
        protected RadioButton tableOrViewRadioButton = new RadioButton();
        protected GroupBox queryGroupBox = new GroupBox();
        protected ListBox tableOrViewListBox = new ListBox();
        protected RadioButton sqlStatementRadioButton = new RadioButton();
        protected TextBox sqlStatementTextBox = new TextBox();
        protected CheckBox updateOnChangesToCheckBox = new CheckBox();
        protected ListBox updateOnChangesToListBox = new ListBox();
        protected Button okButton = new Button();
        protected Button cancelButton = new Button();
        protected GroupBox updateOnChangesToGroupBox = new GroupBox();
        protected CheckBox showColumnNamesCheckBox = new CheckBox();
        protected EnterSensitiveTextBox passwordTextBox = new EnterSensitiveTextBox();
        protected EnterSensitiveTextBox usernameTextBox = new EnterSensitiveTextBox();
        protected Label passwordLabel = new Label();
        protected Label usernameLabel = new Label();
        protected Label sourceLabel = new Label();

        public DatabaseWorksheetSetupDialogBase()
        {
            Text = "Database Worksheet";
            // Groups start at x=10 and are 400 wide, which leaves a 10-pixel margin on each side
            // of the 420 width. The buttons end at 488+24=512, inside the height of 520.
            ClientSize = new Size(420, 520);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Enter then triggers OK and Escape triggers Cancel. Because both buttons carry a
            // DialogResult, ShowDialog closes with OK or Cancel without any click handler.
            AcceptButton = okButton;
            CancelButton = cancelButton;
            sqlStatementTextBox.Multiline = true;
            passwordTextBox.UseSystemPasswordChar = true;
            okButton.DialogResult = DialogResult.OK;
            cancelButton.DialogResult = DialogResult.Cancel;

            // Coordinates for controls inside a group box are relative to that box. For example,
            // the source list ends at 68+60=128, and the user name row starts below it at 136.
            Place(this, connectionDetailsGroupBox, "Connection", 10, 10, 400, 220);
            Place(connectionDetailsGroupBox, sourceLabel, "Source:", 10, 20, 380, 20);
            Place(connectionDetailsGroupBox, connectionStringRadioButton, "Connection string", 10, 42, 150, 20);
            Place(connectionDetailsGroupBox, connectionStringTextBox, "", 160, 42, 230, 20);
            Place(connectionDetailsGroupBox, namedDataSourceRadioButton, "Named data source", 10, 68, 150, 20);
            Place(connectionDetailsGroupBox, namedDataSourceListBox, "", 160, 68, 230, 60);
            Place(connectionDetailsGroupBox, usernameLabel, "User name:", 10, 138, 150, 20);
            Place(connectionDetailsGroupBox, usernameTextBox, "", 160, 136, 230, 20);
            Place(connectionDetailsGroupBox, passwordLabel, "Password:", 10, 164, 150, 20);
            Place(connectionDetailsGroupBox, passwordTextBox, "", 160, 162, 230, 20);
            Place(connectionDetailsGroupBox, connectButton, "Connect", 315, 188, 75, 24);

            Place(this, queryGroupBox, "Query", 10, 240, 400, 170);
            Place(queryGroupBox, tableOrViewRadioButton, "Table or view", 10, 20, 150, 20);
            Place(queryGroupBox, tableOrViewListBox, "", 160, 20, 230, 60);
            Place(queryGroupBox, sqlStatementRadioButton, "SQL statement", 10, 88, 150, 20);
            Place(queryGroupBox, sqlStatementTextBox, "", 160, 88, 230, 50);
            Place(queryGroupBox, showColumnNamesCheckBox, "Show column names", 10, 144, 380, 20);

            Place(this, updateOnChangesToGroupBox, "Update", 10, 415, 400, 65);
            Place(updateOnChangesToGroupBox, updateOnChangesToCheckBox, "Update on changes to", 10, 20, 150, 20);
            Place(updateOnChangesToGroupBox, updateOnChangesToListBox, "", 160, 18, 230, 40);

            // OK spans 254 to 329 and Cancel spans 335 to 410. The Cancel button's right edge
            // therefore lines up with the groups' right edge at 10+400.
            Place(this, okButton, "OK", 254, 488, 75, 24);
            Place(this, cancelButton, "Cancel", 335, 488, 75, 24);
        }

        /// <summary>
        /// Sets the text, then the bounds, then adds the control to its parent. Input controls are
        /// given an empty text, so they start blank.
        /// </summary>
        private static void Place(Control parent, Control control, string text, int x, int y, int width, int height)
        {
            control.Text = text;
            control.SetBounds(x, y, width, height);
            parent.Controls.Add(control);
        }
    }
}
