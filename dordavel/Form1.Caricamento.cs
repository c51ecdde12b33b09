/*
 * Loads and prepares the map data for the editing form: orthophoto backgrounds, the land-use code
 * themes built at startup, a cadastral sheet's layers fetched from the remote server, and derived
 * layers built only when first needed. Remote work follows one pattern: parameters go in order
 * into a bin store buffer, the buffer is committed and passed to a named server function, and then
 * freed. Results are either written into a layer by the call itself or collected later from the
 * request queue. Loading a sheet clears old contexts and resets the loaded/created flags, so
 * crea_aziende, carica_suolo and carica_layers_cxf rebuild their layers once per sheet. The gis
 * control has a single current context and record cursor, so code that walks one layer while
 * touching another sets the walked context back before moving its cursor.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Threading;
using AxlordeLix;
using lordeLix;
using dordavel.siti_class_fun;

namespace dordavel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads the visible-light background photo. The id comes from txtVolo.Tag, which
        /// comandi_lavora_c_Click or the background menu handler fills; the guard only stops when
        /// there is neither a Tag nor a local ECW path.
        /// </summary>
        private void reload_foto()
        {
            if((txtVolo.Tag == null) && (costanti.percorso_locale_ecw.Length == 0))
            {
                MessageBox.Show("Selezionare un annualità ortofoto di sfondo.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // ortofoto_gauss gets the server name, the map control and the two status widgets, so
            // it can report progress on the form while it prepares the files.
            ortofoto_gauss ecw_img = new ortofoto_gauss(remote_server_catasto, gis, txtstatus, status_pbarr);
            // Tag holds the photo id as a boxed int; ToString then Int32.Parse turns it back into
            // an int. "1ortofoto" is the layer name used for the visible photo, and "2ortofoto" is
            // used for infrared below.
            ecw_img.prepara_files(Int32.Parse(txtVolo.Tag.ToString()), "1ortofoto");
            // The map-units-per-pixel of the loaded photo is kept on the form for later use.
            this.last_pixel_value = ecw_img.unitsPerPixel;

            // Ticks the orthophoto entry in the layer list so that the list matches what was just
            // loaded.
            list_layer.SetItemChecked(lay_ortofoto.list_index, true);
        }

        private void toolAnnualita_Click(object sender, EventArgs e)
        {
            reload_foto();
        }

        /// <summary>
        /// Infrared twin of reload_foto. It reads txtVoloInfra.Tag and the alternate local ECW path
        /// instead, and ticks the infrared layer entry.
        /// </summary>
        private void toolOrtofoto_Click(object sender, EventArgs e)
        {
            if((txtVoloInfra.Tag == null)&&(costanti.percorso_locale_ecw_alt.Length==0))
            {
                MessageBox.Show("Selezionare un annualità ortofoto infrarossi.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ortofoto_gauss ecw_img = new ortofoto_gauss(remote_server_catasto, gis, txtstatus, status_pbarr);
            ecw_img.prepara_files(Int32.Parse(txtVoloInfra.Tag.ToString()), "2ortofoto");
            this.last_pixel_value = ecw_img.unitsPerPixel;

            list_layer.SetItemChecked(lay_ortofoto_infra.list_index, true);
        }

        private void axmeltetia1_MouseMoveMap(object sender, AxlordeLix._DmeltetiaEvents_MouseMoveMapEvent e)
        {
            // The cast truncates toward zero, so map coordinates 1234.9 and -3.7 are shown as 1234
            // and -3.
            int coord_x = (int)e.map_x;
            int coord_y = (int)e.map_y;
            siti_format cx = new siti_format(coord_x, 7, ' ');
            siti_format cy = new siti_format(coord_y, 7, ' ');

            // The status box shows the two formatted values as "x - y".
            txtcoords.Text = cx.ToString() + " - " + cy.ToString();
        }

        /// <summary>
        /// Runs once the form is first shown. It opens the login dialog modally, then builds the
        /// land-use code tables, map themes and code menu from the ll_cod_vari layer. Because
        /// ShowDialog blocks, everything below runs only after the login window closes.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            FrmLogin uf = new FrmLogin();
			uf.mio_padre = this;
            uf.ShowDialog();

            //LOAD SUOLO TYPES
            if(gis.context_count("ll_cod_vari")>0)
            {
                // The whole block is skipped when ll_cod_vari is empty. In that case the themes
                // are never defined, the menu keeps its items from design time, and
                // set_current_codice is not called.
                string codice;
                string descrizione;
                // Holds the previous row's description so that a separator can be placed between
                // groups of codes in the menu.
                string descrizione_pred = "";

                menu_codici.Items.Clear();
                // Three themes are defined: th_sitisuolo and th_sitipiante share class filters but
                // use different styles, and th_suolo filters on the codice field.
                gis.theme_define("th_sitisuolo");
                gis.theme_define("th_sitipiante");
                gis.theme_define("th_suolo");

                gis.context_set("ll_cod_vari");
                gis.rs_goto_begin();
                // Walks every row of ll_cod_vari. Each row adds one code to the lookup tables,
                // defines its styles and filters, and adds one menu entry.
                while(gis.rs_eof()==0)
                {
                    codice = gis.rs_get_fs("cod_classe");
                    descrizione = gis.rs_get_fs("descrizione");
                    string stile_suolo = gis.rs_get_fs("stile");
                    string stile_pianta = gis.rs_get_fs("stile_piante");
                    // Int32.Parse throws FormatException when cod_classe is not an integer, and
                    // that would stop the loop part way through the setup.
                    costanti.codici_coltura.Add(Int32.Parse(codice), descrizione);
                    // The aggregalo value decides aggregation. With 0 the code is always in the
                    // non-aggregating set. With 2 it is added only in extended work mode. Any
                    // other value leaves the code able to aggregate.
                    if(gis.rs_get_fl("aggregalo") == 0)
                    {
                        costanti.codici_non_aggregano.Add(Int32.Parse(codice), Int32.Parse(codice));
                    }

                    if ((gis.rs_get_fl("aggregalo") == 2) && (scelte_utente.work_esteso == true))
                    {
                        costanti.codici_non_aggregano.Add(Int32.Parse(codice), Int32.Parse(codice));
                    }

                    // A positive OBBLIGA_SPECIE stores the code together with that value in
                    // codici_obbligo_dettagli.
                    if (gis.rs_get_fl("OBBLIGA_SPECIE") > 0)
                    {
                        costanti.codici_obbligo_dettagli.Add(Int32.Parse(codice), gis.rs_get_fl("OBBLIGA_SPECIE"));
                    }
                    
                    // Style, filter and theme-entry names are built from the code, so code 210
                    // gives suolo_stile_210, suolo_classe_210 and so on. carica_suolo later looks
                    // up the filter "suolo_classe_" + codice by the same name.
                    gis.style_define("suolo_stile_" + codice, stile_suolo);
                    gis.style_define("piante_stile_" + codice, stile_pianta);

                    // suolo_classe_ matches the cod_classe field, used by the SIAN layers.
                    // suolo_codice_ matches the codice field, used by the editable soil layer.
                    gis.filter_define("suolo_classe_" + codice, "cod_classe = " + codice);
                    gis.filter_define("suolo_codice_" + codice, "codice = " + codice);
                    gis.theme_add_filter("th_sitisuolo", "suolo_classe_" + codice, "suolo_stile_" + codice);
                    gis.theme_add_filter("th_sitipiante", "suolo_classe_" + codice, "piante_stile_" + codice);
                    gis.theme_add_filter("th_suolo", "suolo_codice_" + codice, "suolo_stile_" + codice);

                    // A separator goes in only when both this description and the previous one are
                    // at least 15 characters long and their first 15 characters differ. For
                    // example, "Seminativo irriguo" after "Seminativo asciutto" compares
                    // "Seminativo irri" with "Seminativo asci", so a separator is added. A
                    // description shorter than 15 characters never causes one.
                    if(descrizione_pred.Length > 0)
                    {
                        if((descrizione.Length >=15)&& (descrizione_pred.Length >= 15))
                        {
                            if(descrizione.Substring(0, 15) != descrizione_pred.Substring(0, 15))
                            {
                                menu_codici.Items.Add(new ToolStripSeparator());
                            }
                        }
                    }

                    descrizione_pred = descrizione;
                    // Each menu entry is the code, three spaces, then the description.
                    menu_codici.Items.Add(codice + "   " + descrizione);
                    gis.rs_goto_next();
                }
                // Only th_sitisuolo and th_sitipiante are bound to layers here. th_suolo is
                // defined and filled but is not bound in this method.
                gis.theme_bind("th_sitisuolo", "ll_sitisuolo");
                gis.theme_bind("th_sitipiante", "ll_siti_piante");
                gis.render();
                set_current_codice(0);
            }

            // Extended work mode shows the extra code field and its label.
            if(scelte_utente.work_esteso == true)
            {
                label3.Visible = true;
                codice_est.Visible = true;
            }
        }

        /// <summary>
        /// Requests the external soil layer for the current work into ll_suolo_ext. It returns the
        /// value of remote_call_server_ext, and comandi_lavora_c_Click reads a result above 0 as
        /// success.
        /// </summary>
        private int carica_suolo_esterno()
        {
            int retval = 0;

            int id_serv = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);

            // The parameter order differs by mode. Municipality mode sends id_comune, id_comune,
            // id_lavoro. Sheet mode sends id_foglio, id_lavoro, id_foglio. The server function
            // chosen below reads the buffer in that order.
            if (scelte_utente.lavora_per_comune == "Y")
            {
                gis.bin_store_ins_long(id_serv, scelte_utente.id_comune);
                gis.bin_store_ins_long(id_serv, scelte_utente.id_comune);
                gis.bin_store_ins_long(id_serv, costanti.id_lavoro);
            }
            else
            {
                gis.bin_store_ins_long(id_serv, scelte_utente.id_foglio);
                gis.bin_store_ins_long(id_serv, costanti.id_lavoro);
                gis.bin_store_ins_long(id_serv, scelte_utente.id_foglio);
            }

            // The buffer has to be committed before it is passed to the remote call.
            gis.bin_store_commit(id_serv);

            if (scelte_utente.lavora_per_comune == "Y")
            {
                // A direct call with ll_suolo_ext as the target layer, unlike the queued calls in
                // comandi_lavora_c_Click that are filled later through remote_fill_layer.
                retval = gis.remote_call_server_ext(
                    (int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL,
                    remote_server_catasto,
                    costanti.conn_name,
                    "load_suolo_esterno_all",
                     id_serv,
                    "",
                    "ll_suolo_ext",
                    1,
                    "",
                    "Caption:Remote error",
                    "");
            }
            else
            {
                retval = gis.remote_call_server_ext(
                    (int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL,
                    remote_server_catasto,
                    costanti.conn_name,
                    "load_suolo_esterno_ext2",
                    id_serv,
                    "",
                    "ll_suolo_ext",
                    1,
                    "",
                    "Caption:Remote error",
                    "");
            }

            // The buffer is freed on every path once the call returns, since the value is only
            // needed for the call.
            gis.bin_store_free(id_serv);
            return retval;
        }

        /// <summary>
        /// Opens a sheet (foglio) for work. It asks for confirmation if unsaved work exists, lets
        /// the user pick a municipality or sheet, and records the saved orthophoto choices. It then
        /// issues a chain of remote loads, clears the old layers and fills them again from the
        /// request queue.
        /// </summary>
        private void comandi_lavora_c_Click(object sender, EventArgs e)
        {
            DialogResult res;
            //check if suolo open 
            if ((scelte_utente.id_foglio_locked > 0) && (this.hosalvato == false))
            {
                res = MessageBox.Show("Non hai salvato, vuoi continuare?", "Avviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.No)
                {
                    return;
                }
            }

            int retval = 0;
            // The selection dialog is created once and reused, so the choices from the last time
            // it was opened are kept.
            if (sceltadlg == null)
                sceltadlg = new scelta_comune();

            sceltadlg.mio_padre = this;
            DialogResult dr = sceltadlg.ShowDialog();
	        if (dr == DialogResult.OK)
	        {
                // A Cancel result, or OK with no sheet chosen (id_foglio of 0 or less), leaves the
                // current map as it is.
                if (scelte_utente.id_foglio > 0)
                {
                    gis.context_set("ll_comuni_picked");
                    gis.rs_goto_begin();
                    if (gis.rs_eof() == 0)
                    {
                        // The first picked-municipality record supplies the saved photo ids. An id
                        // of 0 means none is saved and is shown as "No foto". The remote values
                        // are always stored, but the text boxes are only overwritten when no local
                        // ECW path is in use, so a local photo keeps precedence in the UI.
                        if (gis.rs_get_fl("id_sfondo") != 0)
                        {
                            remoteFotoSaved = gis.rs_get_fs("volo_sfondo");
                            remoteFotoId = gis.rs_get_fl("id_sfondo");
                            if (costanti.percorso_locale_ecw.Length == 0)
                            {
                                txtVolo.Text = gis.rs_get_fs("volo_sfondo");
                                // Tag holds the id as an int, which reload_foto later parses back
                                // from the Tag.
                                txtVolo.Tag = gis.rs_get_fl("id_sfondo");
                            }
                        }
                        else
                        {
                            remoteFotoSaved = "No foto";
                            remoteFotoId = 0;
                            if (costanti.percorso_locale_ecw.Length == 0)
                            {
                                txtVolo.Tag = null;
                                txtVolo.Text = "No foto";
                            }
                        }

                        // Same logic as above for the infrared photo, using id_infra and
                        // volo_infra with the _alt fields and path.
                        if (gis.rs_get_fl("id_infra") != 0)
                        {
                            remoteFotoSaved_alt = gis.rs_get_fs("volo_infra");
                            remoteFotoId_alt = gis.rs_get_fl("id_infra");
                            if (costanti.percorso_locale_ecw_alt.Length == 0)
                            {
                                txtVoloInfra.Text = gis.rs_get_fs("volo_infra");
                                txtVoloInfra.Tag = gis.rs_get_fl("id_infra");
                            }
                        }
                        else
                        {
                            remoteFotoSaved_alt = "No foto";
                            remoteFotoId_alt = 0;
                            if (costanti.percorso_locale_ecw_alt.Length == 0)
                            {
                                txtVoloInfra.Tag = null;
                                txtVoloInfra.Text = "No foto";
                            }
                        }
                    }

                    hoaperto_residuo = false;
                    // Two parameter buffers are built. id_serv holds only id_foglio. id_serv1
                    // holds id_comune then tavola, and the "_all" municipality variants read that
                    // one.
                    int id_serv = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
                    gis.bin_store_ins_long(id_serv, scelte_utente.id_foglio);
                    gis.bin_store_commit(id_serv);
                    int id_serv1 = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
                    gis.bin_store_ins_long(id_serv1, scelte_utente.id_comune);
                    gis.bin_store_ins_long(id_serv1, scelte_utente.tavola);
                    gis.bin_store_commit(id_serv1);


                    // Each stage of the chain runs only if the previous one returned more than 0.
                    // Once a call returns 0, retval stays 0, every later call is skipped, and the
                    // warning near the end is shown. The order is sheet outline, parcels,
                    // tenancies (conduzioni), soil, SIAN soil, SIAN plants, mixed soil, quality
                    // points, external soil, tare and linear elements.
                    if (scelte_utente.lavora_per_comune == "Y")
                    {
                        retval = gis.remote_call_server(
                            (byte)costanti.dataset_type,
                            remote_server_catasto,
                            costanti.conn_name,
                            "grafica_foglio_all",
                            id_serv1,
                            "");
                    }
                    else
                    {
                        retval = gis.remote_call_server(
                            (byte)costanti.dataset_type,
                            remote_server_catasto,
                            costanti.conn_name,
                            "grafica_foglio",
                            id_serv1,
                            "");
                    }

                    if (retval > 0)
                    {
                        if (scelte_utente.lavora_per_comune == "Y")
                        {
                        retval = gis.remote_call_server(
                            (byte)costanti.dataset_type,
                            remote_server_catasto,
                            costanti.conn_name,
                            "part_graf_foglio_all",
                            id_serv1,
                            "");
                        }
                        else
                        {
                        retval = gis.remote_call_server(
                            (byte)costanti.dataset_type,
                            remote_server_catasto,
                            costanti.conn_name,
                            "part_graf_foglio",
                            id_serv,
                            "");
                        }
                    }
                    if (retval > 0)
                    {
                        if (scelte_utente.lavora_per_comune == "Y")
                        {
                            retval = gis.remote_call_server(
                                (byte)costanti.dataset_type,
                                remote_server_catasto,
                                costanti.conn_name,
                                "part_cond_foglio_all",
                                id_serv1,
                                "");
                        }
                        else
                        {
                            retval = gis.remote_call_server(
                                (byte)costanti.dataset_type,
                                remote_server_catasto,
                                costanti.conn_name,
                                "part_cond_foglio",
                                id_serv,
                                "");
                        }
                    }
                    if (retval > 0)
                    {
                        if (scelte_utente.lavora_per_comune == "Y")
                        {
                            retval = gis.remote_call_server(
                                (byte)costanti.dataset_type,
                                remote_server_catasto,
                                costanti.conn_name,
                                "load_suolo_all",
                                id_serv1,
                                "");
                        }
                        else
                        {
                            retval = gis.remote_call_server(
                                (byte)costanti.dataset_type,
                                remote_server_catasto,
                                costanti.conn_name,
                                "load_suolo",
                                id_serv,
                                "");
                        }
                    }
                    if (retval > 0)
                    {
                        if (scelte_utente.lavora_per_comune == "Y")
                        {
                            retval = gis.remote_call_server(
                                (byte)costanti.dataset_type,
                                remote_server_catasto,
                                costanti.conn_name,
                                "suol_graf_foglio_all",
                                id_serv1,
                                "");
                        }
                        else
                        {
                            retval = gis.remote_call_server(
                                (byte)costanti.dataset_type,
                                remote_server_catasto,
                                costanti.conn_name,
                                "suol_graf_foglio",
                                id_serv,
                                "");
                        }
                    }
                    if (retval > 0)
                    {
                        if (scelte_utente.lavora_per_comune == "Y")
                        {
                            retval = gis.remote_call_server(
                            (byte)costanti.dataset_type,
                            remote_server_catasto,
                            costanti.conn_name,
                            "pian_graf_foglio_all",
                            id_serv,
                            "");
                        }
                        else
                        {
                            retval = gis.remote_call_server(
                            (byte)costanti.dataset_type,
                            remote_server_catasto,
                            costanti.conn_name,
                            "pian_graf_foglio",
                            id_serv,
                            "");
                        }
                    }
                    if (retval > 0)
                    {
                        // load_promiscui, punti_qualita_dest and punti_qualita_orig have no "_all"
                        // variant and always use id_serv.
                        retval = gis.remote_call_server(
                            (byte)costanti.dataset_type,
                            remote_server_catasto,
                            costanti.conn_name,
                            "load_promiscui",
                            id_serv,
                            "");
                    }
                    if (retval > 0)
                    {
                        retval = gis.remote_call_server(
                            (byte)costanti.dataset_type,
                            remote_server_catasto,
                            costanti.conn_name,
                            "punti_qualita_dest",
                            id_serv,
                            "");
                    }
                    if (retval > 0)
                    {
                        retval = gis.remote_call_server(
                            (byte)costanti.dataset_type,
                            remote_server_catasto,
                            costanti.conn_name,
                            "punti_qualita_orig",
                            id_serv,
                            "");
                    }

                    // id_serv1 is freed and rebuilt with id_foglio then id_lavoro. The calls that
                    // follow pass id_serv, and carica_suolo_esterno builds its own buffer.
                    gis.bin_store_free(id_serv1);

                    id_serv1 = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
                    gis.bin_store_ins_long(id_serv1, scelte_utente.id_foglio);
                    gis.bin_store_ins_long(id_serv1, costanti.id_lavoro);
                    gis.bin_store_commit(id_serv1);

                    // carica_suolo_esterno shares retval, so a failure there also stops load_tara
                    // and load_el_lin.
                    if (retval > 0)
                        retval = carica_suolo_esterno();

                    if (retval > 0)
                        retval = gis.remote_call_server(
                            (byte)costanti.dataset_type,
                            remote_server_catasto,
                            costanti.conn_name,
                            "load_tara",
                            id_serv,
                            "");

                    if (retval > 0)
                        retval = gis.remote_call_server(
                                (byte)costanti.dataset_type,
                                remote_server_catasto,
                                costanti.conn_name,
                                "load_el_lin",
                                id_serv,
                                "");

                    gis.bin_store_free(id_serv);
                    gis.bin_store_free(id_serv1);

                    // The wait window is shown and DoEvents lets it paint before the long
                    // clear-and-fill phase.
                    attendi.Show();
                    Application.DoEvents();
                    // Old contents are removed before the queued results are written, so each
                    // remote_fill_layer below fills an empty layer instead of adding to the
                    // previous sheet's data.
                    gis.context_clear("suolo_promiscuo");
                    gis.context_clear("ll_suolo_ext");
                    gis.context_clear("ll_el_lin");
                    gis.context_clear("ss_part_sel");
                    gis.context_clear("ses_pcua");
                    gis.context_clear("ll_tmp");
                    gis.context_clear("ll_suolo");
                    gis.context_clear("ll_qualita");
                    gis.context_clear("ll_clc_iv");
                    gis.context_clear("ll_ifni");

                    // Resetting these flags makes carica_layers_cxf, carica_suolo and crea_aziende
                    // rebuild their layers for the new sheet the next time they are called. The
                    // matching layers are switched off and unticked so the list does not show
                    // stale layers as visible.
                    layer_cxf_loaded = false;
                    layer_sitisuolo_loaded = false;
                    layer_aziende_creato = false;
                    gis.context_clear("ll_cxf_calib");
                    gis.context_clear("ll_cxf_edi");
                    gis.context_clear("ll_cxf_stid");
                    lay_cxf_edi.acceso = false;
                    lay_cxf_stid.acceso = false;
                    list_layer.SetItemChecked(lay_cxf_edi.list_index, false);
                    list_layer.SetItemChecked(lay_cxf_stid.list_index, false);
                    gis.context_clear("ll_aziende");
                    lay_limiti.acceso = false;
                    list_layer.SetItemChecked(lay_limiti.list_index, false);
                    gis.context_clear("ll_sitisuolo");
                    lay_sitisuolo.acceso = false;
                    list_layer.SetItemChecked(lay_sitisuolo.list_index, false);
                    gis.context_clear("ll_siti_piante");
                    gis.context_clear("ll_foglio");
                    gis.context_clear("ll_pcond");
                    gis.context_clear("ll_particelle");
                    gis.context_clear("ll_tare");
                    lay_aziende.acceso = false;
                    list_layer.SetItemChecked(lay_aziende.list_index, false);
                    int errori = 0;
                    int num_queries = 0;
                    int req = 0;
                    // Polls the request queue until remote_get_request_queue reports no pending
                    // requests. remote_check_request_queue returns the id of a finished request,
                    // or 0, in which case the loop sleeps 200 ms. DoEvents on every pass keeps the
                    // form responsive during the wait.
                    while (gis.remote_get_request_queue(ref errori) > 0)
                    {
                        req = gis.remote_check_request_queue();
                        if (req > 0)
                        {
                            // A successful request is sent to its target layer according to the
                            // server function name. Plain and "_all" names go to the same layer. A
                            // failed request shows the database error code and text, with the
                            // function name as the caption.
                            if (Int32.Parse(gis.remote_get_request_info(req, "success")) == 1)
                            {
                                if (gis.remote_get_request_info(req, "function_name").Equals("load_promiscui"))
                                {
                                    txtstatus.Text = "Carico suolo promiscuo";
                                    gis.remote_fill_layer(req, "suolo_promiscuo", "");
                                    num_queries++;
                                }
                                if (gis.remote_get_request_info(req, "function_name").Equals("suol_graf_foglio") || gis.remote_get_request_info(req, "function_name").Equals("suol_graf_foglio_all"))
                                {
                                    txtstatus.Text = "Carico suolo sian";
                                    gis.remote_fill_layer(req, "ll_sitisuolo", "");
                                    num_queries++;
                                }
                                if (gis.remote_get_request_info(req, "function_name").Equals("grafica_foglio") || gis.remote_get_request_info(req, "function_name").Equals("grafica_foglio_all"))
                                {
                                    txtstatus.Text = "Carico limite foglio";

                                    gis.remote_fill_layer(req, "ll_foglio", "");
                                    // After the sheet outline is filled, the view zooms to its
                                    // extent, so the map centres on the new sheet.
                                    gis.zoom_extension("ll_foglio", 2);
                                }
                                if (gis.remote_get_request_info(req, "function_name").Equals("part_cond_foglio") || gis.remote_get_request_info(req, "function_name").Equals("part_cond_foglio_all"))
                                {
                                    txtstatus.Text = "Carico conduzioni";
                                    gis.remote_fill_layer(req, "ll_pcond", "");
                                    num_queries++;
                                }
                                if (gis.remote_get_request_info(req, "function_name").Equals("part_graf_foglio") || gis.remote_get_request_info(req, "function_name").Equals("part_graf_foglio_all"))
                                {
                                    txtstatus.Text = "Carico particelle";
                                    gis.remote_fill_layer(req, "ll_particelle", "");
                                    num_queries++;
                                }
                                if (gis.remote_get_request_info(req, "function_name").Equals("load_suolo") || gis.remote_get_request_info(req, "function_name").Equals("load_suolo_all"))
                                {
                                    txtstatus.Text = "Carico suolo";
                                    gis.remote_fill_layer(req, "ll_suolo", "");
                                    num_queries++;
                                }
                                if (gis.remote_get_request_info(req, "function_name").Equals("pian_graf_foglio") || gis.remote_get_request_info(req, "function_name").Equals("pian_graf_foglio_all"))
                                {
                                    txtstatus.Text = "Carico piante SIAN";
                                    gis.remote_fill_layer(req, "ll_siti_piante", "");
                                }
                                if (gis.remote_get_request_info(req, "function_name").Equals("load_tara"))
                                {
                                    txtstatus.Text = "Carico tare";
                                    gis.remote_fill_layer(req, "ll_tare", "");
                                }
                                if (gis.remote_get_request_info(req, "function_name").Equals("load_el_lin"))
                                {
                                    txtstatus.Text = "Carico elementi lineari";
                                    gis.remote_fill_layer(req, "ll_el_lin", "");
                                }
                                if (gis.remote_get_request_info(req, "function_name").Equals("punti_qualita_dest"))
                                {
                                    txtstatus.Text = "Carico punti qualita";
                                    gis.remote_fill_layer(req, "ll_qualita", "");
                                }
                                if (gis.remote_get_request_info(req, "function_name").Equals("punti_qualita_orig"))
                                {
                                    txtstatus.Text = "Carico punti qualita";
                                    gis.remote_fill_layer(req, "ll_qualita", "");
                                }

                                // Five kinds of response increase num_queries: promiscuous soil,
                                // SIAN soil, tenancies, parcels and soil. When all five have been
                                // counted, calcola_conduzione and calcola_aparb run once and the
                                // counter goes back to 0. If any of these fails or was skipped,
                                // the count never reaches 5 and the calculations do not run.
                                if (num_queries == 5)
                                {
                                    num_queries = 0;
                                    calcola_conduzione();
                                    calcola_aparb();
                                }
                                txtstatus.Text = "Interrogazione remota";
                            }
                            else
                            {
                                MessageBox.Show("Errore: " + gis.remote_get_request_info(req, "db_error") + "\nMessaggio: " + gis.remote_get_request_info(req, "db_error_text"), gis.remote_get_request_info(req, "function_name"));
                            }

                            // Each handled request is removed from the queue whether it succeeded
                            // or failed, so the pending count keeps falling and the loop can end.
                            gis.remote_clear_request(req);
                        }
                        else
                        {
                            Thread.Sleep(200);
                        }
                        Application.DoEvents();
                    }

                    status_pbarr.Value = 0;
                    txtstatus.Text = "Ready";

                    // The window title shows the municipality and sheet number now being worked
                    // on.
                    this.Text = "Lavorazione suolo massivo [" +
                        scelte_utente.comune + " foglio: " + 
                        scelte_utente.tavola.ToString() + "]";
                    attendi.Hide();
                    list_layer.SetItemChecked(lay_limiti.list_index, true);

                    // retval is 0 only if a call in the chain above returned 0. Errors reported
                    // per request in the queue loop do not change it.
                    if (retval == 0)
                    {
                        MessageBox.Show("Non è stato possibile caricare tutti gli strati richiesti, riprovare il caricamento del foglio!", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    gis.Focus();
                    // The newly loaded sheet counts as unsaved until a save sets the flag again.
                    this.hosalvato = false;
                }
                else
                {
                    return;
                }
	        }
        }

        /// <summary>
        /// Builds ll_aziende, one merged area per farm, by collecting the parcels each cuaa holds
        /// in ll_pcond and merging them. It runs only once per loaded sheet, guarded by
        /// layer_aziende_creato.
        /// </summary>
        private void crea_aziende()
        {
            if (layer_aziende_creato == false)
            {
                // The Hashtable acts as a set of distinct cuaa values. Its size also becomes the
                // progress bar maximum. For example, 40 tenancy rows held by 3 farms give a
                // maximum of 3.
                System.Collections.Hashtable h = new System.Collections.Hashtable();

                attendi.Show();
                Application.DoEvents();
                // Map refresh is locked for the whole build and released at the end, so the
                // intermediate clip and copy steps are not redrawn.
                gis.lock_refresh(1, 1);
                gis.context_set_ext("ll_pcond", 0, 1, "");
                status_pbarr.Maximum = 0;
                string cuaa;


                // The loop reads from wherever context_set_ext leaves the ll_pcond cursor. No
                // rs_goto_begin is called first.
                while (gis.rs_eof() == 0)
                {
                    cuaa = gis.rs_get_fs("cuaa");
                    if (h.Contains(cuaa) == false)
                    {
                        status_pbarr.Maximum++;
                        h.Add(cuaa, cuaa);
                    }
                    gis.rs_goto_next();
                }
                status_pbarr.Value = 0;
                gis.layer_define("ll_tmp", (int)GEOMETRIES.SURFACE);

                string func;
                int key;
                // For each farm, every ll_pcond row is scanned again. Rows with a matching cuaa
                // build a "particella|sub" key, the parcel is found through ll_particelle's index,
                // and it is copied into ll_tmp. A seek result of 0 or a failed goto skips the row.
                foreach (string s in h.Keys)
                {
                    gis.context_clear("ll_tmp");
                    status_pbarr.Value++;
                    gis.context_set_ext("ll_pcond", 0, 1, "");
                    while (gis.rs_eof() == 0)
                    {
                        cuaa = gis.rs_get_fs("cuaa");
                        if (s.Equals(cuaa))
                        {
                            func = gis.rs_get_funz_fs("particella|sub");
                            gis.context_set("ll_particelle");
                            key = gis.rs_index_seek(func);
                            if (key != 0)
                            {
                                if (gis.rs_goto_key(key) != 0)
                                {
                                    gis.context_copy_ntt("ll_particelle", "ll_tmp", key, 0);
                                }
                            }
                        }
                        // Switches back to ll_pcond before rs_goto_next. Without this the cursor
                        // would move in ll_particelle and the scan of ll_pcond would be broken.
                        gis.context_set("ll_pcond");
                        gis.rs_goto_next();
                    }
                    // Union-all merges the farm's parcels into one geometry and clears the source
                    // pieces. The result is then appended to ll_aziende and ll_tmp is emptied for
                    // the next farm.
                    gis.context_clip("ll_tmp", "ll_tmp", "type:union_all;clear:source");
                    gis.context_copy("ll_tmp", "ll_aziende");
                    gis.context_clear("ll_tmp");

                    gis.context_set_ext("ll_aziende", 0, 1, "");
                    // Only the entities just copied in have no cuaa yet. Filling the null fields
                    // with the current farm code tags them and leaves earlier farms as they are.
                    while (gis.rs_eof() == 0)
                    {
                        if (gis.rs_is_null_f("cuaa") != 0)
                        {
                            gis.rs_set_fs("cuaa", s);
                        }

                        gis.rs_goto_next();
                    }
                }
                // decompose runs once on the whole layer after all farms have been merged.
                gis.context_apply("ll_aziende", "decompose");

                status_pbarr.Value = 0;
                
                gis.lock_refresh(1, 0);
                attendi.Hide();
                gis.render();
                layer_aziende_creato = true;
            }
        }

        /// <summary>
        /// Builds the merged SIAN soil layer. For each land-use class, the ll_sitisuolo entities of
        /// that class are merged into one and the class code is set on the result. It runs once per
        /// sheet.
        /// </summary>
        private void carica_suolo()
        {
            if (layer_sitisuolo_loaded == false)
            {
                // The flag is set before the work starts, so a repeated call made while DoEvents
                // is running does not start a second build.
                layer_sitisuolo_loaded = true;
                attendi.Show();
                Application.DoEvents();

                status_pbarr.Value = 0;
                // One progress step per row in ll_cod_vari.
                status_pbarr.Maximum = gis.context_count("ll_cod_vari");

                txtstatus.Text = "Unione suolo agricolo";
                Application.DoEvents();

                gis.layer_define("ll_tmp", (int)GEOMETRIES.SURFACE);
                gis.context_set("ll_cod_vari");

                gis.rs_goto_begin();
                while (gis.rs_eof() == 0)
                {
                    status_pbarr.Value++;
                    string codice = gis.rs_get_fs("cod_classe");
                    // Uses the "suolo_classe_" filter that Form1_Shown defined for this code to
                    // gather the class's entities into a session.
                    gis.session_define("ss_sitisuolo_classe", "ll_sitisuolo");
                    gis.context_clear("ss_sitisuolo_classe");
                    gis.session_add_from_filter("ss_sitisuolo_classe", "suolo_classe_" + codice);
                    if (gis.rs_count() > 0)
                    {
                        Application.DoEvents();
                    }


                    // The maximum key is read before the clip, because the union-all clip adds the
                    // merged entity at the next key. For example, with a maximum key of 120 the
                    // merged polygon is looked up at 121 and gets cod_classe set. When the class
                    // has no entities, the goto lands on end-of-file and nothing is set.
                    int key = gis.layer_get_max_key() + 1;
                    gis.context_clip("ss_sitisuolo_classe", "ss_sitisuolo_classe", "type:union_all;clear:source");
                    gis.context_set("ll_sitisuolo");
                    gis.rs_goto_key(key);

                    if (gis.rs_eof() == 0)
                    {
                        gis.rs_set_fs("cod_classe", codice);
                    }
                    gis.context_clear("ss_sitisuolo_classe");
                    // Switches back to ll_cod_vari so that rs_goto_next advances the class loop
                    // and not ll_sitisuolo.
                    gis.context_set("ll_cod_vari");
                    gis.rs_goto_next();
                }
                // After all classes are merged, the layer is decomposed and then rectified with a
                // tolerance of 0.05.
                gis.context_apply("ll_sitisuolo", "decompose");
                gis.context_apply("ll_sitisuolo", "rectify_tol:0.05");

                status_pbarr.Value = 0;
                txtstatus.Text = "Ready";
                attendi.Hide();
            }
        }

        /// <summary>
        /// Fetches the CXF cadastral map layers (parcel ids, buildings, calibration records) for
        /// the current municipality and sheet, then moves each CXF sheet into place with an affine
        /// transform built from its calibration record.
        /// </summary>
        private void carica_layers_cxf()
        {
            if (layer_cxf_loaded == false)
            {
                // The single buffer holds id_comune then tavola and is shared by all three calls,
                // which target ll_cxf_stid, ll_cxf_calib and ll_cxf_edi.
                int id_serv = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
                gis.bin_store_ins_long(id_serv, scelte_utente.id_comune);
                gis.bin_store_ins_long(id_serv, scelte_utente.tavola);
                gis.bin_store_commit(id_serv);
                gis.remote_call_server_ext(
                    (byte)costanti.dataset_type,
                    remote_server_catasto,
                    costanti.conn_name,
                    "part_graf_cxf_idst",
                    id_serv,
                    "",
                    "ll_cxf_stid",
                    (byte)costanti.dataset_type,
                    "",
                    "Caption:Remote error",
                    "");

                gis.remote_call_server_ext(
                    (byte)costanti.dataset_type,
                    remote_server_catasto,
                    costanti.conn_name,
                    "calib_cxf",
                    id_serv,
                    "",
                    "ll_cxf_calib",
                    (byte)costanti.dataset_type,
                    "",
                    "Caption:Remote error",
                    "");

                gis.remote_call_server_ext(
                    (byte)costanti.dataset_type,
                    remote_server_catasto,
                    costanti.conn_name,
                    "edi_graf_cxf",
                    id_serv,
                    "",
                    "ll_cxf_edi",
                    (byte)costanti.dataset_type,
                    "",
                    "Caption:Remote error",
                    "");

                gis.bin_store_free(id_serv);

                attendi.Show();
                Application.DoEvents();

                int errori = 0;
                // No errors reported by the queue is taken as meaning all three calls are done.
                // Only then are the transforms applied and the flag set; otherwise the next call
                // tries again.
                gis.remote_get_request_queue(ref errori);


                if (errori == 0)
                {
                    status_pbarr.Value = 0;
                    status_pbarr.Maximum = gis.context_count("ll_cxf_calib");

                    txtstatus.Text = "Calibrazione CXF";
                    Application.DoEvents();
                    // Each calibration row describes one CXF sheet, identified by id_cxf. It gives
                    // three point pairs, so each sheet gets its own transform.
                    gis.context_set_ext("ll_cxf_calib", 0, 1, "");
                    while (gis.rs_eof() == 0)
                    {
                        status_pbarr.Value++;
                        Application.DoEvents();
                        int id = gis.rs_get_fl("id_cxf");
                        gis.filter_define("ff_cxf", "id_cxf = " + id);
                        // A first-order affine transform has six unknowns, so three point pairs
                        // are enough to fix it. The ox/oy values are added as "dest" and the dx/dy
                        // values as "origin".
                        gis.trans_define("tcxf", "affine_order:1");

                        {
                            double x1, y1;
                            x1 = gis.rs_get_fd("ox1");
                            y1 = gis.rs_get_fd("oy1");
                            gis.trans_add_point("tcxf", x1, y1, "dest");
                            x1 = gis.rs_get_fd("dx1");
                            y1 = gis.rs_get_fd("dy1");
                            gis.trans_add_point("tcxf", x1, y1, "origin");
                        }
                        {
                            double x1, y1;
                            x1 = gis.rs_get_fd("ox2");
                            y1 = gis.rs_get_fd("oy2");
                            gis.trans_add_point("tcxf", x1, y1, "dest");
                            x1 = gis.rs_get_fd("dx2");
                            y1 = gis.rs_get_fd("dy2");
                            gis.trans_add_point("tcxf", x1, y1, "origin");
                        }
                        {
                            double x1, y1;
                            x1 = gis.rs_get_fd("ox3");
                            y1 = gis.rs_get_fd("oy3");
                            gis.trans_add_point("tcxf", x1, y1, "dest");
                            x1 = gis.rs_get_fd("dx3");
                            y1 = gis.rs_get_fd("dy3");
                            gis.trans_add_point("tcxf", x1, y1, "origin");
                        }

                        // The transform has to be committed before any context_apply can use it.
                        gis.trans_commit("tcxf", "");

                        //apply cxf stid
                        gis.session_define("ss_cxf", "ll_cxf_stid");
                        gis.session_add_from_filter("ss_cxf", "ff_cxf");
                        gis.context_count("ss_cxf");
                        gis.context_apply("ss_cxf", "transform:tcxf");

                        //apply cxf edi
                        gis.session_define("ss_edi", "ll_cxf_edi");
                        gis.session_add_from_filter("ss_edi", "ff_cxf");
                        gis.context_count("ss_edi");
                        gis.context_apply("ss_edi", "transform:tcxf");

                        // The sessions are cleared and the context is set back to ll_cxf_calib so
                        // that rs_goto_next moves to the next calibration row.
                        gis.context_clear("ss_cxf");
                        gis.context_clear("ss_edi");
                        gis.context_set("ll_cxf_calib");
                        gis.rs_goto_next();
                    }

                    layer_cxf_loaded = true;
                }

                status_pbarr.Value = 0;
                txtstatus.Text = "Ready";
                attendi.Hide();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Saves a municipality's orthophoto choice on the server. A quale of 1 means infrared; any
        /// other value means the visible background. It returns true only when the request queue
        /// reports no errors afterwards and the picked-municipality record was updated locally.
        /// </summary>
        private bool salvaimpostazionifoto(int quale, int id_foto, string strvolo)
        {
            // The default service and fields are for the visible background. quale == 1 switches
            // all three to the infrared ones.
            string serv_name_s = "set_ortofoto_sfondo";
            string field_s = "id_sfondo";
            string field_volo = "volo_sfondo";
            if (quale == 1)
            { 
                serv_name_s = "set_ortofoto_infra";
                field_s = "id_infra";
                field_volo = "volo_infra";
            }

            int id_serv1 = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            // Parameter order is id_foto, then id_comune.
            gis.bin_store_ins_long(id_serv1, id_foto);
            gis.bin_store_ins_long(id_serv1, scelte_utente.id_comune);
            gis.bin_store_commit(id_serv1);
            gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, remote_server_catasto, costanti.conn_name,
                serv_name_s, 
                id_serv1, "", "execute_service", 
                (byte)costanti.dataset_type, "", "Caption:Remote error", "");
            gis.bin_store_free(id_serv1);

            int errori = 0;
            // The local record is changed only when the queue reports no errors, so the client
            // copy does not go out of step with a failed server update.
            gis.remote_get_request_queue(ref errori);
            if (errori == 0)
            {
                gis.context_set("ll_comuni_picked");
                gis.rs_goto_begin();
                if (gis.rs_eof() == 0)
                {
                    // Only the first record of ll_comuni_picked is updated. That is the same
                    // record comandi_lavora_c_Click reads the saved photo ids from.
                    gis.rs_set_fl(field_s, id_foto);
                    gis.rs_set_fs(field_volo, strvolo);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Lets ADMIN users choose the background orthophoto year for the municipality and save it
        /// on the server. Other roles get an information message and nothing changes.
        /// </summary>
        private void impostaOrtofotoDiSfondoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dordavel.costanti.ruolo_utente.Equals("ADMIN") == false)
            {
                MessageBox.Show("Funzione abilitata solo per utenti 'ADMIN'", "Imposta ortofoto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The dialog returns its choice through scelte_utente.tmp_id_path and tmp_volo. An id
            // of 0 is taken to mean nothing was chosen.
            annualita_ortofoto win = new annualita_ortofoto();
            win.mio_padre = this;
            win.ShowDialog();

            if(scelte_utente.tmp_id_path != 0)
            {
                // The text box and its Tag are updated only when the save succeeded. The Tag then
                // holds the id as an int, which reload_foto reads.
                if (salvaimpostazionifoto(0, scelte_utente.tmp_id_path, scelte_utente.tmp_volo) == true)
                {
                    this.txtVolo.Text = scelte_utente.tmp_volo;
                    this.txtVolo.Tag = scelte_utente.tmp_id_path;
                }
            }
        }

        /// <summary>
        /// Infrared twin of the background handler. It saves with quale = 1 and updates
        /// txtVoloInfra.
        /// </summary>
        private void impostaOrtotofoInfrarossiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dordavel.costanti.ruolo_utente.Equals("ADMIN") == false)
            {
                MessageBox.Show("Funzione abilitata solo per utenti 'ADMIN'", "Imposta ortofoto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            annualita_ortofoto win = new annualita_ortofoto();
            win.mio_padre = this;
            win.ShowDialog();

            if (scelte_utente.tmp_id_path != 0)
            {
                if (salvaimpostazionifoto(1, scelte_utente.tmp_id_path, scelte_utente.tmp_volo) == true)
                {
                    this.txtVoloInfra.Text = scelte_utente.tmp_volo;
                    this.txtVoloInfra.Tag = scelte_utente.tmp_id_path;
                }
            }
        }

        /// <summary>
        /// Runs after an entity is drawn on ll_suolo. If the "1" key is held down, the currently
        /// selected code is assigned to the new entity; otherwise its codice is set to 0. The
        /// entity is then passed to pulizia_suolo, the cursor is reset and the map is redrawn.
        /// </summary>
        private void axmeltetia1_EntityDrawn(object sender, _DmeltetiaEvents_EntityDrawnEvent e)
        {
            if (e.context_name.Equals("ll_suolo") && (e.ntt_id != 0))
            {
                // key_is_pressed tests the "1" key (Keys.D1) at the moment the drawn event
                // arrives, so the user picks the behaviour while finishing the polygon.
                if (gis.key_is_pressed((int)Keys.D1, 0) != 0)
                {
                    gis.context_set("ll_suolo_picked");
                    gis.session_add(e.ntt_id);
                    assegna_codice_suolo_selezionato();
                    // ll_suolo_picked is cleared after each branch and then filled again with the
                    // same entity below, so pulizia_suolo sees only the newly drawn entity.
                    gis.context_clear("ll_suolo_picked");
                }
                else
                {
                    gis.context_set("ll_suolo_picked");
                    gis.session_add(e.ntt_id);
                    gis.rs_goto_key(e.ntt_id);
                    gis.rs_set_fl("codice", 0);
                    gis.context_clear("ll_suolo_picked");
                }

                gis.context_set("ll_suolo_picked");
                gis.session_add(e.ntt_id);
                pulizia_suolo();

                gis.mouse_set_cursor((int)Csi_Classifica.suolo_edit_cursor_type.suolo_edit_curs_normal);
                gis.render();
            }
        }

        /// <summary>
        /// The Applications (context menu) key gives keyboard focus back to the map control.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Apps)
            {
                gis.Focus();
            }
        }

        /// <summary>
        /// Starts polygon drawing on ll_suolo. With false, the drawn shape cuts using "cut_drawn"
        /// and draw_polygon is highlighted. With true it uses "cut_layer" and draw_poligono_rit is
        /// highlighted. The line-mode menu item picks the cursor and the mouse operation code (7,
        /// or 12 in line mode).
        /// </summary>
        private void start_draw_suolo(bool ritalgia)
        {
            if (ritalgia == false)
            {
                this.draw_polygon.BackColor = Color.Yellow;
                this.draw_poligono_rit.BackColor = SystemColors.Control;
                gis.context_set_config("ll_suolo", "drawing_polygon_cut:cut_drawn");

                if (poligonoDaLineaToolStripMenuItem.Checked == true)
                {
                    gis.mouse_set_cursor((int)Csi_Classifica.suolo_edit_cursor_type.suolo_edit_curs_cut_disegno_linea);
                }
                else
                {
                    gis.mouse_set_cursor((int)Csi_Classifica.suolo_edit_cursor_type.suolo_edit_curs_cut_disegno);
                }
            }
            else
            {
                this.draw_polygon.BackColor = SystemColors.Control;
                this.draw_poligono_rit.BackColor = Color.Yellow;
                gis.context_set_config("ll_suolo", "drawing_polygon_cut:cut_layer");

                if (poligonoDaLineaToolStripMenuItem.Checked == true)
                {
                    gis.mouse_set_cursor((int)Csi_Classifica.suolo_edit_cursor_type.suolo_edit_curs_cut_rilascio_linea);
                }
                else
                {
                    gis.mouse_set_cursor((int)Csi_Classifica.suolo_edit_cursor_type.suolo_edit_curs_cut_rilascio);
                }
            }

            int drawpol = 7;
            if (poligonoDaLineaToolStripMenuItem.Checked == true)
            {
                drawpol = 12;
            }

            // An undo point is added and the operation started only when that operation is not
            // already active. Clicking the button again while drawing changes the cut mode and
            // cursor but adds no second undo entry.
            if (gis.mouse_get_operation() != drawpol)
            {
                gis.context_undo_add("ll_suolo", "Disegna suolo");
                // abilita_tasto_undo is called right after the undo point is recorded, so it can
                // see the new entry.
                abilita_tasto_undo();
                gis.context_set("ll_suolo");
                gis.mouse_set_operation(drawpol, 0);
            }
        }

        private void draw_polygon_Click(object sender, EventArgs e)
        {
            start_draw_suolo(false);
        }

        private void draw_poligono_rit_Click(object sender, EventArgs e)
        {
            start_draw_suolo(true);
        }
    }
}
