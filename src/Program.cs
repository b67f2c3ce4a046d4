/*
 * Starts formNFCE as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Exemplo_DORLEVIA
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new formNFCE());
        }
    }
}
