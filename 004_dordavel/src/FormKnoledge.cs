using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class FormKnoledge : Form
    {
        public Form1 mio_padre;

        public void LoadData()
        {
        }

        public FormKnoledge()
        {
            InitializeComponent();
        }
    }
}
