using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    /// <summary>
    /// Setup > Personal Settings > Grid Color Picker: the colour of every other row in the
    /// grids. Picking a colour shows it in the sample; Save keeps it in the user's settings.
    /// </summary>
    public partial class fGridColor : fBaseForm
    {
        public fGridColor()
        {
            InitializeComponent();
        }

        private void fGridColor_Load(object sender, EventArgs e)
        {
            InitialFormSize = "330,420";
            foreach (KnownColor _kc in Enum.GetValues(typeof(KnownColor)))
            {
                Color _c = Color.FromKnownColor(_kc);
                if (!_c.IsSystemColor && _c.A == 255)
                    lstColors.Items.Add(_c.Name);
            }
            lstColors.SelectedItem = _App.Settings.ChoosenGridColor.Name;
            showSample();
        }

        /// <summary>
        /// The colour picked in the list, or the current one while nothing is picked.
        /// </summary>
        public Color SelectedColor
        {
            get { return lstColors.SelectedItem == null ? _App.Settings.ChoosenGridColor : Color.FromName(lstColors.SelectedItem.ToString()); }
        }

        private void showSample()
        {
            if (grvSample.Columns.Count == 0)
            {
                grvSample.Columns.Add("Name", "Name");
                grvSample.Columns.Add("City", "City");
                grvSample.Rows.Add("Smith, John", "Springfield");
                grvSample.Rows.Add("Jones, Mary", "Riverside");
                grvSample.Rows.Add("Brown, Ann", "Fairview");
                grvSample.Rows.Add("Clark, Tom", "Franklin");
                grvSample.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            grvSample.AlternatingRowsDefaultCellStyle.BackColor = SelectedColor;
        }

        private void lstColors_SelectedIndexChanged(object sender, EventArgs e)
        {
            showSample();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _App.Settings.ChoosenGridColor = SelectedColor;
            DialogResult = DialogResult.OK;
        }
    }
}
