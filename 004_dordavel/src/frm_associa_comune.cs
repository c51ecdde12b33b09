using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class frm_associa_comune : Form
    {
        public Form1 mio_padre;

        public frm_associa_comune()
        {
            InitializeComponent();
        }
    }
}
