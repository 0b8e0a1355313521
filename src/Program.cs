/*
 * Starts the Windows Forms message loop with a StartConnectServer form as the main window.
 */
using System;
using System.Windows.Forms;

namespace RuralSystem
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new StartConnectServer());
        }
    }
}
