/*
 * Converts each file path given on the command line by calling Library.ConvertRakutenSku with that
 * path and the executable's folder. Any exception is shown in a message box.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using ConvertRakutenCsvLibrary;
using System.Reflection;

namespace ConvertRakutenCsv
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Assembly assm = Assembly.GetEntryAssembly();
            // Cuts the entry assembly path at its last separator and keeps a trailing separator,
            // so "C:\app\tool.exe" becomes "C:\app\".
            string strAppLocation = assm.Location.Substring(0, assm.Location.LastIndexOf(Path.DirectorySeparatorChar)) + Path.DirectorySeparatorChar;
            try
            {
                string[] args = System.Environment.GetCommandLineArgs();

                // args[0] is the executable itself, so only the first real argument decides
                // whether any work runs.
                if (args.Length > 1 && File.Exists(args[1]))
                {
                    var resultFiles = new List<string>();

                    //ドラッグアンドドロップの場合
                    for (int i = 1; i < args.Length; i++)
                    {
                        Console.WriteLine(args[i]);
                        resultFiles.Add(args[i]);
                    }

                    foreach (string file in resultFiles)
                    {
                        if (File.Exists(file))
                        {
                            new Library().ConvertRakutenSku(file, strAppLocation);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The dialog blocks until the user dismisses it.
                if (MessageBox.Show(e.ToString(), "例外発生", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                {
                    Application.Exit();
                }
            }
        }
    }
}
