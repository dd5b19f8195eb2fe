/*
 * Runs the message loop on the main configuration window and returns when the window closes.
 */
using System;
using System.Windows.Forms;

namespace RENLETIA.master_Service_Configuration
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form_RENLETIAmasterServiceConfiguration());
        }
    }
}
