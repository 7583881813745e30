using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace EldeNia.Controls
{
	/// <summary>
	/// A text box that can take numbers only, turn its text to proper case, and show an empty
	/// required entry with a LemonChiffon background, as OCDComboControl does.
	/// </summary>
	public class OCDTextControl : System.Windows.Forms.TextBox
	{
		private bool _RequiredFieldValidation = false;
		private bool _ProperCase = false;
		private bool _NumbersOnly = false;
		private bool _AllowDecimals = false;
		private int _DecimalPlaces = 2;

		public bool RequiredFieldValidation
		{
			get { return _RequiredFieldValidation; }
			set { _RequiredFieldValidation = value; }
		}

		public bool ProperCase
		{
			get { return _ProperCase; }
			set { _ProperCase = value; }
		}

		public bool NumbersOnly
		{
			get { return _NumbersOnly; }
			set { _NumbersOnly = value; }
		}

		public bool AllowDecimals
		{
			get { return _AllowDecimals; }
			set { _AllowDecimals = value; }
		}

		public int DecimalPlaces
		{
			get { return _DecimalPlaces; }
			set { _DecimalPlaces = value; }
		}

		/// <summary>
		/// With NumbersOnly, only digits, a leading minus and (with AllowDecimals) one decimal
		/// point get through; control keys always do.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (!_NumbersOnly || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
				return;
			if (e.KeyChar == '-' && this.SelectionStart == 0 && !this.Text.Contains("-"))
				return;
			if (_AllowDecimals && e.KeyChar == '.' && !this.Text.Contains("."))
				return;
			e.Handled = true;
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			if (this.ReadOnly)
				return;
			if (_ProperCase && this.Text.Length > 0 && this.Text == this.Text.ToLower())
			{
				this.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(this.Text);
			}
			if (_RequiredFieldValidation)
			{
				this.BackColor = (this.Text.Trim().Length == 0) ? Color.LemonChiffon : Color.White;
			}
		}
	}
}
