using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class frm_tasti : Form
    {

        public frm_tasti()
        {
            InitializeComponent();
        }
    }
}
