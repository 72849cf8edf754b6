/*
 * Starts the Windows Forms application with visual styles on and GDI text rendering as the
 * default, then runs Login_interface as the main form.
 */
using System;
using System.Net.Sockets;

namespace multiple_meter
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(defaultValue: false);
            System.Windows.Forms.Application.Run(new Login_interface());
        }
    }
}
