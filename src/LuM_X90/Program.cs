using System;
using System.Windows.Forms;
using LuM_X80;

namespace LuM_X90
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
