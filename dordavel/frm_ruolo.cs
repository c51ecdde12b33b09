/*
 * Lists the users of the current job with their roles, shows the stored role of the user picked,
 * and sends the new role to the server. carica_utenti calls "elenco_utenti" once at load and
 * caches each user's role in ruoli. Selecting a user then reads the role from ruoli with no
 * further call. salva_Click sends name, job id and role through "assegna_ruolo". mio_padre must be
 * set before Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using lordeLix;
using dordavel.siti_class_fun;

namespace dordavel
{
    /// <summary>
    /// "Assegna ruolo utente": the ADMIN picks a user and a role and saves it on the server;
    /// the role is read by ruolo_utente at that user's next login.
    /// </summary>
    public partial class frm_ruolo : Form
    {
        public Form1 mio_padre;
        // Current role of each listed user, as the server gave it.
        private Dictionary<string, string> ruoli = new Dictionary<string, string>();

        public frm_ruolo()
        {
            InitializeComponent();
        }

        private void frm_ruolo_Load(object sender, EventArgs e)
        {
            carica_utenti();
        }

        /// <summary>
        /// Fills the user list from the "elenco_utenti" service (users of the current job).
        /// </summary>
        private void carica_utenti()
        {
            // The layer and recordset are defined anew on each load, with the same fields that
            // frm_associa_comune uses.
            mio_padre.gis.layer_define("ll_utenti", (int)GEOMETRIES.NONE);
            mio_padre.gis.rs_define("rs_utenti", "nome_utente varchar2(20),ruolo varchar2(20)");
            mio_padre.gis.rs_bind("rs_utenti", "ll_utenti");

            int stmt_handle = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            mio_padre.gis.bin_store_ins_long(stmt_handle, costanti.id_lavoro);
            mio_padre.gis.bin_store_commit(stmt_handle);
            mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                "elenco_utenti", stmt_handle, "", "ll_utenti", 1, "", "Caption:Remote error", "");
            mio_padre.gis.bin_store_free(stmt_handle);
            int nr = 0;
            mio_padre.gis.remote_get_request_queue(ref nr);

            // Cleared before the failure check, so a failed call leaves empty lists rather than
            // stale users.
            cmbUtente.Items.Clear();
            ruoli.Clear();
            if (nr != 0)
                return;
            mio_padre.gis.context_set_ext("ll_utenti", 0, 1, "");
            while (mio_padre.gis.rs_eof() == 0)
            {
                string nome = mio_padre.gis.rs_get_fs("nome_utente");
                // If two rows share a name, only the first role is kept, so combo items and ruoli
                // keys stay one-to-one.
                if (!ruoli.ContainsKey(nome))
                {
                    ruoli.Add(nome, mio_padre.gis.rs_get_fs("ruolo"));
                    cmbUtente.Items.Add(nome);
                }
                mio_padre.gis.rs_goto_next();
            }
        }

        private void cmbUtente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the user's current role; a role not offered here leaves the choice empty.
            if (cmbUtente.SelectedItem == null)
                return;
            // The indexer cannot miss, because each combo item was added together with its key in
            // ruoli.
            cmbRuolo.SelectedIndex = cmbRuolo.Items.IndexOf(ruoli[cmbUtente.SelectedItem.ToString()]);
        }

        private void salva_Click(object sender, EventArgs e)
        {
            if (cmbUtente.SelectedItem == null || cmbRuolo.SelectedItem == null)
            {
                MessageBox.Show("Indicare utente e ruolo.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string nome = cmbUtente.SelectedItem.ToString();
            string ruolo = cmbRuolo.SelectedItem.ToString();

            int stmt_handle = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            // The buffer order is user name, job id, then role.
            mio_padre.gis.bin_store_ins_string(stmt_handle, nome, nome.Length);
            mio_padre.gis.bin_store_ins_long(stmt_handle, costanti.id_lavoro);
            mio_padre.gis.bin_store_ins_string(stmt_handle, ruolo, ruolo.Length);
            mio_padre.gis.bin_store_commit(stmt_handle);
            mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_ADD_EXEC_QUEUE, mio_padre.remote_server_catasto, costanti.conn_name,
                "assegna_ruolo", stmt_handle, "", "execute_service", 1, "", "Caption:Remote error", "");
            mio_padre.gis.bin_store_free(stmt_handle);
            int nr = 0;
            mio_padre.gis.remote_get_request_queue(ref nr);
            // On failure the form stays open and the selections are kept.
            if (nr != 0)
            {
                MessageBox.Show("Errore nell'assegnazione del ruolo.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Keeps the cached role in step with what the server accepted.
            ruoli[nome] = ruolo;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
