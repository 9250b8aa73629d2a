using System;
using System.Windows.Forms;

namespace NorviTor_Demo
{
    static class Program
    {
        /// <summary>
        /// The demo's start.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
