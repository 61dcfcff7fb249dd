/*
 * Entry point: runs an FMain window until it is closed.
 */
using System;
using System.Windows.Forms;

namespace MyCover2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FMain());
        }
    }
}
