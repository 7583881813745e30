/*
 * Appends a stamped entry with date, time, user, machine, module, message and a dashed separator
 * line to the file given at construction. It can also show the module and message in an error box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EldeNia.Classes
{
	public class cErrorLog
	{
		string _ErrorLogFile = string.Empty;
		string _UserId = string.Empty;
		string _MachineName = string.Empty;

		public cErrorLog(string ErrorLogFile, string UserId, string MachineName)
		{
			_ErrorLogFile = ErrorLogFile;
			_UserId = UserId;
			_MachineName = MachineName;
		}

		public void LogError(string Module, string Message, bool ShowMessage)
		{
			// AppendText creates the file if it is missing. The writer is closed before the box
			// opens, so the entry is on disk while the user reads it.
			StreamWriter sw = File.AppendText(_ErrorLogFile);

			sw.WriteLine(string.Format("{0} {1} - {2} - {3}",DateTime.Now.ToLongDateString(),
				DateTime.Now.ToLongTimeString(), _UserId, _MachineName));
			sw.WriteLine(Module);
			sw.WriteLine(Message);
			sw.WriteLine("----------------------------------------------------------------");
			sw.Flush();
			sw.Close();

			if (ShowMessage)
				MessageBox.Show(string.Format("{0}{1}{2}",Module, Environment.NewLine, Message),
					"An Unexpected Error Occurred!",MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
