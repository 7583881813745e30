/*
 * Gives other windows a shared base: a bottom-right Close button that is moved on every resize by
 * offsets chosen from the OS version string, a horizontal gradient background, Escape and F1 key
 * handling, and an optional countdown that closes the form after a set number of one-second timer
 * ticks. Populate attaches the application object, and until it is called the load, closing and
 * paint handlers skip their application-dependent work. On closing, a dirty form asks the user to
 * confirm abandoning changes, and the window location is saved unless the form is minimized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using EldeNia.Classes;

namespace EldeNia.Forms
{
  public partial class fBaseForm : System.Windows.Forms.Form
  {
		#region internal variables
    /// <summary>
    /// Stays null until Populate runs, so Load and FormClosing return early and OnPaint uses a
    /// fixed start colour.
    /// </summary>
    internal cApplication _App;
    private bool _ShowCancelButton = true;
    private bool _ReadOnly = false;
    /// <summary>
    /// Set by derived forms through formDirty and read by FormClosing; the shutdown tick clears it
    /// so a timed close never prompts.
    /// </summary>
    private bool _formDirty = false;
    private OperatingSystem _os = Environment.OSVersion;
    /// <summary>
    /// Counts timer ticks since the timer was enabled and is never reset, so engaging the countdown
    /// again continues from the previous count.
    /// </summary>
    private int _currentShutdownSeconds = 0;
    private int _AutoShutdownSeconds;
		private string _OSVersion = string.Empty;
		#endregion
		#region constructors
    public fBaseForm()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

    }
		#endregion
		#region public methods
    internal void Populate(cApplication application)
    {
      Populate(application, true);
    }

    internal void Populate(cApplication application, bool showCancelButton)
    {
      this._App = application;
      this._ShowCancelButton = showCancelButton;
      // Hiding the button also removes the control box, so the title bar offers no close option
      // either.
      handleCancelButtonVisibility();
    }
    public void EngageAutoShutdown()
    {
      // With the timer's 1000 ms interval, 600 ticks is about ten minutes.
      this.EngageAutoShutdown(600);
    }
    public void EngageAutoShutdown(int seconds)
    {
      this.AutoShutdownSeconds = seconds;
      this.tmrBaseShutdown.Enabled = true;
    }
		#endregion
		#region properties

    public int AutoShutdownSeconds
    {
      get { return _AutoShutdownSeconds; }
      set { _AutoShutdownSeconds = value; }
    }
    protected void handleCancelButtonVisibility()
    {
      btnCancel.Visible = this._ShowCancelButton;
      this.ControlBox = this._ShowCancelButton;
    }
    public string formText
    {
      get { return this.Text; }
      set { this.Text = value; }
    }
    public bool formMinimizeBox
    {
      get { return this.MinimizeBox; }
      set { this.MinimizeBox = value; }
    }
    public bool formMaximizeBox
    {
      get { return this.MaximizeBox; }
      set { this.MaximizeBox = value; }
    }
    public bool formControlBox
    {
      get { return this.ControlBox; }
      set { this.ControlBox = value; }
    }
    [Browsable(false)]
    public bool formDirty
    {
      get { return this._formDirty; }
      set { this._formDirty = value; }
    }
    [Browsable(false)]
    public bool readOnly
    {
      get { return this._ReadOnly; }
      set { this._ReadOnly = value; }
    }
		#endregion
		#region private methods
    private void fBaseForm_Resize(object sender, EventArgs e)
    {
      placeButtons();
    }
    private void placeButtons()
    {
      // VersionString normally reads like "Microsoft Windows NT 5.1...", so a match after position
      // 0 picks this branch; each branch uses its own fixed offsets from the form's outer size.
      if (OSVersion.IndexOf("NT 5.1") > 0)
      {
        btnCancel.Top = (this.Height - btnCancel.Height) - 40 - 7;
        btnCancel.Left = (this.Width - btnCancel.Width) - 20;
      }
      else if (VistaOS())
      {
        if (this.FormBorderStyle == FormBorderStyle.FixedSingle)
        {
          btnCancel.Top = this.Height - btnCancel.Height - 40 - 1;
          btnCancel.Left = this.Width - btnCancel.Width - 20 - 1;
        }
        else
        {
          btnCancel.Top = this.Height - btnCancel.Height - 40 - 9;
          btnCancel.Left = this.Width - btnCancel.Width - 20 - 5;
        }
      }
      else
      {
        // For example, a form 365 wide with the 75-wide button gives Left = 365 - 75 - 20 = 270.
        btnCancel.Top = (this.Height - btnCancel.Height) - 40;
        btnCancel.Left = (this.Width - btnCancel.Width) - 20;
      }
    }
    protected virtual void fBaseForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (_App == null) return;
      if (this._formDirty)
      {
        // A false answer cancels the close, so the form stays open and its location is not saved.
        if (!_App.WinUtils.AbandonChanges("Changes have been made that are not saved.", "Abandon Changes?"))
        {
          e.Cancel = true;
          return;
        }
      }
      if (WindowState == FormWindowState.Minimized)
      {
        // don't save if minimized
        return;
      }
      _App.FormUtils.SaveFormLocation(this);
    }

    /// <summary>
    /// Write-only; a value such as "328,135" becomes "100,100,328,135" before it is passed on, and
    /// _App must already be set because it is dereferenced here.
    /// </summary>
    public string InitialFormSize
    {
      set
      {
        _App.FormUtils.LoadFormLocation(this,
          string.Format("100,100,{0}", value));
      }
    }

    protected virtual void fBaseForm_Load(object sender, EventArgs e)
    {
      if (_App == null) return;
      // The loaded size becomes the floor, so the user can enlarge the form but not shrink it
      // below that size.
      MinimumSize = this.Size;
    }
    private void fBaseForm_ResizeEnd(object sender, EventArgs e)
    {
      // Forces a full repaint after a drag-resize so the gradient stretches to the new width.
      this.Invalidate();

    }
    protected override void OnPaint(PaintEventArgs e)
    {
      // The rectangle covers the whole outer size, and the gradient runs left to right from the
      // chosen colour to white.
      Rectangle r = new Rectangle(0, 0, Width, Height);
      LinearGradientBrush b;
      if (_App == null)
      {
        b = new LinearGradientBrush(r, Color.LightSkyBlue, Color.White, LinearGradientMode.Horizontal);
      }
      else
      {
        b = new LinearGradientBrush(r, _App.Settings.ChoosenFormColor, Color.White, LinearGradientMode.Horizontal);
      }
      e.Graphics.FillRectangle(b, r);
      b.Dispose();
      e.Dispose();
    }
    public string OSVersion
    {
      get
      {
        // The version string is read once and then cached for placeButtons and VistaOS.
        if (this._OSVersion.Length == 0)
        {
          this._OSVersion = this._os.VersionString;
        }
        return this._OSVersion;
      }
    }
    public bool VistaOS()
    {
      return (OSVersion.IndexOf("NT 6") > 0);
    }
    protected void btnCancel_Click(object sender, System.EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
    protected void fBaseForm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      // Character 27 is Escape; KeyPreview is on, so the form sees it before the focused control
      // does.
      if (e.KeyChar == (char)27)
      {
        e.Handled = true;
        Close();
      }
    }

    /// <summary>
    /// Picks the first item when nothing is selected, so the list must hold at least one item.
    /// </summary>
    protected static void EnsureSelection(ListControl selectedComboBox)
    {
      if (selectedComboBox.SelectedIndex < 0)
        selectedComboBox.SelectedIndex = 0;
    }

    /// <summary>
    /// Only a right-click acts, fitting the clicked column to its displayed cells; being static, it
    /// can be wired to any grid.
    /// </summary>
    protected static void grv_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        DataGridView grv = (DataGridView)sender;
        if (grv == null) return;
        grv.AutoResizeColumn(e.ColumnIndex, DataGridViewAutoSizeColumnMode.DisplayedCells);
      }

    }

    private void fBaseForm_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F1)
      {
        _App.ProcessHelpRequest(this.Name);
      }
    }
    public int CancelButtonLeftLocation
    {
      get { return this.btnCancel.Left; }
    }
    private void tmrBaseShutdown_Tick(object sender, EventArgs e)
    {
      // The form closes once the count exceeds the limit, so with 600 it closes on the 601st tick.
      _currentShutdownSeconds++;
      if (_currentShutdownSeconds > AutoShutdownSeconds)
      {
        _formDirty = false;
        DialogResult = DialogResult.Cancel;
        Close();
      }
    }

    protected void processExport(DataGridView grid)
    {
      processExport(grid, string.Empty);
    }
    protected void processExport(DataGridView grid, string title)
    {
      // Export needs at least one selected row; otherwise the user only gets a message.
      if (grid.SelectedRows.Count == 0)
      {
        _App.WinUtils.MessageOK("Please select one or more records in the grid first");
        return;
      }
      _App.FormUtils.ExportCSVToExcel(grid, title);
    }
  }
  #endregion
}
