using System.Windows.Forms;

namespace DalriLin
{
    /// <summary>
    /// The AuthCopy dialog. Its menu item in Form1 stays hidden, so the dialog is still empty.
    /// </summary>
    public class AuthCopy : Form
    {
    }
}
