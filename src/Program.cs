/*
 * Starts the Windows Forms application and runs Form1 as its main window.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace FlowShow1
{
    static class Program
    {
        private static string test1 =" ";

        private static StreamWriter m_CSVWriter;


        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and text rendering must be set before the first window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        
    }
}
