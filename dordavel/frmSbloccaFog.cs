/*
 * Shows the sheets currently locked on the catasto server and lets the user release one, then
 * queries the server again so the list matches it. carica_fogli runs at Load and again after each
 * successful release. sblocca_Click packs the sheet id and the user name into an ordered binary
 * buffer, queues the release call and frees the buffer. Both paths read remote_get_request_queue
 * and treat a nonzero result as failure. mio_padre must be set before the form is shown.
 */
using System;
using System.Windows.Forms;
using lordeLix;
using dordavel.siti_class_fun;

namespace dordavel
{
    /// <summary>
    /// "Sblocca foglio": lists the locked sheets ("fogli_bloccati") and releases the chosen one
    /// through "sblocco_foglio", the service Form1 calls on exit.
    /// </summary>
    public partial class frmSbloccaFog : Form
    {
        public Form1 mio_padre;

        public frmSbloccaFog()
        {
            InitializeComponent();
        }

        private void frmSbloccaFog_Load(object sender, EventArgs e)
        {
            carica_fogli();
        }

        private void carica_fogli()
        {
            // Layout and binding must exist before the remote call fills ll_fogli_bloccati.
            mio_padre.gis.layer_define("ll_fogli_bloccati", (int)GEOMETRIES.NONE);
            mio_padre.gis.rs_define("rs_fogli_bloccati", "id_foglio long,comune varchar2(70),foglio long,utente_lavo varchar2(20)");
            mio_padre.gis.rs_bind("rs_fogli_bloccati", "ll_fogli_bloccati");
            mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                "fogli_bloccati", 0, "", "ll_fogli_bloccati", 1, "", "Caption:Remote error", "");
            int nr = 0;
            mio_padre.gis.remote_get_request_queue(ref nr);

            // The list is cleared before the result check, so a failed query shows an empty list
            // rather than stale rows.
            listaFogli.Items.Clear();
            if (nr != 0)
                return;
            // Makes the layer current; rows are read until rs_eof returns nonzero.
            mio_padre.gis.context_set_ext("ll_fogli_bloccati", 0, 1, "");
            while (mio_padre.gis.rs_eof() == 0)
            {
                ListViewItem riga = listaFogli.Items.Add(mio_padre.gis.rs_get_fl("id_foglio").ToString());
                riga.SubItems.Add(mio_padre.gis.rs_get_fs("comune"));
                riga.SubItems.Add(mio_padre.gis.rs_get_fl("foglio").ToString());
                riga.SubItems.Add(mio_padre.gis.rs_get_fs("utente_lavo"));
                mio_padre.gis.rs_goto_next();
            }
        }

        private void sblocca_Click(object sender, EventArgs e)
        {
            if (listaFogli.SelectedItems.Count == 0)
            {
                MessageBox.Show("Selezionare un elemento della lista fogli.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The first column holds the id_foglio text written by carica_fogli, so the parse
            // restores it; for example, "1234" gives 1234.
            int id_foglio = int.Parse(listaFogli.SelectedItems[0].Text);

            // Same request as Form1_FormClosing: sheet id, then the user asking for the release.
            int bin_handleout = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            // In the ordered buffer the insert order is the order the service reads: the long id
            // first, then the user name with its length.
            mio_padre.gis.bin_store_ins_long(bin_handleout, id_foglio);
            mio_padre.gis.bin_store_ins_string(bin_handleout, costanti.nome_utente, costanti.nome_utente.Length);
            mio_padre.gis.bin_store_commit(bin_handleout);
            mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_ADD_EXEC_QUEUE, mio_padre.remote_server_catasto, costanti.conn_name, "sblocco_foglio",
                bin_handleout, "", "execute_service", 1, "", "Caption:Remote error", "");
            // The buffer is freed right after the call is queued and before the queue result is
            // read.
            mio_padre.gis.bin_store_free(bin_handleout);
            int nr = 0;
            mio_padre.gis.remote_get_request_queue(ref nr);
            if (nr != 0)
            {
                MessageBox.Show("Errore nello sblocco del foglio.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reloads from the server so the list shows the locks as they are now.
            carica_fogli();
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
