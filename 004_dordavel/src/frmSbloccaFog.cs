using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class frmSbloccaFog : Form
    {
        public Form1 mio_padre;

        public frmSbloccaFog()
        {
            InitializeComponent();
        }
    }
}
