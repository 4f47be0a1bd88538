/*
 * Runs the 四度风云 window as a Windows Forms application on a single-threaded apartment thread, with
 * visual styles enabled.
 */
using System;
using System.Windows.Forms;

namespace first_project
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new 四度风云());
        }
    }
}
