using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Setup > Personal Settings > Form Color Picker: the colour every form's background fades
    /// from. Picking a colour shows it in the sample; Save keeps it in the user's settings.
    /// </summary>
    public partial class fColorPicker : fBaseForm
    {
        public fColorPicker()
        {
            InitializeComponent();
        }

        private void fColorPicker_Load(object sender, EventArgs e)
        {
            InitialFormSize = "330,420";
            foreach (KnownColor _kc in Enum.GetValues(typeof(KnownColor)))
            {
                Color _c = Color.FromKnownColor(_kc);
                if (!_c.IsSystemColor && _c.A == 255)
                    lstColors.Items.Add(_c.Name);
            }
            lstColors.SelectedItem = _App.Settings.ChoosenFormColor.Name;
            showSample();
        }

        /// <summary>
        /// The colour picked in the list, or the current one while nothing is picked.
        /// </summary>
        public Color SelectedColor
        {
            get { return lstColors.SelectedItem == null ? _App.Settings.ChoosenFormColor : Color.FromName(lstColors.SelectedItem.ToString()); }
        }

        private void showSample()
        {
            pnlSample.Invalidate();
        }

        private void lstColors_SelectedIndexChanged(object sender, EventArgs e)
        {
            showSample();
        }

        private void pnlSample_Paint(object sender, PaintEventArgs e)
        {
            Rectangle _r = pnlSample.ClientRectangle;
            if (_r.Width == 0 || _r.Height == 0)
                return;
            using (System.Drawing.Drawing2D.LinearGradientBrush _b = new System.Drawing.Drawing2D.LinearGradientBrush(_r, SelectedColor, Color.White, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(_b, _r);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _App.Settings.ChoosenFormColor = SelectedColor;
            DialogResult = DialogResult.OK;
        }
    }
}
