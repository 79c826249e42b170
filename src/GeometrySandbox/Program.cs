/*
 * Runs the Windows Forms message loop with a new GSMainForm and returns once that form closes.
 */
using System;
using System.Windows.Forms;

namespace GeometrySandbox
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new GSMainForm());
        }
    }
}
