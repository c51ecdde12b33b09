using System;
using System.Windows.Forms;

namespace dordavel
{
    /// <summary>
    /// "Please wait" window. Form1 creates one instance for the whole session and shows and hides
    /// it around every long operation, so it is never closed by the user: a close only hides it.
    /// </summary>
    public partial class frm_attendere : Form
    {

        public frm_attendere()
        {
            InitializeComponent();
        }

        private void frm_attendere_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
