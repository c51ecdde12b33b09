using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class annualita_ortofoto : Form
    {
        public Form1 mio_padre;

        public annualita_ortofoto()
        {
            InitializeComponent();
        }
    }
}
