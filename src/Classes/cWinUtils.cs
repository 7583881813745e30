/*
 * Wraps the application's own modal dialog forms for plain messages, yes/no questions,
 * abandon-changes prompts and text input, and reports facts about the running executable and its
 * process. Each dialog method builds a fresh form, hands it the shared application object through
 * populate, engages its auto shutdown, shows it modally and then reads its DialogResult. The name,
 * path and version properties read the executing assembly's location once and cache it in string
 * fields, where an empty string means not yet computed. RunExecutable starts a console program,
 * collects its standard output and reports a nonzero exit code through MessageOK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using EldeNia.Forms;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Reflection;

namespace EldeNia.Classes {
    public class cWinUtils {
        /// <summary>
        /// Application object passed to every dialog's populate call and used by DevMode to reach
        /// AppPath.
        /// </summary>
        private cApplication _App;
        /// <summary>
        /// Cache fields for the properties below; each stays empty until its property is first
        /// read.
        /// </summary>
        private string _Version = string.Empty;
        private string _FullAppName = string.Empty;
        private string _AppName = string.Empty;
        private string _AppPath = string.Empty;

        public cWinUtils(cApplication app) {
            _App = app;
        }

        #region Messge functions

        /// <summary>
        /// The message is shown with the default title taken from the application settings.
        /// </summary>
        public void NotAvailable(string message) {
            MessageOK(message);
        }

        public void NotAvailable() {
            MessageOK("This feature is not available at this time");
        }

        public bool YesNo(string message, string caption) {
            return YesNo(message, caption, true);
        }

        public bool YesNo(string message, string caption, bool defaultNo) {
            return YesNo(message, caption, "Yes", "No");
        }

        /// <summary>
        /// Returns true only when the dialog closes with DialogResult.Yes; every other result
        /// counts as no.
        /// </summary>
        public bool YesNo(string message, string caption, string yesText, string noText) {
            fYesNo newMessage = new fYesNo();
            newMessage.populate(_App, message, caption, yesText, noText);
            newMessage.EngageAutoShutdown();
            newMessage.ShowDialog();
            return ((newMessage.DialogResult == System.Windows.Forms.DialogResult.Yes) ? true : false);
        }

        public bool AbandonChanges(string message, string title) {
            // The dialog is sized to 378 by 140 before populate runs, and, as with YesNo, only a
            // Yes result returns true.
            fAbandonChanges newMessage = new fAbandonChanges();
            newMessage.Height = 140;
            newMessage.Width = 378;
            newMessage.populate(_App, title, message);
            newMessage.EngageAutoShutdown();
            newMessage.ShowDialog();
            return ((newMessage.DialogResult == System.Windows.Forms.DialogResult.Yes) ? true : false);
        }

        public void MessageOK(string message) {
            // The title comes from the ApplicationName application setting.
            MessageOK(message, Properties.Settings.Default.ApplicationName);
        }

        public void MessageOK(string message, string title) {
            fMessageBox newMessage = new fMessageBox();
            newMessage.populate(_App, message, title);
            newMessage.EngageAutoShutdown();
            newMessage.ShowDialog();
        }

        public string InputBox(string message, string title) {
            return InputBox(message, title, false);
        }

        /// <summary>
        /// On OK the typed answer is returned; on any other result the empty string is returned, so
        /// a caller cannot tell a cancel from an empty answer.
        /// </summary>
        public string InputBox(string message, string title, bool password) {
            fInputBox newMessage = new fInputBox();
            newMessage.populate(_App, message, title, password);
            newMessage.EngageAutoShutdown();
            newMessage.ShowDialog();

            if (newMessage.DialogResult == System.Windows.Forms.DialogResult.OK) {
                return newMessage.Answer;
            } else {
                return string.Empty;
            }
        }

        #endregion

        #region Public Properties

        public bool PrevInstance() {
            // The process list includes this process, so its upper bound is 0 when it runs alone;
            // two running copies give a bound of 1 and the result true.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).GetUpperBound(0) > 0) {
                return true;
            } else {
                return false;
            }
        }

        public string FullAppName {
            get {

                if (_FullAppName.Length == 0) {
                    // Location is the full path of the assembly file, so every derived property
                    // below starts from it.
                    _FullAppName = Assembly.GetExecutingAssembly().Location.ToString();
                }
                return _FullAppName;
            }
        }

        public string AppName {
            get {
                if (_AppName.Length == 0) {
                    // Strips the folder and then the last extension, so a path ending in Tool.exe
                    // gives Tool.
                    _AppName = FullAppName.Substring(FullAppName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    _AppName = _AppName.Substring(0, _AppName.LastIndexOf("."));
                }
                return _AppName;
            }
        }

        public string FrameworkVersion {
            get {
                // Keeps the first three numeric parts of the runtime version, so 4.0.30319.42000
                // gives 4.0.30319.
                return Regex.Match(Environment.Version.ToString(), @"\d+.\d+.\d+").ToString();
            }
        }

        public string BuildDate {
            get {
                // Not cached: the executable's last write time is read on each call and formatted
                // with the current culture's short date and time.
                DateTime date = File.GetLastWriteTime(FullAppName);
                return String.Format("{0} {1}", date.ToShortDateString(), date.ToShortTimeString());
            }
        }

        public string AppPath {
            get {
                if (_AppPath.Length == 0) {
                    // For a path ending in a folder named Apps and the file Tool.exe, the result
                    // is that folder path ending in a separator.
                    _AppPath = FullAppName;
                    // Keeps the trailing separator, so a file name can be appended directly.
                    _AppPath = _AppPath.Substring(0, _AppPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                }
                return _AppPath;
            }
        }

        public string AppVersion {
            get {
                if (_Version.Length == 0) {
                    // Read once from the product version in the file's version resource and then
                    // served from the cache.
                    _Version = FileVersionInfo.GetVersionInfo(FullAppName).ProductVersion;
                }
                return _Version;
            }
        }

        public DateTime AppDate {
            get {
                // The same timestamp that BuildDate formats, returned as a DateTime and read again
                // on each call.
                System.IO.FileInfo o = new FileInfo(Assembly.GetExecutingAssembly().Location);
                return o.LastWriteTime;
            }
        }

        public bool DevMode() {
            // True when a debugger is attached or a file named TrainingMode.txt sits in the
            // application's folder.
            return Debugger.IsAttached || File.Exists(Path.Combine(_App.WinUtils.AppPath, "TrainingMode.txt"));
        }
        #endregion

        /// <summary>
        /// Runs a console executable.  Catches the StdOut, and if ExitCode is not 0, shows an error message.
        /// </summary>
        /// <param name="executable">Full path and name of the console executable.</param>
        /// <param name="arguments">Command line arguments to pass to the console executable.</param>
        public void RunExecutable(string executable, string arguments) {
            ProcessStartInfo oInfo = new ProcessStartInfo(executable, arguments);
            // Redirecting standard output requires UseShellExecute to be false; no console window
            // is shown.
            oInfo.CreateNoWindow = true;
            oInfo.RedirectStandardOutput = true;
            oInfo.UseShellExecute = false;

            Process proc = new Process();
            proc.StartInfo = oInfo;
            proc.Start();

            StringBuilder builder = new StringBuilder();
            // Output is read line by line until the stream ends, with each line rejoined by a
            // newline; the 100 ms pause after each line means long output takes at least that much
            // time per line.
            using (StreamReader myStreamReader = proc.StandardOutput) {
                string line = myStreamReader.ReadLine();
                while (line != null) {
                    builder.Append(line);
                    builder.Append(System.Environment.NewLine);
                    line = myStreamReader.ReadLine();
                    System.Threading.Thread.Sleep(100);
                }
            }
            // The output is read to its end before waiting, so the child cannot stall on a full
            // output pipe while this call blocks.
            proc.WaitForExit();
            if (proc.ExitCode != 0) {
                // A zero exit code shows nothing; otherwise the program, its exit code and the
                // captured standard output appear in a message titled Error Condition!.
                this.MessageOK(String.Format("\"{0}\" exited with ExitCode {1}. Output: {2}", executable, proc.ExitCode, builder.ToString()), "Error Condition!");
            }
        }
    }
}
