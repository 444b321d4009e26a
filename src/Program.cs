using System;
using System.Windows.Forms;

namespace WindowsGenuine_ISOVerifier
{
    static class Program
    {
        /// <summary>
        /// A file path given as the first argument (Explorer's context menu passes "%1") is loaded
        /// at the start.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                Md5Creator.Form1.Val = args[0];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Md5Creator.Form1());
        }
    }
}
