using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class frm_unar : Form
    {
        public Form1 mio_padre;
        public AxlordeLix.Axmeltetia gis;

        public void load_unars(int a, bool b)
        {
        }

        public frm_unar()
        {
            InitializeComponent();
        }
    }
}
