/*
 * Fills the main window's read-only grid once, on load, with every stored application, read
 * through a context that is disposed straight after.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace LanroRex
{
    public partial class frmMainRS : Form
    {
        public frmMainRS()
        {
            InitializeComponent();
        }

        private void frmMainRS_Load(object sender, EventArgs e)
        {
            using (RifleSureDataContext my_ent = new RifleSureDataContext())
            {
                dgvApplications.DataSource = my_ent.RSApplications.ToList();
            }
        }
    }
}
