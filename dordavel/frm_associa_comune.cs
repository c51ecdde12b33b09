/*
 * Lets a chosen user's municipalities be edited and sent to the server. On load it fetches the
 * job's users into ll_utenti and every municipality into ll_lista_comuni, and builds the province
 * list from the distinct ip values. Picking a user reloads scelti from "comuni_utente". Picking a
 * user or a province rebuilds the ListView from ll_lista_comuni, filtered by province and ticked
 * from scelti. Ticks made by hand flow back into scelti, so ticks in provinces not on screen are
 * kept until the single "associa_comuni" call on save. mio_padre must be set before Load, because
 * every handler reaches the server through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using lordeLix;
using dordavel.siti_class_fun;

namespace dordavel
{
    /// <summary>
    /// "Assegna comuni a utente": picks a user and, province by province, the municipalities
    /// they may work on; saving replaces that user's municipalities on the server, so
    /// prov_utente/comu_utente_all list them at the user's next choice of sheet.
    /// </summary>
    public partial class frm_associa_comune : Form
    {
        /// <summary>
        /// Set by the caller before the form is shown; Load uses it right away, so a null here
        /// fails at Load.
        /// </summary>
        public Form1 mio_padre;
        // cod_nazionale of the municipalities ticked for the chosen user, across all provinces.
        private List<string> scelti = new List<string>();
        // True while the municipality list is being filled, so ItemChecked does not touch scelti.
        private bool riempio = false;
        // Istat codes of the provinces listed in cmbProvincia, in the same order.
        private List<int> province = new List<int>();

        public frm_associa_comune()
        {
            InitializeComponent();
        }

        private void frm_associa_comune_Load(object sender, EventArgs e)
        {
            //
            // Utenti
            //
            mio_padre.gis.layer_define("ll_utenti", (int)GEOMETRIES.NONE);
            mio_padre.gis.rs_define("rs_utenti", "nome_utente varchar2(20),ruolo varchar2(20)");
            mio_padre.gis.rs_bind("rs_utenti", "ll_utenti");
            // The buffer carries only the job id and is freed right after the call.
            int stmt_handle = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            mio_padre.gis.bin_store_ins_long(stmt_handle, costanti.id_lavoro);
            mio_padre.gis.bin_store_commit(stmt_handle);
            // elenco_comuni is called with handle 0, so it gets no parameters.
            mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                "elenco_utenti", stmt_handle, "", "ll_utenti", 1, "", "Caption:Remote error", "");
            mio_padre.gis.bin_store_free(stmt_handle);
            //
            // Tutti i comuni (ll_lista_comuni is defined by Form1.initialize_gis)
            //
            mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                "elenco_comuni", 0, "", "ll_lista_comuni", 1, "", "Caption:Remote error", "");
            // The queue is checked once, after both calls; a nonzero count returns with both
            // combos empty, so nothing can be chosen.
            int nr = 0;
            mio_padre.gis.remote_get_request_queue(ref nr);
            if (nr != 0)
                return;

            // Moves to the first record of ll_utenti before reading; rs_eof returns 0 while
            // records remain.
            mio_padre.gis.context_set_ext("ll_utenti", 0, 1, "");
            while (mio_padre.gis.rs_eof() == 0)
            {
                cmbUtente.Items.Add(mio_padre.gis.rs_get_fs("nome_utente"));
                mio_padre.gis.rs_goto_next();
            }
            // One entry per province, its istat code kept at the same index in province.
            mio_padre.gis.context_set_ext("ll_lista_comuni", 0, 1, "");
            while (mio_padre.gis.rs_eof() == 0)
            {
                int ip = mio_padre.gis.rs_get_fl("ip");
                // Records with ip 1, 1, 2 give two combo entries and province = [1, 2]; the name
                // shown is that of the first record with each ip.
                if (!province.Contains(ip))
                {
                    province.Add(ip);
                    cmbProvincia.Items.Add(mio_padre.gis.rs_get_fs("prov"));
                }
                mio_padre.gis.rs_goto_next();
            }
        }

        /// <summary>
        /// Reads the municipalities the chosen user may work on ("comuni_utente").
        /// </summary>
        private void cmbUtente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared before the call, so if the call fails no tick of the previous user survives.
            scelti.Clear();
            if (cmbUtente.SelectedItem == null)
                return;
            string nome = cmbUtente.SelectedItem.ToString();

            // Redefined on every selection, so each call fills a recordset holding only cf codes.
            mio_padre.gis.layer_define("ll_comuni_utente", (int)GEOMETRIES.NONE);
            mio_padre.gis.rs_define("rs_comuni_utente", "cf varchar2(4)");
            mio_padre.gis.rs_bind("rs_comuni_utente", "ll_comuni_utente");
            int stmt_handle = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            mio_padre.gis.bin_store_ins_string(stmt_handle, nome, nome.Length);
            mio_padre.gis.bin_store_ins_long(stmt_handle, costanti.id_lavoro);
            mio_padre.gis.bin_store_commit(stmt_handle);
            mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                "comuni_utente", stmt_handle, "", "ll_comuni_utente", 1, "", "Caption:Remote error", "");
            mio_padre.gis.bin_store_free(stmt_handle);
            int nr = 0;
            mio_padre.gis.remote_get_request_queue(ref nr);
            if (nr == 0)
            {
                mio_padre.gis.context_set_ext("ll_comuni_utente", 0, 1, "");
                while (mio_padre.gis.rs_eof() == 0)
                {
                    scelti.Add(mio_padre.gis.rs_get_fs("cf"));
                    mio_padre.gis.rs_goto_next();
                }
            }
            // Runs even after a failed call, so the list drops the previous user's ticks.
            riempi_comuni();
        }

        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            riempi_comuni();
        }

        /// <summary>
        /// Lists the municipalities of the selected province, ticking those in scelti.
        /// </summary>
        private void riempi_comuni()
        {
            // Adding rows and setting Checked can raise ItemChecked; without this flag, the
            // handler would see rows that are still unticked and remove their codes from scelti.
            riempio = true;
            listaComu.Items.Clear();
            // SelectedIndex is -1 until a province is picked, and then the list stays empty.
            if (cmbProvincia.SelectedIndex >= 0)
            {
                // This works because province and the combo items were filled in the same order in
                // Load.
                int ip = province[cmbProvincia.SelectedIndex];
                // Each refresh scans the whole local recordset; the server is not called again.
                mio_padre.gis.context_set_ext("ll_lista_comuni", 0, 1, "");
                while (mio_padre.gis.rs_eof() == 0)
                {
                    if (mio_padre.gis.rs_get_fl("ip") == ip)
                    {
                        string cf = mio_padre.gis.rs_get_fs("cf");
                        ListViewItem riga = listaComu.Items.Add(cf);
                        riga.SubItems.Add(mio_padre.gis.rs_get_fs("nome"));
                        // Only codes already in scelti come up ticked; rows of other provinces
                        // keep their codes in scelti.
                        riga.Checked = scelti.Contains(cf);
                    }
                    mio_padre.gis.rs_goto_next();
                }
            }
            riempio = false;
        }

        private void listaComu_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (riempio)
                return;
            // The first column holds the cf code, which is the key that scelti uses.
            string cf = e.Item.Text;
            // The Contains check stops duplicates when a row is ticked again; Remove does nothing
            // for a code that is absent.
            if (e.Item.Checked && !scelti.Contains(cf))
                scelti.Add(cf);
            if (!e.Item.Checked)
                scelti.Remove(cf);
        }

        private void salva_Click(object sender, EventArgs e)
        {
            if (cmbUtente.SelectedItem == null)
            {
                MessageBox.Show("Selezionare un utente.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string nome = cmbUtente.SelectedItem.ToString();

            // The payload is the name and the job id, then a 1 byte followed by the code for each
            // code, closed by a 0 byte; an empty scelti sends only the name, the id and the 0.
            int stmt_handle = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            mio_padre.gis.bin_store_ins_string(stmt_handle, nome, nome.Length);
            mio_padre.gis.bin_store_ins_long(stmt_handle, costanti.id_lavoro);
            foreach (string cf in scelti)
            {
                mio_padre.gis.bin_store_ins_char(stmt_handle, 1);
                mio_padre.gis.bin_store_ins_string(stmt_handle, cf, cf.Length);
            }
            mio_padre.gis.bin_store_ins_char(stmt_handle, 0);
            mio_padre.gis.bin_store_commit(stmt_handle);
            // Queued exec mode with "execute_service" as target: no recordset is read back, only
            // the queue count.
            mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_ADD_EXEC_QUEUE, mio_padre.remote_server_catasto, costanti.conn_name,
                "associa_comuni", stmt_handle, "", "execute_service", 1, "", "Caption:Remote error", "");
            mio_padre.gis.bin_store_free(stmt_handle);
            int nr = 0;
            mio_padre.gis.remote_get_request_queue(ref nr);
            // On failure the form stays open with scelti intact, so the save can be retried.
            if (nr != 0)
            {
                MessageBox.Show("Errore nell'assegnazione dei comuni.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // OK tells the caller that a save happened; chiudi closes without setting it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
