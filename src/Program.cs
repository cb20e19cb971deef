/*
 * Creates the RecordData folder beside the executable, which CreateDirectory leaves as it is if
 * present, then runs the main window with the command-line arguments.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DT_171H
{
    static class Program
    {
        /// <summary>
        /// 程序入口；第一个参数为要打开的.IMTR文件
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "RecordData"));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
