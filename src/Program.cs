/*
 * Starts the program by showing Form1 as a modal dialog.
 */
using System;

namespace controllo_temp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // ShowDialog blocks until the form closes, then the process exits.
            new Form1().ShowDialog();
        }
    }
}
