/*
 * Handles mouse clicks and key presses on the map control. The click handler dispatches on
 * seleziona_cosa to routines that pick, import, count or inspect map entities: button 0 acts, and
 * any other button ends the mode or clears the selection. Most routines share one pattern.
 * context_set makes a layer active, rs_goto_begin/rs_eof/rs_goto_next walk its records, and keys
 * are packed into a bin store (count first, then keys) for layer_delete_ntt_list. Commands that
 * edit ll_suolo from buttons and keys call context_undo_add before the edit. The ll_*_picked
 * contexts and label_codice.Tag are the state these routines pass between them.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using lordeLix;
using dordavel.siti_class_fun;

namespace dordavel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Button 0 picks the sitisuolo polygon under the point with the "inv" pick mode. Any other
        /// button imports every key then held in ll_sitisuolo_picked through importa_sitisuolo,
        /// with false as the last argument.
        /// </summary>
        private void seleziona_sitisuolo(byte mouse_button, double map_x, double map_y)
        {
            if (mouse_button == 0)
            {
                gis.context_set("ll_sitisuolo");
                gis.pick_xy(map_x, map_y, 0, 0, "inv");
            }
            else
            {
                if (gis.context_count("ll_sitisuolo_picked") > 0)
                {
                    gis.context_set("ll_sitisuolo_picked");
                    gis.rs_goto_begin();
                    while (gis.rs_eof() == 0)
                    {
                        importa_sitisuolo(true, gis.rs_current_key(), false);
                        // The picked context is made active again before advancing, so
                        // rs_goto_next moves the cursor of the picked set even if the import call
                        // left another context active.
                        gis.context_set("ll_sitisuolo_picked");
                        gis.rs_goto_next();
                    }
                    gis.context_clear("ll_sitisuolo_picked");

                    // Resetting to mode 0 ends the import mode. This happens only when something
                    // was picked, so a right click on an empty selection keeps mode 1 active.
                    seleziona_cosa = 0;
                    gis.dispaly_message("");
                }
            }
        }

        /// <summary>
        /// Same flow as seleziona_sitisuolo, but it picks on ll_particelle and imports each picked
        /// key with true as the last argument of importa_sitisuolo.
        /// </summary>
        private void importa_sitipart(byte mouse_button, double map_x, double map_y)
        {
            if (mouse_button == 0)
            {
                gis.context_set("ll_particelle");
                gis.pick_xy(map_x, map_y, 0, 0, "inv");
            }
            else
            {
                if (gis.context_count("ll_particelle_picked") > 0)
                {
                    gis.context_set("ll_particelle_picked");
                    gis.rs_goto_begin();
                    while (gis.rs_eof() == 0)
                    {
                        importa_sitisuolo(true, gis.rs_current_key(), true);
                        gis.context_set("ll_particelle_picked");
                        gis.rs_goto_next();
                    }
                    gis.context_clear("ll_particelle_picked");
                    seleziona_cosa = 0;
                    gis.dispaly_message("");
                }
            }
        }

        /// <summary>
        /// Each click replaces the previous selection with the single parcel under the point and
        /// shows it in infodlg. Other buttons do nothing here, so mode 2 stays active until
        /// something else changes seleziona_cosa.
        /// </summary>
        private void seleziona_particella(byte mouse_button, double map_x, double map_y)
        {
            if (mouse_button == 0)
            {
                gis.context_clear("ll_particelle_picked");
                gis.context_set("ll_particelle");
                gis.pick_xy(map_x, map_y, 0, 0, "add");
                // context_set_ext puts the cursor on the picked set, so rs_eof tells whether the
                // click hit a parcel.
                gis.context_set_ext("ll_particelle_picked", 0, 1, "");
                if (gis.rs_eof() == 0)
                {
                    infodlg.show_current_part();
                }
            }
        }

        /// <summary>
        /// Button 0 picks one ll_suolo_ext polygon, sends its id_suolo to the remote "info_suolo"
        /// service and shows the returned record in a message box. Any other button leaves mode 6.
        /// </summary>
        private void seleziona_suolo_ext(byte mouse_button, double map_x, double map_y)
        {
            if (mouse_button == 0)
            {
                gis.context_clear("ll_suolo_ext_picked");
                gis.context_set("ll_suolo_ext");
                gis.pick_xy(map_x, map_y, 0, 0, "add");
                gis.context_set_ext("ll_suolo_ext_picked", 0, 1, "");
                if (gis.rs_eof() == 0)
                {
                    // recuperiamo informazioni su id_suolo che sono scritte nel rs_suolo_ext
                    int id_suolo = gis.rs_get_fl("id_suolo");
                    // invochiamo il server remoto
                    int bs = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
                    // The buffer carries a single long, the id_suolo of the clicked polygon, as
                    // the request payload.
                    gis.bin_store_ins_long(bs, id_suolo);
                    gis.bin_store_commit(bs);

                    // The results arrive in a recordset with provincia and comune columns, bound
                    // to a layer with no geometry. The remote call writes its rows into
                    // ll_info_suolo.
                    gis.rs_define("rs_info_suolo", ",provincia varchar2(40),comune varchar2(100)");
                    gis.layer_define("ll_info_suolo", (int)GEOMETRIES.NONE);
                    gis.rs_bind("rs_info_suolo", "ll_info_suolo");

                    attendi.Show();
                    // DoEvents lets the wait form paint before the remote call runs.
                    Application.DoEvents();
                    gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, remote_server_catasto, costanti.conn_name, "info_suolo",
                        bs, "", "ll_info_suolo", 1, "", "Caption:Remote error", "");
                    // The request buffer is freed right after the call.
                    gis.bin_store_free(bs);

                    int lost = 0;
                    // remote_get_request_queue reports through lost how many requests were lost.
                    // The info box appears only when that count is 0.
                    gis.remote_get_request_queue(ref lost);

                    attendi.Hide();

                    if (lost == 0)
                    {
                        // Only the first returned record is read.
                        gis.context_set_ext("ll_info_suolo", 0, 1, "");
                        if (gis.rs_eof() == 0)
                        {
                            StringBuilder messaggio = new StringBuilder(100);
                            int codice_coltura = gis.rs_get_fl("codice");
                            messaggio.Append("Informazione poligono selezionato\n\n");
                            messaggio.Append(string.Format("Codice coltura: {0}\n", codice_coltura));
                            // The description line is added only when the crop code is a key of
                            // costanti.codici_coltura. Otherwise just the numeric code is shown.
                            if (costanti.codici_coltura.Contains(codice_coltura))
                            {
                                messaggio.Append(string.Format("Descrizione: {0}\n", costanti.codici_coltura[codice_coltura]));
                            }
                            messaggio.Append(string.Format("Superficie (mq): {0}\n", gis.rs_get_fs("superficie")));
                            messaggio.Append("\n");
                            messaggio.Append(string.Format("Foglio: {0}\n", gis.rs_get_fs("foglio")));
                            messaggio.Append(string.Format("Tavola: {0}\n", gis.rs_get_fs("tavola")));
                            messaggio.Append("\n");
                            messaggio.Append(string.Format("Provincia: {0}\n", gis.rs_get_fs("provincia")));
                            messaggio.Append(string.Format("Comune: {0}\n", gis.rs_get_fs("comune")));
                            MessageBox.Show(messaggio.ToString(), "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            else
            {
                // Non-left click returns to mode 0 and clears the status message.
                seleziona_cosa = 0;
                gis.dispaly_message("");
            }
        }

        /// <summary>
        /// Button 0 inspects the sitisuolo polygon under the point. The box appears only if its
        /// cod_classe is a known crop code; an unknown code gives no feedback.
        /// </summary>
        private void seleziona_suolo_sian(byte mouse_button, double map_x, double map_y)
        {
            if (mouse_button == 0)
            {
                gis.context_clear("ll_sitisuolo_picked");
                gis.context_set("ll_sitisuolo");
                gis.pick_xy(map_x, map_y, 0, 0, "add");
                gis.context_set_ext("ll_sitisuolo_picked", 0, 1, "");
                if (gis.rs_eof() == 0)
                {
                    // recuperiamo informazioni sul poligono SIGRIAN/SIPAN
                    int cod_classe = gis.rs_get_fl("cod_classe");
                    if (costanti.codici_coltura.Contains(cod_classe))
                    {
                        StringBuilder messaggio = new StringBuilder(100);
                        messaggio.Append("Informazione poligono selezionato\n\n");
                        messaggio.Append(string.Format("Codice coltura: {0}\n", cod_classe));
                        messaggio.Append(string.Format("Descrizione: {0}\n", costanti.codici_coltura[cod_classe]));
                        // The area is cast to int, which truncates: 1234.9 becomes 1234.
                        messaggio.Append(string.Format("Superficie (mq): {0}\n", (int)gis.rs_current_area()));
                        MessageBox.Show(messaggio.ToString(), "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // The inspection pick is cleared at once. ll_sitisuolo_picked is also the set that
                // seleziona_sitisuolo imports, so a polygon inspected here is not imported later.
                gis.context_clear("ll_sitisuolo_picked");
            }
            else
            {
                seleziona_cosa = 0;
                gis.dispaly_message("");
            }
        }

        /// <summary>
        /// Runs in mode 0 together with the suolo and line pickers. Button 0 adds the tara under
        /// the point to the selection, and another button drops all picked tare. No mode change is
        /// needed.
        /// </summary>
        private void seleziona_tare(byte mouse_button, double map_x, double map_y)
        {
            if (mouse_button == 0)
            {
                gis.context_set("ll_tare");
                gis.pick_xy(map_x, map_y, 0, 0, "add");
            }
            else
            {
                gis.context_clear("ll_tare_picked");
            }
        }

        /// <summary>
        /// Line counterpart of seleziona_tare, working on ll_el_lin and ll_el_lin_picked.
        /// </summary>
        private void seleziona_linee(byte mouse_button, double map_x, double map_y)
        {
            if (mouse_button == 0)
            {
                gis.context_set("ll_el_lin");
                gis.pick_xy(map_x, map_y, 0, 0, "add");
            }
            else
            {
                gis.context_clear("ll_el_lin_picked");
            }
        }

        /// <summary>
        /// Each left click inserts a point at the map position into ll_tare. Another button leaves
        /// mode 3.
        /// </summary>
        private void aggiungi_tare(byte mouse_button, double map_x, double map_y)
        {
            if (mouse_button == 0)
            {
                gis.context_set("ll_tare");
                gis.layer_insert_point(0, map_x, map_y);
            }
            else
            {
                seleziona_cosa = 0;
                gis.dispaly_message("");
            }
        }

        /// <summary>
        /// Each left click adds a point to ll_conta and shows the running total. Another button
        /// reports the total, empties ll_conta and leaves mode 4.
        /// </summary>
        private void aggiungi_conta(byte mouse_button, double map_x, double map_y)
        {
            if (mouse_button == 0)
            {
                gis.context_set("ll_conta");
                gis.layer_insert_point(0, map_x, map_y);
                // The count is taken after the insert, so it includes the new point: the third
                // click shows "[3 piante]".
                int n_punti = gis.context_count("ll_conta");
                string messaggio = string.Format("Indicare posizione piante (DX per terminare)    [{0} piante]", n_punti);
                gis.dispaly_message(messaggio);
            }
            else
            {
                int n_punti = gis.context_count("ll_conta");
                MessageBox.Show(string.Format("{0} punti contati", n_punti),"Conteggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // ll_conta is emptied after the report, so the next count starts from zero.
                gis.context_clear("ll_conta");
                seleziona_cosa = 0;
                gis.dispaly_message("");
            }
        }

        
        // parte applicativa
        public void seleziona_suolo_disegnato(byte mouse_button, double map_x, double map_y)
        {
            // While the classification form is visible, the previous ll_suolo selection is dropped
            // before the new pick.
            if (frmclassifica != null)
            {
                if (frmclassifica.Visible == true)
                {
                    gis.context_clear("ll_suolo_picked");
                }
            }
            gis.context_set("ll_suolo");
            if (mouse_button == 0)
            {
                // The promiscuous set and the three code labels are reset before being recomputed
                // from the new selection.
                gis.context_clear("suolo_promiscuo_corr");
                lblPromiscua.Text = "";
                codice_sel.Text = "";
                codice_est.Text = "";
                // A pick happens only when both coordinates are nonzero. A call with a zero
                // coordinate, such as (0, 0), just recomputes the labels from the current
                // selection.
                if (map_x != 0 && map_y != 0)
                {
                    gis.pick_xy(map_x, map_y, 0, 0, "inv");
                }
                int totalele = 0;
                int id_ultimo_poly = 0;
                double totale_area = 0;
                // The first picked record seeds codice_sel and codice_est. The loop then compares
                // every record, the first included, against these values.
                gis.context_set_ext("ll_suolo_picked", 0, 1, "");
                if (gis.rs_eof() == 0)
                {
                    codice_sel.Text = gis.rs_get_fs("codice");
                    codice_est.Text = gis.rs_get_fs("corine");
                }
                while (gis.rs_eof() == 0)
                {
                    // A label becomes "+" once two picked polygons differ, so "+" means mixed
                    // codes. Sum of area and count cover all picked records, and id_ultimo_poly
                    // ends on the last key.
                    if (!gis.rs_get_fs("codice").Equals(codice_sel.Text)) codice_sel.Text = "+";
                    if (!gis.rs_get_fs("corine").Equals(codice_est.Text)) codice_est.Text = "+";
                    id_ultimo_poly = gis.rs_current_key();
                    totale_area += gis.rs_current_area();
                    totalele++;
                    gis.rs_goto_next();
                }
                // With exactly one polygon picked, its promiscuous codes are collected. The index
                // seek on its key must succeed first. Then the rows with prog_suolo equal to that
                // key become suolo_promiscuo_corr, and their codici are joined with commas, e.g.
                // "A,B".
                if (totalele == 1)
                {
                    gis.context_set("suolo_promiscuo");
                    if (gis.rs_index_seek(id_ultimo_poly.ToString()) > 0)
                    {
                        gis.filter_define("get_suolo_prom", string.Format("prog_suolo = {0}", id_ultimo_poly));
                        gis.session_add_from_filter("suolo_promiscuo_corr", "get_suolo_prom");
                        gis.context_set_ext("suolo_promiscuo_corr", 0, 1, "");
                        while (gis.rs_eof() == 0)
                        {
                            if (lblPromiscua.Text.Length == 0)
                            {
                                lblPromiscua.Text = gis.rs_get_fs("codice");
                            }
                            else
                            {
                                lblPromiscua.Text += "," + gis.rs_get_fs("codice");
                            }
                            gis.rs_goto_next();
                        }
                    }
                }
                else if (totalele > 1)
                {
                    // Several polygons picked: the promiscuous label shows "+". With none picked
                    // the label stays empty.
                    lblPromiscua.Text = "+";
                }
                // siti_format turns the summed area into the text shown in lbl_supe_sel.
                siti_format f = new siti_format();
                f.formatta_ettari(totale_area);
                lbl_supe_sel.Text = f.ToString();
                lbl_num_sel.Text = totalele.ToString();
            }
            else
            {
                // Any other button clears the suolo selection, the promiscuous set and all five
                // labels.
                gis.context_clear("ll_suolo_picked");
                gis.context_clear("suolo_promiscuo_corr");
                codice_est.Text = codice_sel.Text = lblPromiscua.Text = lbl_supe_sel.Text = lbl_num_sel.Text = "";
            }
            // After either button, a visible classification form is told to reload its polygon
            // data.
            if (frmclassifica != null)
            {
                if (frmclassifica.Visible == true)
                {
                    frmclassifica.imposta_poligono(false);
                }
            }
        }

        private void axmeltetia1_MouseClickMap(object sender, AxlordeLix._DmeltetiaEvents_MouseClickMapEvent e)
        {
            // Each code selects a click mode. A value not listed does nothing, but render still
            // runs.
            switch (seleziona_cosa)
            {
                case 0: // normale
                    // In normal mode the same click goes to three pickers in turn, so one click
                    // can select tare, suolo and lines together. A right click clears all three
                    // selections.
                    seleziona_tare(e.mouse_button, e.map_x, e.map_y);
                    seleziona_suolo_disegnato(e.mouse_button, e.map_x, e.map_y);
                    seleziona_linee(e.mouse_button, e.map_x, e.map_y);
                    break;
                case 1: // seleziona sitisuolo
                    seleziona_sitisuolo(e.mouse_button, e.map_x, e.map_y);
                    break;
                case 2: // seleziona particelle
                    seleziona_particella(e.mouse_button, e.map_x, e.map_y);
                    break;
                case 3: // aggiungi punti tara
                    aggiungi_tare(e.mouse_button, e.map_x, e.map_y);
                    break;
                case 4: // conta elementi 
                    aggiungi_conta(e.mouse_button, e.map_x, e.map_y);
                    break;
                case 5: // importa sitipart
                    importa_sitipart(e.mouse_button, e.map_x, e.map_y);
                    break;
                case 6: // importa suolo da remoto
                    seleziona_suolo_ext(e.mouse_button, e.map_x, e.map_y);
                    break;
                case 7: // importa dati SIAN
                    seleziona_suolo_sian(e.mouse_button, e.map_x, e.map_y);
                    break;
            }
            gis.render();
        }

        private void segmentalo_Click(object sender, EventArgs e)
        {
            // The undo step is recorded before any change to ll_suolo, so the segmentation can be
            // undone.
            gis.context_undo_add("ll_suolo", "Segmenta suolo");
            abilita_tasto_undo();
            int num_selected = gis.context_count("ll_suolo_picked");
            if (num_selected == 0)
            {
                MessageBox.Show("Selezionare uno o più poligoni suolo da segmentare.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            attendi.Show();
            Application.DoEvents();
            // The buffer holds the number of picked polygons followed by their keys.
            // layer_delete_ntt_list later reads this layout to remove the originals.
            int bs = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_NORMAL);
            gis.bin_store_ins_long(bs, num_selected);
            gis.context_set("ll_suolo_picked");
            gis.rs_goto_begin();
            while (gis.rs_eof() == 0)
            {
                gis.bin_store_ins_long(bs, gis.rs_current_key());
                gis.rs_goto_next();
            }
            gis.bin_store_commit(bs);
            double x1 = 0, x2 = 0, y1 = 0, y2 = 0;
            StringBuilder filtro = new StringBuilder("", 50);
            // The picked extent is read with a margin of -5 at the top-left and +5 at the
            // bottom-right. The top-left corner gives x1 and y2, the bottom-right gives x2 and y1.
            gis.window_get_coordinate("context:ll_suolo_picked;margin:-5;pos:top-left", ref x1, ref y2);
            gis.window_get_coordinate("context:ll_suolo_picked;margin:+5;pos:bottom-right", ref x2, ref y1);
            // en-US formatting makes the decimal separator a point, e.g. "1234.5" rather than
            // "1234,5" under an Italian locale. The filter string is parsed with points.
            filtro.Append("ext_x1:" + x1.ToString(new CultureInfo("en-US")));
            filtro.Append(";ext_y1:" + y1.ToString(new CultureInfo("en-US")));
            filtro.Append(";ext_x2:" + x2.ToString(new CultureInfo("en-US")));
            filtro.Append(";ext_y2:" + y2.ToString(new CultureInfo("en-US")));
            filtro.Append(";pixel_value:1");


            // creare un layer temporaneo
            gis.layer_define("vectorialized", (int)GEOMETRIES.SURFACE);
            // The temporary layer is emptied, so pieces from an earlier run are not copied again.
            gis.context_clear("vectorialized");
            gis.img_open_buffer("segm");  // prima crea il buffer
            // The orthophoto "1ortofoto" is loaded into the buffer only inside the computed
            // extent, with pixel_value:1.
            gis.img_fill_buffer("segm", "1ortofoto", filtro.ToString());
            // The image goes through the bn filter, then segmentation at quality 1. The result is
            // vectorized into surfaces in "vectorialized", and only then is the buffer closed.
            gis.img_apply_filter("segm", "type:bn");
            gis.img_apply_filter("segm", "type:segmentation;quality:1");
            gis.img_vectorialize("segm", "vectorialized", "");
            gis.img_close_buffer("segm");
            // Post-processing runs in a fixed order. min_allowed:100 comes first, then the pieces
            // are cut to the intersection with the selection. rectify_tol:1.5, hole handling
            // against the selection, sup_compose:150 and decompose follow.
            gis.context_apply("vectorialized", "min_allowed:100");
            gis.context_clip("vectorialized", "ll_suolo_picked", "type:intersection");
            gis.context_apply("vectorialized", "rectify_tol:1.5");
            gis.context_apply("vectorialized", "fill_holes:ll_suolo_picked");
            gis.context_apply("vectorialized", "create_holes");
            gis.context_apply("vectorialized", "sup_compose:150");
            gis.context_apply("vectorialized", "decompose");
            gis.context_set("vectorialized");
            gis.rs_goto_begin();
            while (gis.rs_eof() == 0)
            {
                // Each resulting piece is copied into ll_suolo as a new entity.
                gis.context_copy_ntt("vectorialized", "ll_suolo", gis.rs_current_key(), 0);
                gis.rs_goto_next();
            }
            
            gis.context_clear("ll_suolo_picked");
            gis.context_set("ll_suolo");
            // The old polygons are deleted by the keys stored earlier. The new pieces are not in
            // that list and stay.
            gis.layer_delete_ntt_list(bs);
            gis.bin_store_free(bs);
            gis.render();
            attendi.Hide();
        }

        private void scegli_codice_Click(object sender, EventArgs e)
        {
            gis.context_undo_add("ll_suolo", "Assegna codice suolo");
            abilita_tasto_undo();
            assegna_codice_suolo_selezionato();
        }

        private void menu_codici_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The first three characters of the item text become the current code, e.g. "123 ..."
            // gives "123". assegna_codice_suolo_selezionato later parses this Tag with int.Parse,
            // so every item text needs at least three leading characters.
            label_codice.Tag = e.ClickedItem.Text.Substring(0, 3);
            label_codice.Text = label_codice.Tag.ToString();
            tip_codice_corrente.SetToolTip(label_codice, e.ClickedItem.Text);
        }

        private void tastiera_attiva_Click(object sender, EventArgs e)
        {
            // Focus goes to the map control so its keyboard events start firing.
            gis.Focus();
        }

        private void axmeltetia1_Enter(object sender, EventArgs e)
        {
            tastiera_attiva.Image = imageList1.Images[0];
        }

        private void axmeltetia1_Leave(object sender, EventArgs e)
        {
            if (imageList1.Images.Count > 0)
            {
                tastiera_attiva.Image = imageList1.Images[1];
            }
        }

        private void axmeltetia1_KeyboardKeyPressed(object sender, AxlordeLix._DmeltetiaEvents_KeyboardKeyPressedEvent e)
        {
            if (e.nChar == (int)Keys.Add || e.nChar == (int)Keys.Subtract) // +/-
            {
                // + and - change the line_buffer_size of ll_suolo by one unit. The value is read
                // and written with en-US formatting, so "3.5" becomes "4.5" or "2.5". A value that
                // is not a number makes double.Parse throw.
                double dimensione_line_buffer = double.Parse(
                    gis.context_get_config("ll_suolo", "line_buffer_size"), 
                    new CultureInfo("en-US"));
                if (e.nChar == (int)Keys.Add)
                {
                    dimensione_line_buffer++;
                }
                else
                {
                    dimensione_line_buffer--;
                }
                gis.context_set_config("ll_suolo", "line_buffer_size:" + dimensione_line_buffer.ToString(new CultureInfo("en-US")));
                gis.render();
            }
            if (e.nChar == (int)Keys.D)
            {
                // D and F both start drawing a suolo polygon; the flag passed is false for D and
                // true for F.
                start_draw_suolo(false);
            }
            if (e.nChar == (int)Keys.F)
            {
                start_draw_suolo(true);
            }
            if (e.nChar == (int)Keys.S)
            {
                // S flips the checked state of the polygon-from-line menu item.
                poligonoDaLineaToolStripMenuItem.Checked = !poligonoDaLineaToolStripMenuItem.Checked;
            }
            if (e.nChar == (int)Keys.A)
            {
                gis.zoom(2, 0, 0);  // zoomin
            }
            if (e.nChar == (int)Keys.Z)
            {
                gis.zoom(1, 0, 0);  // zoomout
            }
            if (e.nChar == (int)Keys.E)
            {
                // E records an undo step, then deletes the selected suolo polygons. D1 records
                // one, then assigns the current code.
                gis.context_undo_add("ll_suolo", "Cancella suolo");
                abilita_tasto_undo();
                cancella_suolo_selezionato();
            }
            if (e.nChar == (int)Keys.D1)
            {
                gis.context_undo_add("ll_suolo", "Assegna codice suolo");
                abilita_tasto_undo();
                assegna_codice_suolo_selezionato();
            }
            if (e.nChar == (int)Keys.D2) // N2: riaffermo codice attuale
            {
                // leggo il codice attuale
                int codattuale = 0;
                // If several polygons are picked, the last record's codice wins. With none picked
                // the code stays 0.
                gis.context_set("ll_suolo_picked");
                gis.rs_goto_begin();
                while (gis.rs_eof() == 0)
                {
                    codattuale = gis.rs_get_fl("codice");
                    gis.rs_goto_next();
                }

                // Every menu item longer than three characters whose first three characters parse
                // to that code becomes current. The loop does not stop, so with several matches
                // the last one is kept. A non-numeric prefix makes int.Parse throw.
                for (int k = 0; k < menu_codici.Items.Count; k++)
                {
                    if (menu_codici.Items[k].Text.Length > 3)
                    {
                        if (int.Parse(menu_codici.Items[k].Text.Substring(0, 3)) == codattuale)
                        {
                            set_current_codice(k);
                            gis.context_clear("ll_suolo_picked");
                            gis.render();
                        }
                    }
                }
            }
            if (e.nChar == (int)Keys.D3)
            {
                menu_codici.Show(Control.MousePosition);
            }
            if (e.nChar == (int)Keys.T)
            {
                start_taglia_poligono();
            }
            if (e.nChar == (int)Keys.Q)
            {
                reload_foto();
            }
            if (e.nChar == (int)Keys.W)
            {
                menu_zoom.Show(Control.MousePosition);
            }
            if (e.nChar == (int)Keys.U)
            {
                unisci_selezione();
            }
            if (e.nChar == (int)Keys.Space) // barra spaziatrice
            {
                // Space, V and X set the layer's checkbox in list_layer to the opposite of the
                // layer's acceso flag.
                list_layer.SetItemChecked(lay_aziende.list_index, !lay_aziende.acceso);
            }
            if (e.nChar == (int)Keys.V)
            {
                list_layer.SetItemChecked(lay_sitisuolo.list_index, !lay_sitisuolo.acceso);
            }
            if (e.nChar == (int)Keys.X)
            {
                list_layer.SetItemChecked(lay_piante.list_index, !lay_piante.acceso);
            }
            if (e.nChar == (int)Keys.N)
            {
                // N and P flip the suolo fill and the parcel labels according to the flag each
                // layer object holds.
                if (lay_suolo.campito)
                {
                    campisci_suolo(false);
                }
                else
                {
                    campisci_suolo(true);
                }
            }
            if (e.nChar == (int)Keys.P)
            {
                if (lay_particella.labellato)
                {
                    part_label(false);
                }
                else
                {
                    part_label(true);
                }
            }
            if (e.nChar == (int)Keys.K)
            {
                gis.dispaly_graph_message("showMousePos");
            }
            if (e.nChar == (int)Keys.OemBackslash) // pulsante centrale - segno "<"
            {
                gis.edit_undo_vertex();
            }
        }

        /// <summary>
        /// Merges a suolo polygon with each neighbour that has the same codice and returns nothing.
        /// Code 0 and codes in costanti.codici_non_aggregano are never merged.
        /// </summary>
        public void aggrega_per_codice(int id_poligono)
        {
            // leggo il codice del poligono corrente
            gis.context_set("ll_suolo");
            gis.rs_goto_key(id_poligono);  // definisce corrente l'id_poligono
            if (gis.rs_eof() == 0)
            {
                int codice = gis.rs_get_fl("codice");
                if (codice != 0 && !costanti.codici_non_aggregano.Contains(codice))
                {
                    int codice_vicino;
                    int bs = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_NORMAL);
                    // The buffer is filled with the neighbour count, then one long key and one
                    // double for each neighbour.
                    gis.context_extract_ntts("ll_suolo", "neighbors:" + id_poligono.ToString(), bs);
                    int num_vicini = gis.bin_store_get_long(bs);
                    gis.context_set("ll_suolo");  // necessario per le ntt successive
                    for (int i = 0; i < num_vicini; i++)
                    {
                        int id_vicino = gis.bin_store_get_long(bs);
                        // The double stored with each neighbour is read only to move past it to
                        // the next key.
                        gis.bin_store_get_double(bs);
                        gis.rs_goto_key(id_vicino);
                        codice_vicino = gis.rs_get_fl("codice");
                        if (codice_vicino == codice)
                        {
                            gis.context_clear("ll_suolo_picked");
                            gis.context_set("ll_suolo_picked");
                            gis.session_add(id_vicino);
                            gis.session_add(id_poligono);
                            // The neighbour and the current polygon are united with union_all and
                            // clear:source.
                            gis.context_clip("ll_suolo_picked", "ll_suolo_picked", "type:union_all;clear:source");
                            gis.context_set("ll_suolo");
                            // The highest key in the layer is taken as the merged polygon, and
                            // codice is written on it. Later neighbours, still taken from the
                            // original list, merge with this grown polygon, e.g. 10+11 gives key
                            // K, then K+12.
                            id_poligono = gis.layer_get_max_key();
                            gis.rs_goto_key(id_poligono);
                            gis.rs_set_fl("codice", codice);

                        }
                    }
                    gis.bin_store_free(bs);
                    gis.render();
                }
            }
        }

        private void insfo_segm_Click(object sender, EventArgs e)
        {
            // The classification form is built once, wired to this form and the map control, and
            // reused on later clicks.
            if (frmclassifica == null)
            {
                frmclassifica = new classifica_selezione();
                frmclassifica.mio_padre = this;
                frmclassifica.gis = gis;
            }
            frmclassifica.Show(this);
            frmclassifica.imposta_poligono(false);
        }

        private void assegna_codice_suolo_selezionato()
        {
            // lancia la codifica del suolo selezionato
            if (gis.context_count("ll_suolo_picked") > 0)
            {
                // Exactly one polygon must be picked. With more than one, a warning is shown and
                // nothing changes.
                if (gis.context_count("ll_suolo_picked") > 1)
                {
                    MessageBox.Show("Selezionare un'entità singola",
                        "Avviso",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
                // The code comes from label_codice.Tag, set by menu_codici_ItemClicked.
                int codice = int.Parse(label_codice.Tag.ToString());
                gis.context_set("ll_suolo_picked");
                gis.rs_goto_begin();
                if (gis.rs_eof() == 0)
                {
                    gis.rs_set_fl("codice", codice);
                    // A newly assigned code resets attendibilita and corine to 0. Then the polygon
                    // is merged with neighbours that share the code.
                    gis.rs_set_fl("attendibilita", 0);
                    gis.rs_set_fl("corine", 0);
                    aggrega_per_codice(gis.rs_current_key());
                }
                // The selection is cleared even if the cursor found no record.
                gis.context_clear("ll_suolo_picked");
                gis.render();
            }
        }

        private void cancella_suolo_selezionato()
        {
            // lancia la cancellazione del suolo selezionato
            if (gis.context_count("ll_suolo_picked") > 0)
            {
                gis.context_set("ll_suolo_picked");
                int bs = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_NORMAL);
                // The buffer layout is the count followed by each picked key, as
                // layer_delete_ntt_list reads it.
                gis.bin_store_ins_long(bs, gis.context_count("ll_suolo_picked"));
                gis.rs_goto_begin();
                while (gis.rs_eof() == 0)
                {
                    int id = gis.rs_current_key();
                    gis.bin_store_ins_long(bs, id);
                    gis.rs_goto_next();
                }
                gis.bin_store_commit(bs);
                // ll_suolo is made active before the delete so the keys are removed from the layer
                // itself rather than from the picked set.
                gis.context_set("ll_suolo");
                gis.layer_delete_ntt_list(bs);
                gis.bin_store_free(bs);
                gis.context_clear("ll_suolo_picked");
                gis.render();
            }
            else
            {
                MessageBox.Show("Selezionare almeno un'entità per cancellarla",
                    "Avviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same flow as cancella_suolo_selezionato on the tare layer. No undo step is recorded
        /// here.
        /// </summary>
        private void cancella_tara_selezionato()
        {
            // lancia la cancellazione delle tare selezionate
            if (gis.context_count("ll_tare_picked") > 0)
            {
                gis.context_set("ll_tare_picked");
                int bs = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_NORMAL);
                gis.bin_store_ins_long(bs, gis.context_count("ll_tare_picked"));
                gis.rs_goto_begin();
                while (gis.rs_eof() == 0)
                {
                    int id = gis.rs_current_key();
                    gis.bin_store_ins_long(bs, id);
                    gis.rs_goto_next();
                }
                gis.bin_store_commit(bs);
                // The deletion runs on ll_tare, the layer that owns the picked keys.
                gis.context_set("ll_tare");
                gis.layer_delete_ntt_list(bs);
                gis.bin_store_free(bs);
                gis.context_clear("ll_tare_picked");
                gis.render();
            }
            else
            {
                MessageBox.Show("Selezionare almeno una tara per cancellarla",
                    "Avviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same flow as cancella_suolo_selezionato on the line layer ll_el_lin.
        /// </summary>
        private void cancella_linea_selezionata()
        {
            // lancia la cancellazione delle linee selezionate
            if (gis.context_count("ll_el_lin_picked") > 0)
            {
                gis.context_set("ll_el_lin_picked");
                int bs = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_NORMAL);
                gis.bin_store_ins_long(bs, gis.context_count("ll_el_lin_picked"));
                gis.rs_goto_begin();
                while (gis.rs_eof() == 0)
                {
                    int id = gis.rs_current_key();
                    gis.bin_store_ins_long(bs, id);
                    gis.rs_goto_next();
                }
                gis.bin_store_commit(bs);
                gis.context_set("ll_el_lin");
                gis.layer_delete_ntt_list(bs);
                gis.bin_store_free(bs);
                gis.context_clear("ll_el_lin_picked");
                gis.render();
            }
            else
            {
                MessageBox.Show("Selezionare almeno una linea per cancellarla",
                    "Avviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void delete_poly_Click(object sender, EventArgs e)
        {
            // The undo step comes before the delete, so the removed polygons can be restored.
            gis.context_undo_add("ll_suolo", "Cancella suolo");
            abilita_tasto_undo();
            cancella_suolo_selezionato();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With a selection, the picked polygons are united into one. Without one, all of
            // ll_suolo is split along the ll_particelle boundaries. This handler records no undo
            // step.
            if (gis.context_count("ll_suolo_picked") > 0)
            {
                gis.context_clip("ll_suolo_picked", "ll_suolo_picked", "type:union_all;clear:source");
                gis.Refresh();
                return;
            }
            // altrimenti lavora su tutti
            gis.context_clip("ll_suolo", "ll_particelle", "type:intersection_divide");
            gis.Refresh();
        }

        private void elenco_codici_Click(object sender, EventArgs e)
        {
            menu_codici.Show(Control.MousePosition);
        }

        private void nonCampitoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            campisci_suolo(false);
        }

        /// <summary>
        /// The two styles differ only in the first fill_color component. lay_suolo.campito records
        /// the state, and the N key reads it to toggle.
        /// </summary>
        private void campisci_suolo(bool onoff)
        {
            if (onoff)
            {
                gis.style_define("ss_suolo", "fill_color:190,255,120,120");
                lay_suolo.campito = true;
            }
            else
            {
                gis.style_define("ss_suolo", "fill_color:0,255,120,120");
                lay_suolo.campito = false;
            }
            gis.render();
        }

        private void visualizzaCampitoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            campisci_suolo(true);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            menu_opzioni.Show(Control.MousePosition);
        }

        private void visualizzaTematizzatoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Binds the suolo and plant-site themes to their layers. The handler below unbinds
            // both.
            gis.theme_bind("th_suolo", "ll_suolo");
            gis.theme_bind("th_sitipiante", "ll_siti_piante");
            gis.render();
        }

        private void visualizzaNonTematizzatoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gis.theme_unbind("ll_suolo");
            gis.theme_unbind("ll_siti_piante");
            gis.render();
        }

        private void ritagliaSuAreaDiLavorazioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the picked polygons are clipped when some are selected. Otherwise the user must
            // confirm clipping every polygon, and No leaves without an undo step.
            string oggetto = "ll_suolo";
            DialogResult risposta = DialogResult.Yes;
            if (gis.context_count("ll_suolo_picked") > 0)
            {
                oggetto = oggetto + "_picked";
            }
            else
            {
                risposta = MessageBox.Show("Vuoi ritagliare tutti i poligoni?", "Avviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (risposta == DialogResult.No)
                {
                    return;
                }
            }
            gis.context_undo_add("ll_suolo", "Ritaglia su lavorazione");
            abilita_tasto_undo();
            // Polygons are cut to their intersection with graf_part_condotte, then pulizia_suolo
            // runs on the result.
            gis.context_clip(oggetto, "graf_part_condotte", "type:intersection");
            pulizia_suolo();
            gis.render();
        }

        /// <summary>
        /// Same flow as the handler above, but it clips against ll_foglio.
        /// </summary>
        private void ritalgiaSulSuoloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string oggetto = "ll_suolo";
            DialogResult risposta = DialogResult.Yes;
            if (gis.context_count("ll_suolo_picked") > 0)
            {
                oggetto = oggetto + "_picked";
            }
            else
            {
                risposta = MessageBox.Show("Vuoi ritagliare tutti i poligoni?", "Avviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (risposta == DialogResult.No)
                {
                    return;
                }
            }
            gis.context_undo_add("ll_suolo", "Ritaglia sul foglio");
            abilita_tasto_undo();
            gis.context_clip(oggetto, "ll_foglio", "type:intersection");
            pulizia_suolo();
            gis.render();
        }
    }
}
