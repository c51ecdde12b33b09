/*
 * Saves the sheet being worked on to a remote server and handles the map toolbar and menu commands
 * that edit the soil layer in the GIS control. The salva_dati method loads external soil, counts
 * the ll_suolo polygons, computes completion figures and shows the note dialog. It then either
 * sends a back-office report, or snapshots layers to local files and writes the layers into an
 * ordered binary store that is queued to the salva_foglio service. Each section of that store uses
 * char markers 1 and 0 to say whether more data follows. Most editing handlers add an undo point
 * on ll_suolo before changing it, then call pulizia_suolo and render. All methods share the gis
 * control's current context and recordset cursor, so each one sets the context it needs before it
 * reads or writes records.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using lordeLix;

namespace dordavel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// cod_lavo is the work code passed by the menu handlers ("L", "S", "R", "B" or "BOF").
        /// "BOF" sends only a back-office report; every other code writes the whole sheet. The
        /// method returns without sending anything if the external soil check fails or the dialog
        /// is not confirmed.
        /// </summary>
        private void salva_dati(string cod_lavo)
        {
            // Starts at 1, not 0, and only the queue read can clear it. So when
            // carica_suolo_esterno returns zero or less, the check below also ends the save.
            int errori_suolo_ext = 1;
            int num_suolo_ext = carica_suolo_esterno();
            if (num_suolo_ext > 0)
                gis.remote_get_request_queue(ref errori_suolo_ext);

            // Errors reported by the queue mean the external soil did not load, so the save is
            // abandoned rather than built on external soil that may not be up to date.
            if (errori_suolo_ext != 0)
                return;

            int num_codici = 0;
            int num_esteso = 0;
            bool dosalva = false;
            String nota = "";
            string nota_gq = "";
            string data_qual = "";
            frm_scrivi_nota f = new frm_scrivi_nota();
            // Holds each distinct cod_refresh value from ll_cod_esteso. In extended mode, a soil
            // polygon whose codice is in this set counts toward num_esteso only when its corine
            // field is positive.
            Hashtable ht_da_non_conteggiare = new Hashtable();

			// Selects ll_cod_esteso and walks its records until rs_eof returns nonzero.
			gis.context_set_ext("ll_cod_esteso", 0, 1, "");
			while (gis.rs_eof() == 0)
            {
				// Hashtable.Add throws on a duplicate key, so the Contains check is needed when
				// several records share the same cod_refresh.
				if (!ht_da_non_conteggiare.Contains(gis.rs_get_fl("cod_refresh")))
                    ht_da_non_conteggiare.Add(gis.rs_get_fl("cod_refresh"), gis.rs_get_fl("cod_refresh"));
				gis.rs_goto_next();
			}
			gis.context_set_ext("ll_suolo", 0, 1, "");
            // One pass over ll_suolo computes two counts. num_codici counts polygons with codice >
            // 0. num_esteso counts every polygon outside extended mode. In extended mode it skips
            // those whose code is in the set and whose corine is not positive. Example: codice 5
            // in the set with corine 0 is skipped; codice 7 not in the set is counted.
            while(gis.rs_eof() == 0)
            {
                if (gis.rs_get_fl("codice") > 0)
                    num_codici++;
                if (scelte_utente.work_esteso)
                {
					if (ht_da_non_conteggiare.Contains(gis.rs_get_fl("codice")))
                    {
						if (gis.rs_get_fl("corine") > 0)
							num_esteso++;
					}
                    else
						num_esteso++;
                }
                else               
                    num_esteso++;
				gis.rs_goto_next();
            }

            f.num_esteso = num_esteso;
            f.num_codice = num_codici;
			// The context is still ll_suolo after the loop, so num_totali is the ll_suolo record
			// count.
			f.num_totali = gis.rs_count();
            f.che_codice_vuoi = cod_lavo;
            f.num_punti_qualita = gis.context_count("ll_qualita");


            int perc_comp_foglio;
            int perc_comp;
            int supe_sovrapp;
            int num_no_attendibili;
            // Only the number of polygons returned is used here, for the dialog.
            List<int> prog_poly = estrai_poligoni_senza_dettagli();
            // Order matters only because each helper switches the gis context. The dialog fields
            // are filled after both helpers return.
            num_poligoni_non_attendibili(out num_no_attendibili);
            // The out arguments follow the helper's parameter order: sheet percentage first, then
            // work-area percentage, then overlap.
            calcola_percentuale_completamento(out perc_comp_foglio, out perc_comp, out supe_sovrapp);
            f.num_no_dettagli = prog_poly.Count;
            f.perc_comp = perc_comp;
            f.perc_comp_foglio = perc_comp_foglio;
            f.supe_sovrapp = supe_sovrapp;
            f.num_no_attendibili = num_no_attendibili;
            // Modal. Every result is read after ShowDialog returns and before Close.
            f.ShowDialog();
            dosalva = f.salva_davero;
            nota = f.la_nota;
            // The quality timestamp is built only when the dialog reports a quality note. It is a
            // 14-digit local string: year padded to 4 digits, and month, day, hour, minute and
            // second each padded to 2.
            if (f.hoQualita)
            {
                //Costruiamo il codice della nota di qualita che va salvato sul foglio

                data_qual = String.Format("{0:0000}{1:00}{2:00}{3:00}{4:00}{5:00}", DateTime.Now.Year,
                                                                              DateTime.Now.Month,
                                                                              DateTime.Now.Day,
                                                                              DateTime.Now.Hour,
                                                                              DateTime.Now.Minute,
                                                                              DateTime.Now.Second);
                nota_gq = f.notaQualita;
                
            }
            else
            {
                // An empty data_qual is what later decides that no quality set is written into the
                // save buffer.
                data_qual = "";
            }
            f.Close();


            // Cancelling the dialog ends here. The external soil loaded above stays loaded, and
            // nothing is sent.
            if (!dosalva)
                return;
            // The back-office path sends only the sheet id, the note and the user name to
            // segnala_bo. No geometry is sent, and the method always returns at the end of this
            // block.
            if (cod_lavo.Equals("BOF"))
            {
                // Values go in sequence into an ordered output buffer; this sequence is the layout
                // sent to segnala_bo.
                int ser_var = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
                gis.bin_store_ins_long(ser_var, scelte_utente.id_foglio);
                // An empty note is sent as a null field, not as a zero-length string.
                if (nota.Length == 0)
                    gis.bin_store_ins_null(ser_var);
                else
                    gis.bin_store_ins_string(ser_var, nota, nota.Length);
                gis.bin_store_ins_string(ser_var, costanti.nome_utente, costanti.nome_utente.Length);
                // The buffer is committed before the remote call that uses it and freed only after
                // the call has been queued.
                gis.bin_store_commit(ser_var);
                // The call is only added to the execution queue. Its outcome is known from the
                // error count returned by remote_get_request_queue, not from this call's return
                // value, which is ignored here.
                gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_ADD_EXEC_QUEUE,
                                                      remote_server_catasto, 
                                                      costanti.conn_name, 
                                                      "segnala_bo",
                                                     ser_var,
                                                        "", 
                                                        "execute_service",
                                                        0, //Non restituire ID request
                                                      "",
                                                     "Caption:Remote error",
                                                        "");
                gis.bin_store_free(ser_var);
                int errori_segnalazione = 0;
                // No errors reported by the queue after the call is what this method treats as a
                // successful send; otherwise no message is shown.
                gis.remote_get_request_queue(ref errori_segnalazione);
                if(errori_segnalazione == 0) 
                    MessageBox.Show("Foglio segnalato al back office", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);       
                return;
            }
            // The current sheet id and the ll_suolo, suolo_promiscuo and ll_tare layers are
            // written to local files before the remote call. They therefore exist even if the save
            // fails later. StreamWriter(path) overwrites an existing file.
            StreamWriter sw = new StreamWriter(costanti.percorso_locale + "snerefresh.current.before.save");
            sw.WriteLine(scelte_utente.id_foglio);
            sw.Close();
            gis.context_save("ll_suolo",
                                costanti.percorso_locale + "snerefresh.suolo.before.save", "");
            gis.context_save("suolo_promiscuo",
                                costanti.percorso_locale + "snerefresh.promiscuo.before.save", "");
            gis.context_save("ll_tare",
                                costanti.percorso_locale + "snerefresh.tare.before.save", "");

            // DoEvents lets the wait form paint before the long serialization below keeps the UI
            // thread busy.
            attendi.Show();
            System.Windows.Forms.Application.DoEvents();
            // Buffer layout for salva_foglio, in this order: comune id, sheet id (or 0), work
            // code, note or null, and user. Then come the optional quality header and the optional
            // extended header, each closed by a 0. After those follow the ll_suolo, tare, linear
            // element, promiscuous soil and quality point sections.
            int ser = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            String data;
            int ind, key_poly;

            gis.bin_store_ins_long(ser, scelte_utente.id_comune);
            // In per-comune mode the header carries 0 instead of the sheet id. The id_foglio
            // fields written later in each record still carry the real sheet id.
            if (scelte_utente.lavora_per_comune == "Y")
            {
                gis.bin_store_ins_long(ser, 0);
            }
            else
            {
                gis.bin_store_ins_long(ser, scelte_utente.id_foglio);
            }
            gis.bin_store_ins_string(ser, cod_lavo, cod_lavo.Length);
            if (nota.Length == 0)
                gis.bin_store_ins_null(ser);
            else
                gis.bin_store_ins_string(ser, nota, nota.Length);
            gis.bin_store_ins_string(ser, costanti.nome_utente, costanti.nome_utente.Length);

            // When present, the quality set is marker 1, timestamp, quality note or null, user and
            // sheet id. The unconditional 0 below closes it either way, so a missing set is just a
            // single 0.
            if (data_qual.Length > 0)
            {
                gis.bin_store_ins_char(ser, 1);//Esiste set qualita
                gis.bin_store_ins_string(ser, data_qual, data_qual.Length);
                if (nota_gq.Length == 0)
                    gis.bin_store_ins_null(ser);
                else
                    gis.bin_store_ins_string(ser, nota_gq, nota_gq.Length);
                gis.bin_store_ins_string(ser, costanti.nome_utente, costanti.nome_utente.Length);
                gis.bin_store_ins_long(ser, scelte_utente.id_foglio);
            }
            
            gis.bin_store_ins_char(ser, 0);//Set qualita chiuso

            // The extended set takes its own timestamp at this point, separate from data_qual, so
            // the two can differ.
            if (scelte_utente.work_esteso)
            {

                data = String.Format("{0:0000}{1:00}{2:00}{3:00}{4:00}{5:00}",   DateTime.Now.Year, 
													                             DateTime.Now.Month,
													                             DateTime.Now.Day,
													                             DateTime.Now.Hour,
													                             DateTime.Now.Minute,
													                             DateTime.Now.Second);
                gis.bin_store_ins_char(ser, 1);//Esiste set esteso
                gis.bin_store_ins_string(ser, data, data.Length);
                gis.bin_store_ins_string(ser, costanti.nome_utente, costanti.nome_utente.Length);
                gis.bin_store_ins_long(ser, scelte_utente.id_foglio);
            }

            gis.bin_store_ins_char(ser, 0);//set_esteso
            // Each ll_suolo record is written as marker 1, sheet id, codice as a short, record key
            // and geometry. A single 0 ends the section, so an empty layer produces only that 0.
            if (gis.context_count("ll_suolo") > 0)
            {
                gis.context_set_ext("ll_suolo", 0, 1, "");
                while (gis.rs_eof() == 0)
                {
                    //Fill foglio
                    gis.bin_store_ins_char(ser, 1);
                    gis.bin_store_ins_long(ser, scelte_utente.id_foglio);
                    gis.bin_store_ins_short(ser, gis.rs_get_fl("codice"));
                    gis.bin_store_ins_long(ser, gis.rs_current_key());
                    gis.bin_store_ins_current_geometry(ser);
                    gis.rs_goto_next();
                }
            }
            gis.bin_store_ins_char(ser, 0);//Chiudiamo ll_suolo
            // Tare uses different framing: a leading 1, then each record followed by 1 if another
            // record follows or 0 after the last. Example: two tare records give 1, rec, 1, rec,
            // 0; none gives just 0.
            if (gis.context_count("ll_tare") > 0)
            {
                gis.bin_store_ins_char(ser, 1);
                gis.context_set_ext("ll_tare", 0, 1, "");
                while (gis.rs_eof() == 0)
                {
                    //Fill tara
                    gis.bin_store_ins_long(ser, scelte_utente.id_foglio);
                    gis.bin_store_ins_current_geometry(ser);
                    gis.rs_goto_next();
                    // The eof check comes after rs_goto_next, so the marker says whether one more
                    // record follows.
                    if (gis.rs_eof() == 0)
                        gis.bin_store_ins_char(ser, 1);
                    else
                        gis.bin_store_ins_char(ser, 0);
                }
            }
            else
                gis.bin_store_ins_char(ser, 0);//nessuna tara 

            // Linear elements use the same look-ahead framing as the tare section.
            if (gis.context_count("ll_el_lin") > 0)
            {
                gis.bin_store_ins_char(ser, 1);
                gis.context_set_ext("ll_el_lin", 0, 1, "");
                while (gis.rs_eof() == 0)
                {
                    //Fill el_lin
                    gis.bin_store_ins_long(ser, scelte_utente.id_foglio);
                    gis.bin_store_ins_current_geometry(ser);
                    gis.rs_goto_next();
                    if (gis.rs_eof() == 0)
                        gis.bin_store_ins_char(ser, 1);
                    else
                        gis.bin_store_ins_char(ser, 0);
                }
            }
            else
                gis.bin_store_ins_char(ser, 0);//nessun el_lin


            // For each suolo_promiscuo record, the ll_suolo polygon is looked up by prog_suolo. An
            // entry is written only if that polygon exists and its codice is in
            // codici_obbligo_dettagli. A single 0 closes the section whether or not anything was
            // written.
            if (gis.context_count("suolo_promiscuo") > 0)
            {
                gis.context_set_ext("suolo_promiscuo", 0, 1, "");
                while (gis.rs_eof() == 0)
                {
                    ind = gis.rs_get_fl("prog_suolo");
                    // Looking up the polygon switches context away from suolo_promiscuo. Both
                    // branches end by returning to suolo_promiscuo before rs_goto_next, so the
                    // loop advances on the right layer.
                    gis.context_set("ll_suolo");
                    gis.rs_goto_key(ind);
                    if (gis.rs_eof() == 0 && costanti.codici_obbligo_dettagli.Contains(gis.rs_get_fl("codice")))
                    {
                        // The key comes from the ll_suolo polygon. The context is switched back
                        // before writing, so the codice at the end of this entry is read from the
                        // suolo_promiscuo record, not from the polygon.
                        key_poly = gis.rs_current_key();
                        gis.context_set("suolo_promiscuo");
                        gis.bin_store_ins_char(ser, 1);
                        gis.bin_store_ins_long(ser, scelte_utente.id_foglio);
                        gis.bin_store_ins_long(ser, key_poly);
                        gis.bin_store_ins_short(ser, gis.rs_get_fl("codice"));
                    }
                    gis.context_set("suolo_promiscuo");
                    gis.rs_goto_next();
                }
            }
            gis.bin_store_ins_char(ser, 0);//Esce da NTT


            // Writes a 1 and the sheet id only if any quality points exist. The 0 after it is
            // written in every case.
            if (gis.context_count("ll_qualita") > 0)
            {
                gis.bin_store_ins_char(ser, 1);
                gis.bin_store_ins_long(ser, scelte_utente.id_foglio);
            }
            gis.bin_store_ins_char(ser, 0);//NO piu punti
            //Fill los format qualita
            for (int j = 1; j < 5; j++)
            {
                // Counts matches for the current j, so only the first match of each group gets the
                // header.
                int premaggio;
                premaggio = 0;
                gis.context_set("ll_qualita");
                gis.rs_goto_begin();
                while (gis.rs_eof() == 0)
                {
                    if (gis.rs_get_fl("prog_punto") == j)
                    {
                        if (premaggio == 0)
                        {
                            gis.bin_store_ins_char(ser, 1);
                            gis.bin_store_ins_long(ser, scelte_utente.id_foglio);
                            gis.bin_store_ins_long(ser, j);
                            gis.bin_store_ins_string(ser, costanti.nome_utente, costanti.nome_utente.Length);
                            gis.bin_store_ins_current_geometry(ser);
                        }
                        else
                        {
                            gis.bin_store_ins_current_geometry(ser);
                        }
                        premaggio++;
                    }
                    gis.rs_goto_next();
                }
            }
            // A single 0 ends all the quality point groups.
            gis.bin_store_ins_char(ser, 0); //Nessun punto qualita
            gis.bin_store_commit(ser);
            // A zero return means the request could not be queued. That case gets its own message
            // below, and it also blocks the success path.
            int _add = gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_ADD_EXEC_QUEUE, 
                                                  remote_server_catasto, 
                                                  costanti.conn_name, 
                                                  "salva_foglio",
                                                 ser,
                                                 "", 
                                                 "execute_service",
                                                 0, //Non restituire ID request
                                                 "",
                                                 "Caption:Remote error",
                                                 "");
            gis.bin_store_free(ser);

            int errori_salvataggio = 0;
            // Queue errors are read before the wait form is hidden, so no message box appears
            // while the wait form is still showing.
            gis.remote_get_request_queue(ref errori_salvataggio);
            attendi.Hide();
            System.Windows.Forms.Application.DoEvents();
            if (_add == 0)
                MessageBox.Show("Non è stato possibile raggiungere il server remoto. Riprovare.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // The save counts as done only when the call was queued and the queue reports no
            // errors; only then is hosalvato set.
            if (errori_salvataggio > 0 || _add == 0)
                return;

            // hosalvato is set only when the call was queued and the queue reports no errors.
            hosalvato = true;

			MessageBox.Show("Dati salvati con successo", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);	            
        }

        /// <summary>
        /// Saves with work code "L", but only after hoaperto_residuo is set; until then it shows a
        /// notice and does nothing.
        /// </summary>
        private void salvaFoglioOKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!hoaperto_residuo)
            {
                MessageBox.Show("Attenzione, non hai controllato il suolo residuo.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            salva_dati("L");
        }

        /// <summary>
        /// Same check on hoaperto_residuo as the save command, then saves with work code "S".
        /// </summary>
        private void sospendiFoglioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!hoaperto_residuo)
            {
                MessageBox.Show("Attenzione, non hai controllato il suolo residuo.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            salva_dati("S");
        }

        /// <summary>
        /// Same check on hoaperto_residuo, then saves with work code "R".
        /// </summary>
        private void marcaFoglioDaRivedereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!hoaperto_residuo)
            {
                MessageBox.Show("Attenzione, non hai controllato il suolo residuo.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            salva_dati("R");
        }

        private void undo_vertex_Click(object sender, EventArgs e)
        {
            gis.edit_undo_vertex();
        }

        /// <summary>
        /// Cuts overlap between the polygon newkey and the rest of ll_suolo. When ritaglialo is
        /// true, newkey goes into ll_suolo_picked and the other set (session_add(0) minus newkey)
        /// into ll_suolo_presente; when false, the roles are swapped. The difference clip removes
        /// the ll_suolo_presente areas from the ll_suolo_picked geometry. The selection is then
        /// cleared and aggrega_per_codice runs on newkey.
        /// </summary>
        private void ritaglia_suolo(bool ritaglialo, int newkey)
        {
            gis.context_clear("ll_suolo_picked");            
            // ll_suolo_presente is defined over ll_suolo, so the clip below works against ll_suolo
            // polygons.
            gis.session_define("ll_suolo_presente", "ll_suolo");
            gis.context_set("ll_suolo_picked");
            if (ritaglialo)
            {
                gis.session_add(newkey);
                gis.context_set("ll_suolo_presente");
                gis.session_add(0);
                gis.session_rem(newkey);
            }
            else
            {
                gis.session_add(0);
                gis.session_rem(newkey);
                gis.context_set("ll_suolo_presente");
                gis.session_add(newkey);
            }
            gis.context_clip("ll_suolo_picked", "ll_suolo_presente", "type:difference");
            gis.context_clear("ll_suolo_picked");            
            aggrega_per_codice(newkey);
        }


        /// <summary>
        /// Copies records from ll_sitisuolo, or from ll_particelle when importa_particelle is true,
        /// into ll_suolo. A key_to_import of 0 copies every record; otherwise only the record with
        /// that key is copied. One undo point is taken before the loop, so the whole import undoes
        /// as a single step.
        /// </summary>
        public void importa_sitisuolo(bool ritaglialo, int key_to_import, bool importa_particelle)
        {
            gis.context_undo_add("ll_suolo", "Importa suolo");
            abilita_tasto_undo();    
            int nk;
            int codice_imp;
            int s_key;
            String lay = "ll_sitisuolo";
            if (importa_particelle)
                lay = "ll_particelle";
            gis.context_set_ext(lay, 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                // Parcel imports get codice 0. Soil imports take cod_classe.
                codice_imp = 0;
                if(!importa_particelle)
                    codice_imp = gis.rs_get_fl("cod_classe");
                s_key = gis.rs_current_key();
                if( key_to_import == 0 || s_key == key_to_import) {
                    gis.context_set("ll_suolo");
                    // The new key is computed in the ll_suolo context for each copy, so copies
                    // never share a key. Example: with max key 40, the first copy gets 41 and the
                    // next 42.
                    nk = gis.layer_get_max_key()  + 1;
                    gis.context_copy_ntt(lay, "ll_suolo", s_key, nk);
                    gis.context_set("ll_suolo");
                    gis.rs_goto_key(nk);
                    gis.rs_set_fl("codice", codice_imp);
                    // Clipping each copy right after it is inserted means later copies are clipped
                    // against earlier ones as well.
                    ritaglia_suolo(ritaglialo, nk);
                }
                // ritaglia_suolo leaves a different context current, so the source layer is
                // reselected before advancing its cursor.
                gis.context_set(lay);
                gis.rs_goto_next();
            }
			pulizia_suolo();
            gis.render();
        }

        private void start_taglia_poligono()
        {
            // Only entering divide mode adds an undo point, so repeated clicks while already
            // dividing do not stack extra undo steps.
            if (gis.mouse_get_operation() != (int)IS_OPERATION_t.IS_OPERATION_DIVIDE_ALL)
            {
                gis.context_undo_add("ll_suolo", "Taglia suolo");
                abilita_tasto_undo();        
                gis.context_set("ll_suolo");
                gis.mouse_set_operation((int)IS_OPERATION_t.IS_OPERATION_DIVIDE_ALL, 0);
            }
            
        }

        private void taglia_poligono_Click(object sender, EventArgs e)
        {
            start_taglia_poligono();
        }

        /// <summary>
        /// Runs cleanup on the soil layer after each edit the GIS control reports.
        /// </summary>
        private void axmeltetia1_ContextEdit(object sender, AxlordeLix._DmeltetiaEvents_ContextEditEvent e)
        {
            pulizia_suolo();
        }

        /// <summary>
        /// Copies every record of layer_to_import into ll_suolo with the given codice and clips
        /// each one with ritaglialo true. It passes 0 as the target key and then treats the current
        /// ll_suolo record as the copy. No undo point is added here.
        /// </summary>
        public void importa_layer_cxf(string layer_to_import, int codice_to_do)
        {            
            gis.context_set(layer_to_import);
            gis.rs_goto_begin();
            while (gis.rs_eof() == 0)
            {
                gis.context_copy_ntt(layer_to_import, "ll_suolo", gis.rs_current_key(), 0);
                gis.context_set("ll_suolo");
                gis.rs_set_fl("codice", codice_to_do);
                ritaglia_suolo(true, gis.rs_current_key());
                gis.context_set(layer_to_import);
                gis.rs_goto_next();
            }
            gis.render();            
        }

        private void limiteFoglioToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gis.zoom_extension("ll_foglio", 1);
        }

        private void limiteAreaDiLavoroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gis.zoom_extension("graf_part_condotte", 1);
        }

        private void suoloDisegnatoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gis.zoom_extension("ll_suolo", 1);
        }

        private void suoloSelezionatoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gis.zoom_extension("ll_suolo_picked", 1);
        }

        /// <summary>
        /// Opens the zoom menu at the mouse position; its items zoom to the sheet, work area, drawn
        /// soil or selected soil.
        /// </summary>
        private void zoom_ext_Click(object sender, EventArgs e)
        {
            menu_zoom.Show(Control.MousePosition);
        }

        /// <summary>
        /// Detects round objects in the ortophoto inside the selected soil polygons. The
        /// selection's bounds fill the image buffer "segm" from "1ortofoto". The buffer is
        /// vectorized with the olicount options into ll_tmp_p, and only pieces inside the selection
        /// are kept and copied into ll_tare.
        /// </summary>
        private void exctract_oli_Click(object sender, EventArgs e)
        {
            int count = gis.context_count("ll_suolo_picked");
            if (count == 0)
            {
                MessageBox.Show("Selezionare uno o più poligoni suolo.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //Vectorialize bufferSegm
            //Get bounds
            double x1 = 0.0;
            double x2 = 0.0;
            double y1 = 0.0;
            double y2 = 0.0;

            StringBuilder p_buf=new StringBuilder("",50);
            
            // The top-left call fills x1 and y2 and the bottom-right call fills x2 and y1, so y2
            // holds the top edge and y1 the bottom.
            gis.window_get_coordinate("context:ll_suolo_picked;margin:-5;pos:top-left", ref x1, ref y2);
            gis.window_get_coordinate("context:ll_suolo_picked;margin:+5;pos:bottom-right", ref x2, ref y1);
            // Formatting with the en-US culture always gives '.' as the decimal separator. This
            // keeps numbers from mixing with the ':' and ';' separators under a comma-decimal
            // system locale.
            p_buf.Append("ext_x1" + ":" + x1.ToString(new System.Globalization.CultureInfo("en-US")));
            p_buf.Append(";ext_y1" + ":" + y1.ToString(new System.Globalization.CultureInfo("en-US")));
            p_buf.Append(";ext_x2" + ":" + x2.ToString(new System.Globalization.CultureInfo("en-US")));
            p_buf.Append(";ext_y2" + ":" + y2.ToString(new System.Globalization.CultureInfo("en-US")));
            p_buf.Append(";pixel_value:1");
            StringBuilder options = new StringBuilder("",200);
            options.Append("type:olicount;");
            options.Append(String.Format("th_min:{0};", ot_th_min));
            options.Append(String.Format("th_max:{0};", ot_th_max));
            options.Append(String.Format("size_min:{0};", ot_raggio_min));
            options.Append(String.Format("size_max:{0};", ot_raggio_max));
            options.Append("ratio_min:0.5;");
            options.Append("ratio_max:1;");
            options.Append("surf_ratio_min:0.4;");
            options.Append("surf_ratio_max:0.8;");
            options.Append("search:4");

            // The temporary layer is defined and cleared first, so only this run's vectorized
            // pieces are clipped and copied into ll_tare.
            gis.layer_define("ll_tmp_p", 0);
			gis.context_clear("ll_tmp_p");
          
            
            gis.img_open_buffer("segm");
            gis.img_fill_buffer("segm", "1ortofoto", p_buf.ToString());

            gis.img_vectorialize("segm", "ll_tmp_p", options.ToString());
            gis.img_close_buffer("segm");
            // The interior clip keeps only the pieces that fall inside the selected polygons
            // before they are added to the tare.
            gis.context_clip("ll_tmp_p", "ll_suolo_picked", "type:interior");
            gis.context_copy("ll_tmp_p", "ll_tare");
            gis.render();
        }

        /// <summary>
        /// A window drag adds the polygons inside it to the selection in both ll_suolo and ll_tare.
        /// </summary>
        private void axmeltetia1_MouseWindowMap(object sender, AxlordeLix._DmeltetiaEvents_MouseWindowMapEvent e)
        {
            gis.context_set("ll_suolo"); 
            gis.pick_xy(e.map_x1, e.map_y1, e.map_x2, e.map_y2,"add+wnd");
            gis.context_set("ll_tare");
            gis.pick_xy(e.map_x1, e.map_y1, e.map_x2, e.map_y2, "add+wnd");
            gis.render();
        }

        /// <summary>
        /// Merges the selected polygons only when more than one is selected. The undo point is
        /// added inside the check, so a single selection adds no empty undo step.
        /// </summary>
        private void unisci_selezione()
        {
            if (gis.context_count("ll_suolo_picked") > 1)
            {
                gis.context_undo_add("ll_suolo", "Unisci suolo");
                abilita_tasto_undo();
                gis.context_clip("ll_suolo_picked", "ll_suolo_picked", "type:union_all;clear:source");
                pulizia_suolo();
                gis.render();
            }
        }

        private void poly_union_Click(object sender, EventArgs e)
        {
            unisci_selezione();           
        }

        /// <summary>
        /// Fills holes in the selected polygons using the clear_holes options, then clears the
        /// selection so the next command starts with none.
        /// </summary>
        private void bucalo_Click(object sender, EventArgs e)
        {
            gis.context_undo_add("ll_suolo", "Fill buchi suolo");
            abilita_tasto_undo();        
            gis.context_apply("ll_suolo_picked", "clear_holes:none:50:3");
            pulizia_suolo();
            gis.context_clear("ll_suolo_picked");
            gis.render();
        }

        /// <summary>
        /// Removes every ll_suolo polygon; the undo point taken first allows the whole clear to be
        /// restored.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            gis.context_undo_add("ll_suolo", "Cancella tutto");
            abilita_tasto_undo();
            gis.context_clear("ll_suolo");
            gis.render();

        }

        /// <summary>
        /// The import form is created once and reused. It gets this form and the gis control so it
        /// can call importa_sitisuolo, and it is shown modeless with this form as owner.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (imposuol == null)
            {
                imposuol = new importa_suolo();
                imposuol.mio_padre = this;
                imposuol.gis  = gis;
            }
            imposuol.Show(this);
        }

        /// <summary>
        /// Returns 0 outside extended mode. In extended mode it counts ll_suolo polygons whose
        /// attendibilita is above 1.
        /// </summary>
        private void num_poligoni_non_attendibili(out int num_poly)
        {
            num_poly = 0;
            if (scelte_utente.work_esteso == false)
                return;
            gis.context_set("ll_suolo");
            gis.rs_goto_begin();
            while (gis.rs_eof() == 0)
            {
                if (gis.rs_get_fl("attendibilita") > 1)
                    num_poly++;
                gis.rs_goto_next();
            }
        }

        /// <summary>
        /// Covered area is the total area minus what is left after subtracting ll_suolo and
        /// ll_suolo_ext from a copy of the area. This is done for the work area
        /// (graf_part_condotte) and for the sheet (ll_foglio). Overlap is the area of ll_suolo_ext
        /// that intersects ll_suolo, rounded with Math.Round, which rounds midpoints to even.
        /// </summary>
        private void calcola_percentuale_completamento(
            out int percentuale_foglio,
            out int percentuale,
            out int sovrapposizioni)
        {
            double area_lavorabile = 0.0;
            double area_suolo = 0.0;
            double area_foglio = 0.0;

            gis.context_set("ll_foglio");
            gis.rs_goto_begin();
            while (gis.rs_eof() == 0)
            {
                area_foglio += gis.rs_current_area();
                gis.rs_goto_next();
            }

            gis.context_set("graf_part_condotte");
            gis.rs_goto_begin();
            while (gis.rs_eof() == 0)
            {
                area_lavorabile += gis.rs_current_area();
                gis.rs_goto_next();
            }

            // The temporary polygon layer takes a copy, so the clips below never change
            // graf_part_condotte, ll_foglio or ll_suolo_ext.
            gis.layer_define("ll_tmp", (byte)IS_LAYER_t.ISGEOM_POLYGON_AREA);
            gis.context_copy("graf_part_condotte", "ll_tmp");
            gis.context_clip("ll_tmp", "ll_suolo", "type:difference");
            gis.context_clip("ll_tmp", "ll_suolo_ext", "type:difference");
            gis.context_set_ext("ll_tmp", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                area_suolo += gis.rs_current_area();
                gis.rs_goto_next();
            }
            gis.context_clear("ll_tmp");
                      
            // area_suolo first held the uncovered remainder and is now turned into the covered
            // area.
            area_suolo = area_lavorabile - area_suolo;
            // Any positive fraction rounds up to the next whole percent: covered 8123.4 of 10000
            // gives 812.34, then 813, then 81.3, then 82. A zero work area yields 100.
            double perc = 100.0;
            if (area_lavorabile != 0.0)
            {
                perc = (area_suolo / area_lavorabile) * 1000.0;
                perc = Math.Ceiling(perc);
                perc /= 10.0;
                perc = Math.Ceiling(perc);
            }
            percentuale = (int)Math.Floor(perc);
            area_suolo = 0.0;

            gis.context_clear("ll_tmp");
            gis.layer_define("ll_tmp", (byte)IS_LAYER_t.ISGEOM_POLYGON_AREA);
            gis.context_copy("ll_foglio", "ll_tmp");
            gis.context_clip("ll_tmp", "ll_suolo", "type:difference");
            gis.context_clip("ll_tmp", "ll_suolo_ext", "type:difference");
            gis.context_set_ext("ll_tmp", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                area_suolo += gis.rs_current_area();
                gis.rs_goto_next();
            }
            gis.context_clear("ll_tmp");

            // Same rounding as above, applied to the sheet area; a zero sheet area yields 100.
            area_suolo = area_foglio - area_suolo;
            perc = 100.0;
            if (area_foglio != 0.0)
            {
                perc = (area_suolo / area_foglio) * 1000.0;
                perc = Math.Ceiling(perc);
                perc /= 10.0;
                perc = Math.Ceiling(perc);
            }
            percentuale_foglio = (int)Math.Floor(perc);
            area_suolo = 0.0;

            // The intersection is taken on a copy of ll_suolo_ext, so only the overlapping parts
            // remain to be summed.
            gis.context_clear("ll_tmp");
            gis.context_copy("ll_suolo_ext", "ll_tmp");
            gis.context_clip("ll_tmp", "ll_suolo", "type:intersection");
            gis.context_set_ext("ll_tmp", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                area_suolo += gis.rs_current_area();
                gis.rs_goto_next();
            }
            gis.context_clear("ll_tmp");
            sovrapposizioni = (int)Math.Round(area_suolo);
        }

        /// <summary>
        /// Shows the three figures from calcola_percentuale_completamento without saving anything.
        /// </summary>
        private void percentuale_completamento_Click(object sender, EventArgs e)
        {
            int percentuale = 0;
            int sovrapposizione_altri_suoli = 0;
            int percentuale_foglio = 0;
            calcola_percentuale_completamento(out percentuale_foglio, out percentuale, out sovrapposizione_altri_suoli);
            MessageBox.Show(String.Format("Percentuale di completamento area lav: {0}%\nPercentuale di completamento foglio: {1}%\nSovrapposizioni con suolo esterno: {2} Mq",
                   percentuale, percentuale_foglio, sovrapposizione_altri_suoli), "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Beeps and does nothing while the classification form is visible. Otherwise it enters
        /// window selection mode, whose drag is handled by axmeltetia1_MouseWindowMap.
        /// </summary>
        private void select_win_Click(object sender, EventArgs e)
        {
            if ((frmclassifica != null) && (frmclassifica.Visible))
            {
                System.Console.Beep();
                return;
            }
			if(gis.mouse_get_operation() != (int)IS_OPERATION_t.IS_OPERATION_WINDOW)
					gis.mouse_set_operation((int)IS_OPERATION_t.IS_OPERATION_WINDOW, 0);                    
        }

        /// <summary>
        /// Defines the temporary polygon layer before entering split-line mode.
        /// </summary>
        private void utility_misura_Click(object sender, EventArgs e)
        {
            gis.layer_define("ll_tmp", (byte)IS_LAYER_t.ISGEOM_POLYGON_AREA);
			if(gis.mouse_get_operation() != (int)IS_OPERATION_t.IS_OPERATION_SPLIT_LINE)
					gis.mouse_set_operation((int)IS_OPERATION_t.IS_OPERATION_SPLIT_LINE, 0);                    
        }

        /// <summary>
        /// Restores the last undo point on ll_suolo, then calls abilita_tasto_undo as the editing
        /// handlers do after adding one.
        /// </summary>
        private void undo_suolo_Click(object sender, EventArgs e)
        {
            gis.context_undo_restore("ll_suolo");
            gis.render();
            abilita_tasto_undo();        

        }

        private void Elenca_Suolo_Click(object sender, EventArgs e)
        {
            frm_suolo_tot f = new frm_suolo_tot();
            f.mio_padre = this;
            f.gis = gis;
            f.FillSuolo();
            f.ShowDialog();
        }

        /// <summary>
        /// ll_suolo is hidden while the residual-soil dialog is open, but only if lay_suolo.acceso
        /// is true, and is turned back on under the same condition. Afterwards ll_tmp and
        /// ll_tmp_picked are bound to the "nothing" style and ll_tmp is cleared.
        /// </summary>
        private void Elenca_suolo_residuo_Click(object sender, EventArgs e)
        {
            if (lay_suolo.acceso)
            {
                gis.context_set_config("ll_suolo", "on_off:off");
            }

            frm_suolo_res f = new frm_suolo_res();
            f.gis = gis;
            f.FillSuolo(false, "ll_suolo", 0);

            f.ShowDialog();

            gis.style_bind("nothing", "ll_tmp");
            gis.style_bind("nothing", "ll_tmp_picked");
            if (lay_suolo.acceso)
            {
                gis.context_set_config("ll_suolo", "on_off:on");
            }

            gis.context_clear("ll_tmp");
            gis.render();
        }

        /// <summary>
        /// The parcel info dialog is created once and reused, shown modeless with this form as
        /// owner.
        /// </summary>
        private void interroga_part_Click(object sender, EventArgs e)
        {
            if (infodlg == null)
            {
                infodlg = new info_particella();
                infodlg.mio_padre = this;
            }
            infodlg.Show(this);
        }

        /// <summary>
        /// Unlike the save, suspend and review commands, this one and the back-office button do not
        /// check hoaperto_residuo.
        /// </summary>
        private void attesaBackOfficeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            salva_dati("B");
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            salva_dati("BOF");
        }

        private void legendaTastiRapidiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_tasti f = new frm_tasti();
            f.ShowDialog();        
        }

        private void del_tara_Click(object sender, EventArgs e)
        {
            cancella_tara_selezionato();  
        }

        /// <summary>
        /// seleziona_cosa 3 goes with the tare-position prompt, and 4 with the plant-count prompt
        /// below.
        /// </summary>
        private void puntina_Click(object sender, EventArgs e)
        {
            seleziona_cosa = 3;
            gis.dispaly_message("Indicare posizione tara (DX per terminare)");
        }

        /// <summary>
        /// Finds the parcels that overlap the current selected soil polygon and, if any, loads
        /// their unars from the server into the "unita" context. It returns the unita count, or 0
        /// when no parcel qualifies or the queue reports errors. particelle_part is emptied on each
        /// call and refilled with the qualifying parcels.
        /// </summary>
        public int carica_unars()
        {
            gis.context_set_ext("ll_suolo_picked", 0, 1, "");
            int b_st = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_NORMAL);                    
            // The extract buffer holds a count, then a key and an overlap fraction for each
            // parcel. They are read in that same order below.
            gis.context_extract_ntts("ll_particelle", String.Format("intersect:{0};context:ll_suolo",gis.rs_current_key()), b_st);          
            int count_p = gis.bin_store_get_long(b_st);
            int conta_part = 0;
            List<string> ls = new List<string>();
            particelle_part.Clear();
            if (count_p > 0)
            {
                gis.context_set("ll_particelle");
                for (int j = 0; j < count_p; j++)
                {
                    int p_key = gis.bin_store_get_long(b_st);
                    double part = gis.bin_store_get_double(b_st);
                    // Keeps only parcels overlapped by at least 1%: a fraction of 0.004 gives 0.4
                    // and is skipped, while 0.25 gives 25 and is kept.
                    if (part * 100.0 >= 1.0)
                    {
                        conta_part++;
                        gis.rs_goto_key(p_key);
                        if (gis.rs_eof() == 0)
                        {
                            String part_p = gis.rs_get_fs("particella");
                            // Parcel numbers are padded with zeros to 5 characters, so "42"
                            // becomes "00042". An empty sub becomes a single space.
                            part_p = part_p.PadLeft(5, '0');
                            ls.Add(part_p);

                            String sub_p = gis.rs_get_fs("sub");
                            sub_p = sub_p.Trim();
                            if (sub_p.Length == 0)
                                sub_p = " ";
                            estremi_particella ep = new estremi_particella();
                            ep.particella = part_p;
                            ep.suba = sub_p;
                            ep.perc_inte = part * 100.0;
                            particelle_part.Add(ep);
                        }
                    }
                }
            }
            gis.bin_store_free(b_st);
            // With no qualifying parcel the method returns before any remote call is made.
            if (conta_part == 0)
                return 0;
            int bin_store = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            gis.bin_store_ins_string(bin_store, scelte_utente.cod_nazionale, scelte_utente.cod_nazionale.Length);
            gis.bin_store_ins_long(bin_store, scelte_utente.tavola);
            gis.bin_store_ins_short(bin_store, conta_part);
            foreach (string p in ls)
            {
                gis.bin_store_ins_string(bin_store, p, p.Length);        
            }
            gis.bin_store_commit(bin_store);
            // A direct call, unlike the queued save calls. It targets the unita context, and its
            // errors are read from the queue right after.
            gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, 
                                                  remote_server_catasto,
                                                  costanti.conn_name, 
                                                  "load_unars",
                                                 bin_store,
                                                    "", 
                                                    "unita",
                                                    1,//Restituire ID della req perche' la connessione con remoto illogica
                                                  "", 
                                                 "Caption:Remote error",
                                                    "");
			gis.bin_store_free(bin_store);
            int errori = 0;
            gis.remote_get_request_queue(ref errori);
            if (errori == 0)
            {
                gis.context_set("unita");
                int count_unit=gis.context_count("unita");
                return count_unit;
            }
           return 0;
        }

        /// <summary>
        /// Requires exactly one selected soil polygon, because carica_unars reads only the current
        /// record of the selection. Its return value is not checked before the unar form opens.
        /// </summary>
        private void modi_unar_Click(object sender, EventArgs e)
        {
            if (gis.context_count("ll_suolo_picked") == 0)
            {
                MessageBox.Show("Per modificare le unar è necessario selezionare un poligono del suolo","Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gis.context_count("ll_suolo_picked") > 1)
            {
                MessageBox.Show("Per modificare le unar è necessario selezionare solo un poligono del suolo", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            carica_unars();
            frm_unar f = new frm_unar();
            f.gis = gis;
            f.mio_padre = this;
			f.load_unars(0,false);           
            f.ShowDialog();         
        }

        /// <summary>
        /// Enters insert mode on ll_el_lin unless insert mode is already active.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
			if(gis.mouse_get_operation() != (int)IS_OPERATION_t.IS_OPERATION_INSERT)
			{
                gis.context_set("ll_el_lin");
				gis.mouse_set_operation((int)IS_OPERATION_t.IS_OPERATION_INSERT, 0);                    
			}
        }

        private void cancella_linee_Click(object sender, EventArgs e)
        {
            cancella_linea_selezionata();
        }

        private void conta_piante_Click(object sender, EventArgs e)
        {
            seleziona_cosa = 4;
            gis.dispaly_message("Indicare posizione piante (DX per terminare)");
        }

        private void taglia_suolo_Click(object sender, EventArgs e)
        {
            menu_comandi_suolo.Show(Control.MousePosition);
        }

        /// <summary>
        /// Clips only the selected polygons against ll_suolo_ext when there is a selection. With no
        /// selection it asks before clipping every ll_suolo polygon, and a No ends the command
        /// before an undo point is added.
        /// </summary>
        private void ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string clip = "ll_suolo";
            DialogResult dr = DialogResult.Yes;
            if (gis.context_count("ll_suolo_picked") > 0)
                clip += "_picked";
            else
            {
                dr = MessageBox.Show("Vuoi ritagliare tutti i poligoni?", "Avviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                    return;
            }
            gis.context_undo_add("ll_suolo", "Ritaglia esterno");
            abilita_tasto_undo();        
            gis.context_clip(clip, "ll_suolo_ext", "type:difference");
			pulizia_suolo();
            gis.render();
        }

        /// <summary>
        /// Closes the main form.
        /// </summary>
        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }


	}
}
