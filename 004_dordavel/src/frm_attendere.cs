using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class frm_attendere : Form
    {

        public frm_attendere()
        {
            InitializeComponent();
        }
    }
}
