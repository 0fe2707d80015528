using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using SC2Launcher.Properties;

namespace SC2Launcher
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                //get current process filename
                string filename = Application.ExecutablePath;

                //set current directory
                Environment.CurrentDirectory = Path.GetDirectoryName(filename);

                //create command line argument string
                string options = string.Empty;
                // Arguments are forwarded only when there are exactly two; any other count starts
                // the helper with none. Each is quoted, so an argument containing spaces stays whole.
                if (args.Length == 2)
                    options = string.Format("\"{0}\" \"{1}\"", args[0], args[1]);

                //build the output path in the temporary directory
                string outpath = Path.Combine(Environment.GetEnvironmentVariable("TEMP"), "sc2lm.exe");

                //write script to disk
                try
                {
                    // Overwrites any earlier copy; fails if that copy is still running and locked.
                    File.WriteAllBytes(outpath, Resources.Sc2lm);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("{0}\nError:{1}", "Could not copy script to the temprary directory.", ex.Message),
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Exit here so the outer handler does not show a second dialog.
                    Environment.Exit(1);
                }

                //start the process
                Process process = new Process();
                // Shell execute must be off so the program path is run directly.
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.FileName = outpath;
                process.StartInfo.Arguments = options;
                // Both the new process and this one run from the starter's folder, since the
                // current directory was set to it above, even though the program itself lives in
                // TEMP.
                process.StartInfo.WorkingDirectory = Environment.CurrentDirectory;
                process.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Error:{0}", ex.Message),
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }
        }
    }
}
