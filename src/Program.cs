using System;
using System.Windows.Forms;

namespace EVRORA
{
    static class Program
    {
        /// <summary>
        /// The program's entry point: runs the main serial-port window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SerialPort());
        }
    }
}
