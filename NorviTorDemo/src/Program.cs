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
            // Replies are parsed on pool threads while the form's callbacks hold others waiting for
            // the UI thread; enough threads keep a getter's reply within its 80 ms wait. Mono
            // takes this only before the pool's first use.
            System.Threading.ThreadPool.SetMinThreads(32, 32);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
