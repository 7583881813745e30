using System.Windows.Forms;

namespace EldeNia.Controls
{
	/// <summary>
	/// The date box of OCDCalendar: raises KeyPress before the mask takes the key, as .NET's
	/// MaskedTextBox does. Mono's MaskedTextBox takes the keys of a masked box without raising it.
	/// </summary>
	public class OCDMaskedTextBox : MaskedTextBox
	{
		public new event KeyPressEventHandler KeyPress;

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (KeyPress != null)
				KeyPress(this, e);
			if (!e.Handled)
				base.OnKeyPress(e);
		}
	}
}
