using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class frm_sel_promiscuo : Form
    {
        public Form1 mio_padre;
        public string codici_scelti = "";
        public int prog_suolo;

        public void load_promiscui()
        {
        }

        public frm_sel_promiscuo()
        {
            InitializeComponent();
        }
    }
}
