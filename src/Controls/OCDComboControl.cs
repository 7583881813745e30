/*
 * A ComboBox that marks a required field left empty. When it loses focus while
 * RequiredFieldValidation is on and ReadOnly is off, it turns LemonChiffon with nothing selected
 * and white otherwise. ReadOnly is only a flag read by that check.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EldeNia.Controls
{
	public class OCDComboControl : System.Windows.Forms.ComboBox
	{
		private System.ComponentModel.IContainer components = null;
		private bool _RequiredFieldValidation = false;
		private bool _ReadOnly = false;

		public OCDComboControl()
		{
			InitializeComponent();
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick (e);
		}

		public bool RequiredFieldValidation
		{
			get
			{ 
				return this._RequiredFieldValidation;
			}
			set
			{ 
				_RequiredFieldValidation = value;
			}
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
			// When ReadOnly is set, the colour is left as it was.
			if (!this.ReadOnly)
			{
				if (this._RequiredFieldValidation)
				{
					// SelectedIndex is -1 when no list item is chosen, so typed text that matches
					// no item still counts as empty.
					if (this.SelectedIndex < 0)
					{
						this.BackColor = Color.LemonChiffon;
					}
					else
					{
						this.BackColor = Color.White;
					}
				}
			}
		}

		public bool ReadOnly
		{ 
			get
			{
				return _ReadOnly;
			}
			set
			{
				_ReadOnly = value;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
