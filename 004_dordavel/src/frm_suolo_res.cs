using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class frm_suolo_res : Form
    {
        public AxlordeLix.Axmeltetia gis;

        public void FillSuolo(bool foglio, string layer, int n)
        {
        }

        public frm_suolo_res()
        {
            InitializeComponent();
        }
    }
}
