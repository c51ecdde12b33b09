using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class frm_ruolo : Form
    {
        public Form1 mio_padre;

        public frm_ruolo()
        {
            InitializeComponent();
        }
    }
}
