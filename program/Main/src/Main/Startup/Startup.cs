using System.Windows.Forms;

namespace Main.Startup
{
    /// <summary>
    /// The program's start: opens the main window and returns when it is closed.
    /// </summary>
    public class Startup
    {
        public void Run(object arg)
        {
            Application.Run(new Form());
        }
    }
}
