using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class importa_suolo : Form
    {
        public Form1 mio_padre;
        public AxlordeLix.Axmeltetia gis;

        public importa_suolo()
        {
            InitializeComponent();
        }
    }
}
