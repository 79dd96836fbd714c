/*
 * Entry point that chooses between the Windows Forms interface and a console run. Arguments are
 * copied into the shared Args list, and the exact argument "/Shell" selects console mode. Console
 * mode installs a Ctrl+C handler before passing the list to ShellWorker.Work and returns its
 * result as the exit code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FileReplace
{
    static class Program
    {
        public static List<string> Args = new List<string>();

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            foreach (string Arg in args) Args.Add(Arg);
            try
            {
                if (!Args.Contains("/Shell"))
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new GUI());
                    // The GUI path exits with 1 once the form closes.
                    return 1;
                }
                else
                {
                    Console.CancelKeyPress += new ConsoleCancelEventHandler(Console_CancelKeyPress);
                    return ShellWorker.Work(Args);
                }
            }
            catch(Exception e)
            {
                if (!Args.Contains("/Shell"))
                {
                    // "/Q" suppresses the error dialog in GUI mode; in either mode an exception
                    // makes the exit code 0.
                    if (!Args.Contains("/Q")) MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Console.WriteLine(e.Message);
                    
                }
                return 0;
            }
        }

        static void  Console_CancelKeyPress(object sender, ConsoleCancelEventArgs e)
        {
         
             // Only the first Ctrl+C cancels the run. A later press ends the process.
             if (!ShellWorker._Matching.Canceled)
            {
                ShellWorker._Matching.Canceled = true;
                // Setting Cancel keeps the process running after the key press instead of letting
                // the runtime terminate it.
                e.Cancel = true;
                
            }

        }
    }
}
