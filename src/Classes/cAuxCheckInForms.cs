/*
 * Opens check-in helper windows for a family or a person, all through the cApplication given to
 * the constructor. The attendance overloads fill a history form, turn on its auto shutdown and
 * show it modally, so the call returns only when it closes. The office message and response
 * methods give each family at most one window of each kind by keying the application's form stack.
 * An open window is restored and brought forward; otherwise the new form is registered and shown
 * modelessly.
 */
using System;
using System.Windows.Forms;

namespace EldeNia.Classes
{
	public class cAuxCheckInForms
	{
		cApplication _App;

		/// <summary>
		/// cAuxCheckInForms constructor	/// </summary>
		/// <param name="App"></param>
		public cAuxCheckInForms(cApplication App)
		{
			_App = App;
		}
		
		public void ShowAttendance(string familyNumber, DateTime attendanceDate)
		{
			EldeNia.Forms.fAttendanceHistory fAH = new EldeNia.Forms.fAttendanceHistory();
			fAH.Populate(_App,familyNumber,attendanceDate);
			fAH.EngageAutoShutdown();
			fAH.ShowDialog();
		}
		public void ShowAttendance(int personId, DateTime attendanceDate, bool adultAttendance)
		{
			EldeNia.Forms.fAttendanceHistoryAdult fAH = new EldeNia.Forms.fAttendanceHistoryAdult();
			fAH.Populate(_App,personId,attendanceDate);
			fAH.EngageAutoShutdown();
			fAH.ShowDialog();
		}

		public void SendMessageToOffice(string familyNumber)
		{
			EldeNia.Forms.fOfficeMessage fOM = new EldeNia.Forms.fOfficeMessage();
			fOM.Populate(_App);
			fOM.FamilyNumber = familyNumber;
			// The Tag is the form-stack key, for example "Office Message:1042"; the response
			// window uses another prefix, so both kinds can be open for one family at once.
			fOM.Tag = string.Format("Office Message:{0}",familyNumber);
			if (_App.FormStack.IsFormOnStack(fOM.Tag.ToString()))
			{
				fOM = (EldeNia.Forms.fOfficeMessage)_App.FormStack.GetFormFromStack(fOM.Tag.ToString());
				// A window in either state is put back to Normal before it is activated.
				if (fOM.WindowState == FormWindowState.Minimized || fOM.WindowState == FormWindowState.Maximized)
					fOM.WindowState = FormWindowState.Normal;
				fOM.Activate();
				fOM.BringToFront();
			}
			else
			{
				_App.FormStack.AddFormToStack(fOM);
				fOM.Show();
			}
		}
		public void ReadMessagesFromOffice(string familyNumber)
		{
			EldeNia.Forms.fOfficeMessageResponse fOM = new EldeNia.Forms.fOfficeMessageResponse();
			fOM.Populate(_App);
			fOM.FamilyNumber = familyNumber;
			fOM.Tag = string.Format("Office Response:{0}",familyNumber);
			if (_App.FormStack.IsFormOnStack(fOM.Tag.ToString()))
			{
				fOM = (EldeNia.Forms.fOfficeMessageResponse)_App.FormStack.GetFormFromStack(fOM.Tag.ToString());
				if (fOM.WindowState == FormWindowState.Minimized || fOM.WindowState == FormWindowState.Maximized)
					fOM.WindowState = FormWindowState.Normal;
				fOM.Activate();
				fOM.BringToFront();
			}
			else
			{
				_App.FormStack.AddFormToStack(fOM);
				fOM.Show();
			}
		}
	}
}
