/*
 * Drives a three-step picker: provinces, then the municipalities of the chosen province, then the
 * sheets of the chosen municipality, with each list filled from a remote server through
 * mio_padre.gis. Every fetch follows the same sequence: define a layer and a record set, bind
 * them, pack parameters into an ordered binary store, make a direct remote call that fills the
 * layer, free the store, read the request queue count, then walk the record set into a ListView.
 * The Tag of listaComu and of listaFogli records which province or municipality the list was
 * loaded for, so a repeated selection skips the round trip. Choosing a sheet asks the server
 * procedure seleziona_foglio for its id, copies the result into scelte_utente and closes the
 * dialog with OK. mio_padre must be assigned before the form is shown, since the Shown handler and
 * the other handlers dereference it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using lordeLix;
using dordavel.siti_class_fun;


namespace dordavel
{
    public partial class scelta_comune : Form
    {
        /// <summary>
        /// Set true before the seleziona_foglio reply is read and cleared only when that reply has
        /// at least one record; scelta_comune_FormClosing reads it together with DialogResult.
        /// </summary>
        private bool fermi_tutti;
        public scelta_comune()
        {
            InitializeComponent();

            #region Aggancio alle funzioni di ordinamento
            //
            // List Provincie
            //                        
            lvwColumnSorterp = new ListViewColumnSorter();
            // Each list gets its own sorter, so the column and direction chosen in one list do not
            // affect the other.
            this.listaProv.ListViewItemSorter = lvwColumnSorterp;
            //
            // List Comuni
            //                        
            lvwColumnSorterc = new ListViewColumnSorter();
            this.listaComu.ListViewItemSorter = lvwColumnSorterc;
            #endregion Aggancio alle funzioni di ordinamento
        }

        /// <summary>
        /// Runs on every showing, but the early return means the province fetch happens only while
        /// the list is still empty, so reopening the same instance keeps the earlier province list.
        /// </summary>
        private void scelta_comune_Shown(object sender, EventArgs e)
        {
            //
            // Se la lista province è stata già riempita, ho finito.
            //
            if (this.listaProv.Items.Count > 0)
                return;

            int nr;
            //
            // Riempe la lista
            //
            mio_padre.gis.layer_define("ll_province", (int)GEOMETRIES.NONE);
            // Three columns (code, name, count); their order fixes the rs_get_is indexes 0 to 2
            // read in the loop below.
            mio_padre.gis.rs_define("rs_province", "istatp varchar2(3),deno_prov varchar2(30),quanti_comuni long");
            mio_padre.gis.rs_bind("rs_province", "ll_province");

            // The parameters are inserted in order: user name, then job id, with the string passed
            // together with its length.
            int stmt_handle = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            mio_padre.gis.bin_store_ins_string(stmt_handle, costanti.nome_utente, costanti.nome_utente.Length);
            mio_padre.gis.bin_store_ins_long(stmt_handle, costanti.id_lavoro);
            mio_padre.gis.bin_store_commit(stmt_handle);

            mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL,
                                                mio_padre.remote_server_catasto,
                                                costanti.conn_name,
                                                "prov_utente",
                                                stmt_handle, "",
                                                "ll_province",
                                                1,
                                                "", "Caption: Remote error", "");



            //
            mio_padre.gis.bin_store_free(stmt_handle);
            //   
            nr = 0;
            // nr receives the queue count but is not tested here, so the rows are read whatever it
            // holds.
            mio_padre.gis.remote_get_request_queue(ref nr);
            //
            // Resetta le liste
            //
            this.listaProv.Items.Clear();
            // The municipality list is emptied as well, so no municipalities from an earlier load
            // sit next to a freshly loaded province list.
            this.listaComu.Items.Clear();
            //
            mio_padre.gis.context_set("ll_province");
            // context_set makes ll_province the current layer, so the rs_ calls below walk its
            // records; every list in this form uses the same cursor pattern.
            mio_padre.gis.rs_goto_begin();
            while (mio_padre.gis.rs_eof() == 0)
            {
                // Column 0 becomes the item text, which listaProv_SelectedIndexChanged reads back
                // as the province code.
                ListViewItem riga = this.listaProv.Items.Add(mio_padre.gis.rs_get_is(0));
                riga.SubItems.Add(mio_padre.gis.rs_get_is(1));
                riga.SubItems.Add(mio_padre.gis.rs_get_is(2));
                //
                mio_padre.gis.rs_goto_next();
            }
        }

        /// <summary>
        /// Clicking the current sort column flips its direction, and clicking another column starts
        /// it ascending. For example, clicking Nome, Nome, then Istatc sorts ascending, then
        /// descending, then ascending on Istatc.
        /// </summary>
        private void listaComu_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine whether the column is the same as the last column clicked.
            if (e.Column == lvwColumnSorterc.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorterc.Order == SortOrder.Ascending)
                {
                    lvwColumnSorterc.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorterc.Order = SortOrder.Ascending;
                }
            }
            else
            {
                //
                lvwColumnSorterc.SortColumn = e.Column;
                lvwColumnSorterc.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listaComu.Sort();
        }


        /// <summary>
        /// Returns on an empty selection, which ListView raises while the selection moves between
        /// rows, and skips the fetch when listaComu.Tag already holds this province code. Otherwise
        /// it clears listaFogli.Tag, so the next municipality pick reloads its sheets even if its
        /// id matches the previous one.
        /// </summary>
        private void listaProv_SelectedIndexChanged(object sender, EventArgs e)
        {
            //
            // Se non ho selezionato nulla, ho finito
            //
            if (this.listaProv.SelectedItems.Count == 0)
                return;
            //
            // Se non ho un codice provincia definito, ho finito.
            //
            string cod_provincia = this.listaProv.SelectedItems[0].SubItems[0].Text;
            //
            //
            if (cod_provincia.Length > 0)
            {
                //
                // Se gia' la lista corrente e' la stessa non faccio nulla
                //
                if (this.listaComu.Tag != null)
                {
                    //
                    if (this.listaComu.Tag.Equals(cod_provincia))
                        return;
                }
                //
                this.listaFogli.Tag = null;
                //
                // Riempe la lista dei comuni
                //
                mio_padre.gis.layer_define("ll_comuni", (int)GEOMETRIES.NONE);
                // Nine columns are fetched; only istatc, nome, cod_nazionale, id_comune and
                // lavora_per_comune reach the list, and the last is read by field name.
                mio_padre.gis.rs_define("rs_comuni", "istatc varchar2(4),nome varchar2(70),cod_nazionale varchar2(4),id_comune long,id_sfondo long,id_infra long,VOLO_SFONDO varchar2(20),VOLO_INFRA varchar2(20),lavora_per_comune varchar2(1)");
                mio_padre.gis.rs_bind("rs_comuni", "ll_comuni");

                //
                int stmt_handle = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
                // The parameters are user name, job id and province code, in that order.
                mio_padre.gis.bin_store_ins_string(stmt_handle, costanti.nome_utente, costanti.nome_utente.Length);
                mio_padre.gis.bin_store_ins_long(stmt_handle, costanti.id_lavoro);
                mio_padre.gis.bin_store_ins_string(stmt_handle, cod_provincia, cod_provincia.Length);
                mio_padre.gis.bin_store_commit(stmt_handle);

                mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL,
                                                mio_padre.remote_server_catasto,
                                                costanti.conn_name,
                                                "comu_utente_all",
                                                stmt_handle, "",
                                                "ll_comuni",
                                                1,
                                                "", "Caption: Remote error", "");

                //
                mio_padre.gis.bin_store_free(stmt_handle);
                //   
                int nr = 0;
                // Tag records the province only when the queue count is zero; otherwise it stays
                // null and picking the same province fetches again. The rows are filled in either
                // case.
                mio_padre.gis.remote_get_request_queue(ref nr);
                //
                if (nr == 0)
                {
                    // Segnalo che la lista e' corrente
                    this.listaComu.Tag = cod_provincia;
                }
                else
                    this.listaComu.Tag = null;
                //
                this.listaComu.Items.Clear();
                //
                //
                //
                mio_padre.gis.context_clear("ll_comuni_picked");
                //
                mio_padre.gis.context_set("ll_comuni");
                mio_padre.gis.rs_goto_begin();
                while (mio_padre.gis.rs_eof() == 0)
                {
                    // Other methods rely on this sub-item layout: 1 name, 2 national code, 3
                    // id_comune (the hidden ID column), 4 record key, 5 lavora_per_comune.
                    ListViewItem riga = this.listaComu.Items.Add(mio_padre.gis.rs_get_is(0));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(1));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(2));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(3));
                    // ID numerico
                    int id = mio_padre.gis.rs_current_key();
                    // The record key goes into the hidden Id int column, and load_lista_fogli
                    // passes it to session_add.
                    riga.SubItems.Add(id.ToString());
                    riga.SubItems.Add(mio_padre.gis.rs_get_fs("lavora_per_comune"));
                    //
                    mio_padre.gis.rs_goto_next();
                }
            }
        }

        /// <summary>
        /// Uses the same toggle logic as listaComu_ColumnClick, applied to the province sorter.
        /// </summary>
        private void listaProv_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine whether the column is the same as the last column clicked.
            if (e.Column == lvwColumnSorterp.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorterp.Order == SortOrder.Ascending)
                {
                    lvwColumnSorterp.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorterp.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorterp.SortColumn = e.Column;
                lvwColumnSorterp.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listaProv.Sort();
        }

        /// <summary>
        /// Loads the sheets of municipality comu (the id_comune text) with fogli_comune_ut_np. It
        /// reads the selected row of listaComu, so a municipality must be selected, and comu must
        /// parse as an int or int.Parse throws.
        /// </summary>
        private void load_lista_fogli(string comu)
        {
            // ll_comuni_picked is cleared and made current, then the record key of the selected
            // row is added to it through session_add.
            mio_padre.gis.context_clear("ll_comuni_picked");
            mio_padre.gis.context_set("ll_comuni_picked");
            //
            mio_padre.gis.session_add((int.Parse(this.listaComu.SelectedItems[0].SubItems[4].Text)));
            //
            mio_padre.gis.layer_define("ll_listafo", (int)GEOMETRIES.NONE);
            // Thirteen columns are fetched and read by position 0 to 12 below; tavola and
            // lavoro_bo are also read as numbers.
            mio_padre.gis.rs_define("rs_listafo", "tavola long,stato varchar2(1),id_foglio long,nota varchar2(2048),lavoro_bo long,foglio long,utente_lavo varchar2(20),data_lavo varchar2(20),dataesteso string(20),DATA_QUALITA string(20),UTENTE_QUALITA string,NOTE_QUALITA string,particelle int");
            mio_padre.gis.rs_bind("rs_listafo", "ll_listafo");
            int stmt_handle = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            mio_padre.gis.bin_store_ins_long(stmt_handle, int.Parse(comu));
            mio_padre.gis.bin_store_commit(stmt_handle);

            mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name, "fogli_comune_ut_np", stmt_handle, "", "ll_listafo", 1, "", "Caption: Remote error", "");
            //
            mio_padre.gis.bin_store_free(stmt_handle);
            int nr = 0;
            mio_padre.gis.remote_get_request_queue(ref nr);

            // Tag is set only on a clean reply. After a failure it is cleared, so the next choice
            // of a municipality loads its list again.
            if (nr == 0)
            {
                // Segnalo che la lista e' corrente
                this.listaFogli.Tag = comu;
            }
            else
                this.listaFogli.Tag = null;
            //
            this.listaFogli.Items.Clear();
            ListViewItem riga;

            // A tavola of 0 means no filter, so every sheet is listed; a non-zero value limits the
            // list to rows with that tavola.
            int tavola = 0;
            if (scelte_utente.lavora_per_comune == "Y")
            {
                // The question is asked on every load of a municipality flagged Y, including loads
                // from Aggiorna lista.
                DialogResult dr = MessageBox.Show("Vuoi lavorare per comune?", "Avviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // 9999 is the starting ceiling for the minimum search, and records with a
                    // tavola of 9999 or more never replace it. Example: tavole 12, 5 and 7 give 5,
                    // so only rows with tavola 5 appear and Lavora comune replaces Lavora foglio.
                    tavola = 9999;

                    mio_padre.gis.context_set("ll_listafo");

                    mio_padre.gis.rs_goto_begin();
                    while (mio_padre.gis.rs_eof() == 0)
                    {
                        if (mio_padre.gis.rs_get_fl("tavola") < tavola)
                            tavola = mio_padre.gis.rs_get_fl("tavola");
                        mio_padre.gis.rs_goto_next();
                    }
                    
                    // If no record fell below the ceiling, including the case of an empty reply,
                    // the filter is dropped and the buttons are left as they were.
                    if (tavola == 9999)
                        tavola = 0;
                    else
                    {
                        this.button1.Visible = false;
                        this.button2.Visible = true;
                    }
                }
                else
                {
                    // Answering No shows only Lavora foglio, even for a municipality flagged Y.
                    // When the flag is not Y, the buttons keep the state set by
                    // listaComu_SelectedIndexChanged.
                    this.button1.Visible = true;
                    this.button2.Visible = false;
                }
            }

            //
            mio_padre.gis.context_set("ll_listafo");
            //
            mio_padre.gis.rs_goto_begin();
            // A second pass over the same record set builds the rows and skips those outside the
            // tavola filter.
            while (mio_padre.gis.rs_eof() == 0)
            {
                bool insri = true;
                if (tavola != 0)
                {
                    insri = false;
                    if (tavola == mio_padre.gis.rs_get_fl("tavola"))
                        insri = true;
                }

                if (insri)
                {
                    // The sub-item order follows the Designer columns Tavola, Stato, ID, Nota,
                    // B.O., Foglio and so on. B.O. shows "In lav" instead of the number when
                    // lavoro_bo is positive, and such rows also get red text below.
                    riga = this.listaFogli.Items.Add(mio_padre.gis.rs_get_is(0));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(1));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(2));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(3));
                    //
                    if (mio_padre.gis.rs_get_il(4) > 0)
                        riga.SubItems.Add("In lav");
                    else
                        riga.SubItems.Add("");
                    //
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(5));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(6));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(7));
                    //
                    //
                    string deta_fo = mio_padre.gis.rs_get_is(8);
                    // The extended date is kept in deta_fo because the extended colouring below
                    // tests it.
                    riga.SubItems.Add(deta_fo);
                    //
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(9));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(10));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(11));
                    riga.SubItems.Add(mio_padre.gis.rs_get_is(12));
                    //
                    if (scelte_utente.work_esteso == true)
                    {
                        if (mio_padre.gis.rs_get_is(1).Equals("L"))
                        {
                            //
                            if (deta_fo.Length == 0)
                                riga.BackColor = Color.Gray;
                            else
                                riga.BackColor = Color.Green;
                        }
                        else
                        {
                            if (mio_padre.gis.rs_get_is(1).Equals("S"))
                                riga.BackColor = Color.Red;
                            if (mio_padre.gis.rs_get_is(1).Equals("R"))
                                riga.BackColor = Color.Yellow;
                            if (mio_padre.gis.rs_get_is(1).Equals("B"))
                                riga.BackColor = Color.Orange;
                        }
                    }
                    else
                    {
                        if (mio_padre.gis.rs_get_is(1).Equals("I"))
                            riga.BackColor = Color.Gray;
                        if (mio_padre.gis.rs_get_is(1).Equals("L"))
                            riga.BackColor = Color.Green;
                        if (mio_padre.gis.rs_get_is(1).Equals("S"))
                            riga.BackColor = Color.Red;
                        if (mio_padre.gis.rs_get_is(1).Equals("R"))
                            riga.BackColor = Color.Yellow;
                        if (mio_padre.gis.rs_get_is(1).Equals("B"))
                            riga.BackColor = Color.Orange;
                    }
                    //
                    if (mio_padre.gis.rs_get_il(4) > 0)
                        riga.ForeColor = Color.Red;
                }
                //
                mio_padre.gis.rs_goto_next();
            }
        }

        /// <summary>
        /// Copies the name, national code and lavora_per_comune flag of the picked municipality
        /// into scelte_utente. It then resets the buttons so that Lavora comune shows only for Y,
        /// and loads the sheets unless listaFogli.Tag already holds this id. Because of that skip,
        /// picking the same municipality again resets the buttons without asking the
        /// per-municipality question again.
        /// </summary>
        private void listaComu_SelectedIndexChanged(object sender, EventArgs e)
        {
            //
            // Se non ho selezionato nulla, ho finito
            //
            if (this.listaComu.SelectedItems.Count == 0)
                return;
            //
            // Se non ho un codice comune definito, ho finito.
            //
            string comu = this.listaComu.SelectedItems[0].SubItems[3].Text;
            //
            scelte_utente.comune = this.listaComu.SelectedItems[0].SubItems[1].Text;
            scelte_utente.cod_nazionale = this.listaComu.SelectedItems[0].SubItems[2].Text;
            scelte_utente.lavora_per_comune = this.listaComu.SelectedItems[0].SubItems[5].Text;
            //
            //
            this.button1.Visible = true;
            this.button2.Visible = false;
            if (scelte_utente.lavora_per_comune =="Y")
            this.button2.Visible = true;
            //
            //
            //
            if (comu.Length > 0)
            {
                //
                // Se gia' la lista corrente e' la stessa non faccio nulla
                //
                if (this.listaFogli.Tag != null)
                {
                    //
                    if (this.listaFogli.Tag.Equals(comu))
                        return;
                }
                //
                // Riempe la lista dei fogli della provincia
                //
                load_lista_fogli(comu);
            }
        }

        /// <summary>
        /// Sends the selected sheet to seleziona_foglio and, if the server returns an id, stores
        /// the choice and closes with OK. per_comune only sets the lavora_per_comune flag in
        /// scelte_utente; the request itself is the same for both buttons.
        /// </summary>
        void vai_a_lavorare(bool per_comune)
        {
            //
            if (this.listaFogli.SelectedItems.Count == 0)
            {
                MessageBox.Show("Selezionare un elemento della lista fogli.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //
            if (this.listaFogli.Tag == null || this.listaFogli.Tag.ToString().Length == 0)
            {
                // A null or empty Tag means the last sheet load had a non-zero queue count or a
                // new province was picked, so there is no municipality id to send. The message is
                // the same as for an empty selection.
                MessageBox.Show("Selezionare un elemento della lista fogli.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (per_comune == true)
                scelte_utente.lavora_per_comune = "Y";
            else
                scelte_utente.lavora_per_comune = "N";

            //
            // Se ho un comune ed un foglio
            // verifico se è stato lavorato
            int id_foglio = 0;
            int nr = 0;
            //
            mio_padre.gis.layer_define("ll_id_foglio", (int)GEOMETRIES.NONE);
            mio_padre.gis.rs_define("rs_id_foglio", "id_foglio long");
            mio_padre.gis.rs_bind("rs_id_foglio", "ll_id_foglio");

            // The parameters are, in order: the municipality id from Tag, the tavola of the
            // selected row, the user name, and scelte_utente.id_foglio_locked, which this method
            // sets after a successful call.
            int stmt_handle = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            mio_padre.gis.bin_store_ins_long(stmt_handle, int.Parse(this.listaFogli.Tag.ToString()));
            mio_padre.gis.bin_store_ins_long(stmt_handle, int.Parse(this.listaFogli.SelectedItems[0].SubItems[0].Text));
            mio_padre.gis.bin_store_ins_string(stmt_handle, costanti.nome_utente, costanti.nome_utente.Length);
            mio_padre.gis.bin_store_ins_long(stmt_handle, scelte_utente.id_foglio_locked);

            mio_padre.gis.bin_store_commit(stmt_handle);
            //
            nr = mio_padre.gis.remote_call_server_ext(3,
                                                      mio_padre.remote_server_catasto,
                                                      costanti.conn_name, "seleziona_foglio",
                                                      stmt_handle, "", "ll_id_foglio",
                                                      1, "", "Caption:Remote error", "");


            //
            mio_padre.gis.bin_store_free(stmt_handle);
            //
            //
            fermi_tutti = true;

            // Success needs both a non-zero return from the remote call and a zero queue count;
            // only then is the reply read.
            int nr1 = 0;
            mio_padre.gis.remote_get_request_queue(ref nr1);
            //
            //
            if (nr != 0 && nr1 == 0)
            {
                mio_padre.gis.context_set("ll_id_foglio");
                mio_padre.gis.rs_goto_begin();
                // id_foglio ends up as the value of the last record, and fermi_tutti is cleared if
                // any record exists. With no records, id_foglio stays 0 and the dialog stays open.
                while (mio_padre.gis.rs_eof() == 0)
                {
                    fermi_tutti = false;
                    id_foglio = mio_padre.gis.rs_get_il(0);
                    mio_padre.gis.rs_goto_next();
                }
            }
            //
            if (id_foglio > 0)
            {
                // Writes the returned id into the hidden ID column of the selected row.
                this.listaFogli.SelectedItems[0].SubItems[2].Text = id_foglio.ToString();
            }
            //
            // Setup parametri di uscito
            //

            if (id_foglio > 0)
            {
                //
                scelte_utente.id_foglio = id_foglio;
                // id_foglio_locked is kept so that the next call of this method sends it as the
                // fourth parameter.
                scelte_utente.id_foglio_locked = id_foglio;
                scelte_utente.id_comune = int.Parse(this.listaFogli.Tag.ToString());
                // tavola and foglio come from sub-items 0 and 5 of the selected row; both must be
                // numeric, or int.Parse throws after the server call has already succeeded.
                scelte_utente.tavola = int.Parse(this.listaFogli.SelectedItems[0].SubItems[0].Text);
                scelte_utente.foglio = int.Parse(this.listaFogli.SelectedItems[0].SubItems[5].Text);
                //
                this.DialogResult = DialogResult.OK;
                // Close raises FormClosing. fermi_tutti is false at this point, because id_foglio
                // can only be positive after the read loop has run, so the close goes through.
                this.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Lavora foglio: per_comune false stores N.
            vai_a_lavorare(false);
        }

        /// <summary>
        /// Reloads the sheets of the selected municipality without the Tag check, so it fetches
        /// again even when the list is current. For municipalities flagged Y it also repeats the
        /// per-municipality question.
        /// </summary>
        private void aggiorna_Click(object sender, EventArgs e)
        {
            //
            // Se non ho selezionato nulla, ho finito
            //
            if (this.listaComu.SelectedItems.Count == 0)
                return;
            //
            // Se non ho un codice comune definito, ho finito.
            //
            string comu = this.listaComu.SelectedItems[0].SubItems[3].Text;
            //
            if (comu.Length > 0)
            {
                // Riempe la lista dei fogli della provincia
                load_lista_fogli(comu);
            }
        }

        private void scelta_comune_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is vetoed only for an OK result while the flag is set. The "Lavora" buttons
            // carry no DialogResult: vai_a_lavorare sets OK only once the lock is taken, so a
            // failed lock keeps the dialog open. The close box always closes.
            if (fermi_tutti && this.DialogResult == DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        private void listaFogli_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Lavora comune: per_comune true stores Y.
            vai_a_lavorare(true);
        }

        private void scelta_comune_Load(object sender, EventArgs e)
        {

        }
    }
}
