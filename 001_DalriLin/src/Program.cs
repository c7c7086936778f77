using System;
using System.Windows.Forms;

namespace DalriLin
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. /classic opens the older Form1 window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "/classic")
            {
                Application.Run(new Form1());
            }
            else
            {
                Application.Run(new TBForm());
            }
        }
    }
}
