using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class info_particella : Form
    {
        public Form1 mio_padre;

        public void show_current_part()
        {
        }

        public info_particella()
        {
            InitializeComponent();
        }
    }
}
