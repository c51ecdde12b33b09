/*
 * Loads the orthophoto flights from the catasto server into a single-select list and records the
 * user's pick in scelte_utente. Load defines a recordset and a geometry-less layer, binds them,
 * fills the layer through the remote call and then walks it row by row. OK, double-click and the
 * closing handler together decide what the caller reads afterwards. mio_padre must be set before
 * the form is shown, because Load reads its gis and server.
 */
using System;
using System.Windows.Forms;
using lordeLix;
using dordavel.siti_class_fun;

namespace dordavel
{
    /// <summary>
    /// Chooses the photo flight of an orthophoto. The flights come from the remote service
    /// "elenco_voli" (id_path, volo). OK sets scelte_utente.tmp_id_path and tmp_volo; any other
    /// close leaves tmp_id_path at 0, which the caller reads as "nothing chosen".
    /// </summary>
    public partial class annualita_ortofoto : Form
    {
        public Form1 mio_padre;

        public annualita_ortofoto()
        {
            InitializeComponent();
            // Clears any id left by an earlier dialog before this one is used.
            scelte_utente.tmp_id_path = 0;
        }

        private void annualita_ortofoto_Load(object sender, EventArgs e)
        {
            AxlordeLix.Axmeltetia gis = mio_padre.gis;
            // The remote call below writes into ll_voli, so its row layout and binding are set up
            // first.
            gis.rs_define("rs_voli", "id_path long,volo varchar2(20)");
            gis.layer_define("ll_voli", (int)GEOMETRIES.NONE);
            gis.rs_bind("rs_voli", "ll_voli");
            gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                "elenco_voli", 0, "", "ll_voli", 1, "", "Caption:Remote error", "");
            int risultato = 0;
            gis.remote_get_request_queue(ref risultato);
            // A nonzero queue result is treated as failure; the list then stays empty and the user
            // can only cancel.
            if (risultato != 0)
            {
                MessageBox.Show("Impossibile leggere l'elenco dei voli", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            lvVoli.Items.Clear();
            // Makes ll_voli the current context; the loop reads rows until rs_eof returns nonzero.
            gis.context_set_ext("ll_voli", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                ListViewItem riga = lvVoli.Items.Add(gis.rs_get_fs("volo"));
                riga.SubItems.Add(gis.rs_get_fl("id_path").ToString());
                // Tag keeps the id that ok_Click reads back; the subitem text is only for display.
                riga.Tag = gis.rs_get_fl("id_path");
                gis.rs_goto_next();
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            if (lvVoli.SelectedItems.Count == 0)
            {
                MessageBox.Show("Selezionare un volo", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            scelte_utente.tmp_id_path = (int)lvVoli.SelectedItems[0].Tag;
            scelte_utente.tmp_volo = lvVoli.SelectedItems[0].Text;
            // Setting DialogResult on a modal form closes it, which runs the FormClosing handler.
            this.DialogResult = DialogResult.OK;
        }

        private void annulla_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void annualita_ortofoto_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler also runs after OK, so it clears only on other results, such as Annulla,
            // Esc through CancelButton, or the title-bar close.
            if (this.DialogResult != DialogResult.OK)
                scelte_utente.tmp_id_path = 0;
        }
    }
}
