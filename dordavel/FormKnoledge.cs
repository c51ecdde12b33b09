using System;
using System.Windows.Forms;

namespace dordavel
{
    /// <summary>
    /// "Browse knowledge": read-only list of the ll_know_params rows that Form1 has just
    /// loaded with "know_leggi_parametri".
    /// </summary>
    public partial class FormKnoledge : Form
    {
        public Form1 mio_padre;

        public FormKnoledge()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the list from ll_know_params; mio_padre must be set first.
        /// </summary>
        public void LoadData()
        {
            listView1.Items.Clear();
            mio_padre.gis.context_set("ll_know_params");
            mio_padre.gis.rs_goto_begin();
            while (mio_padre.gis.rs_eof() == 0)
            {
                ListViewItem riga = listView1.Items.Add(mio_padre.gis.rs_get_fl("codice").ToString());
                riga.SubItems.Add(mio_padre.gis.rs_get_fs("parametro"));
                riga.SubItems.Add(mio_padre.gis.rs_get_fl("count").ToString());
                riga.SubItems.Add(mio_padre.gis.rs_get_fl("min").ToString());
                riga.SubItems.Add(mio_padre.gis.rs_get_fl("max").ToString());
                riga.SubItems.Add(mio_padre.gis.rs_get_fl("avg").ToString());
                mio_padre.gis.rs_goto_next();
            }
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
