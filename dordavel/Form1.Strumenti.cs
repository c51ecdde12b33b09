/*
 * Tool-menu handlers for the main map form, all working through the shared gis control. They
 * toggle labels and snapping on layers and report on the picked soil polygons: plant density, tare
 * density and the parcels each polygon intersects. They also save and reload the editing layers to
 * local files tagged with the current sheet id, set local orthophoto and driver folders, and
 * record control point pairs for the quality check. Other handlers gather per-polygon colour
 * parameters for a remote knowledge service and load shapefiles of known sources into the soil
 * layer. Most methods select a context, walk its records with rs_eof and rs_goto_next, and switch
 * back before moving on, because the record cursor belongs to whichever context is current. Remote
 * calls follow a fixed order: create a bin store, fill it, commit it, call the server, free the
 * store, then call remote_get_request_queue before reading any result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using AxlordeLix;
using dordavel.siti_class_fun;
using System.IO;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using lordeLix;

namespace dordavel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Switches labels on or off for both parcel styles, ss_particelle and ss_part_lav,
        /// together. It keeps lay_particella.labellato matching the style so the flag shows the
        /// label state, then redraws the map.
        /// </summary>
        private void part_label(Boolean onoff)
        {
            if (onoff)
            {
                gis.style_define("ss_particelle", "label_on_off:on");
                gis.style_define("ss_part_lav", "label_on_off:on");
                lay_particella.labellato = true;
            }
            else
            {
                gis.style_define("ss_particelle", "label_on_off:off");
                gis.style_define("ss_part_lav", "label_on_off:off");
                lay_particella.labellato = false;
            }
            gis.render();
        }

        /// <summary>
        /// Same pattern as part_label, but for the single company-limits style ss_aziende and the
        /// lay_limiti flag.
        /// </summary>
        private void azie_label(Boolean onoff)
        {
            if (onoff)
            {
                gis.style_define("ss_aziende", "label_on_off:on");
                lay_limiti.labellato = true;
            }
            else
            {
                gis.style_define("ss_aziende", "label_on_off:off");
                lay_limiti.labellato = false;
            }
            gis.render();
        }

        private void attivaLabelParticellaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            part_label(true);
            gis.render();
        }

        private void disattivaLabelParticellaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            part_label(false);
            gis.render();
        }

        private void attivaLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            azie_label(true);
        }

        private void disattivaLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            azie_label(false);
        }

        /// <summary>
        /// Only a user whose costanti.ruolo_utente is exactly "ADMIN" may assign roles. The
        /// comparison is case-sensitive, and any other value shows a notice and returns before the
        /// form opens.
        /// </summary>
        private void assegnaRuoloUtenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!costanti.ruolo_utente.Equals("ADMIN"))
            {
                MessageBox.Show("Funzione abilitata solo per utenti 'ADMIN'", "Imposta ortofoto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The role form gets this form as mio_padre and runs modally, so the menu handler
            // returns only after it closes.
            frm_ruolo f = new frm_ruolo();
            f.mio_padre = this;

            f.ShowDialog();

        }

        /// <summary>
        /// Opens the commune-assignment form modally with this form as mio_padre; this handler
        /// makes no role check.
        /// </summary>
        private void assegnaComuniAUtenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_associa_comune f = new frm_associa_comune();
            f.mio_padre = this;
            f.ShowDialog();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void scala13000ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gis.zoom_to_scale(1500); 
        }

        private void info_suolo_Click(object sender, EventArgs e)
        {
            // Opens the Info_suolo_corr menu at the current mouse screen position, so it appears
            // where the user clicked.
            Info_suolo_corr.Show(Control.MousePosition);
        }

        /// <summary>
        /// Counts plants inside the picked soil polygons and turns the count into a density per
        /// hectare.
        /// </summary>
        private void infoPianteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ll_tmp_mp is a scratch layer. It is cleared before the copy so that plants from an
            // earlier query do not add to this count.
            gis.layer_define("ll_tmp_mp", 1);
            gis.context_clear("ll_tmp_mp");
            gis.context_clear("ll_tmp_mp");
            gis.context_copy("ll_siti_piante", "ll_tmp_mp");
            // Clipping with type:interior keeps only the plant geometry that falls inside the
            // picked polygons.
            gis.context_clip("ll_tmp_mp", "ll_suolo_picked", "type:interior");
            int num_tot = 0;
            // Each vertex of the clipped plant geometry counts as one plant, so the loop sums
            // vertex counts rather than records.
            gis.context_set_ext("ll_tmp_mp", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                num_tot += gis.rs_current_num_vertexes();
                gis.rs_goto_next();
            }
            gis.context_clear("ll_tmp_mp");
            double are = 0;
            // Adds up the area of every picked polygon, so a selection of several polygons gives
            // one combined density.
            gis.context_set_ext("ll_suolo_picked", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                are += gis.rs_current_area();
                gis.rs_goto_next();
            }
            // Density is plants divided by area, times 10000 to go from square metres to hectares.
            // For example, 25 plants over 5000 m² give 25 / 5000 × 10000 = 50 per hectare. If
            // either value is zero, the density is shown as 0 and no division happens.
            if (num_tot > 0 && are > 0)
            {
                are = (num_tot / are) * 10000;
            }
            else
                are = 0;
            String  stringa = String.Format("Numero piante ricadenti nei poligoni selezionati: {0}\nDensità delle piante rispetto al poligono evidenziato: {1:N3} (piante per ettaro)", num_tot, are);
            MessageBox.Show(stringa, "Info poligoni selezionati", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Same computation as the plant info, but it uses the tare layer. Here the number of
        /// clipped entities (context_count) is the total, not the vertex count.
        /// </summary>
        private void infoTareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gis.layer_define("ll_tmp_p", 0);
            gis.context_clear("ll_tmp_p");
            gis.context_clear("ll_tmp_p");
            gis.context_copy("ll_tare", "ll_tmp_p");
            gis.context_clip("ll_tmp_p", "ll_suolo_picked", "type:interior");

            int  num_tot = gis.context_count("ll_tmp_p");
            gis.context_clear("ll_tmp_p");
            double are = 0;
            gis.context_set_ext("ll_suolo_picked", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                are += gis.rs_current_area();
                gis.rs_goto_next();
            }
            if (num_tot > 0 && are > 0)
            {
                are = (num_tot / are) * 10000;
            }
            else
                are = 0;
            String stringa = String.Format("Numero tare ricadenti nei poligoni selezionati: {0}\nDensità delle tare rispetto al poligono evidenziato: {1:N3} (piante per ettaro)", num_tot, are);
            MessageBox.Show(stringa, "Info poligoni selezionati", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Lists the parcels that intersect the picked soil polygon, each with the share of overlap
        /// the server reports, and ends with their count.
        /// </summary>
        private void infoParticelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder stringa = new StringBuilder("Elenco delle particelle che intersecano i poligoni selezionati:\n\n");

            gis.context_set_ext("ll_suolo_picked", 0, 1, "");

            int istore = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_NORMAL);
            // context_set_ext leaves the cursor on the first picked record, so only that polygon's
            // key goes into the intersect query, even when several are picked.
            gis.context_extract_ntts("ll_particelle", "intersect:" + gis.rs_current_key() + ";context:ll_suolo", istore);
            // The store holds a count first, then, for each parcel, a key (long) and an overlap
            // fraction (double). They must be read in that order.
            int qtaPart = gis.bin_store_get_long(istore);
            particelle_part.Clear();
            if (qtaPart > 0)
            {
                // The parcel layer becomes current so that rs_goto_key below finds each returned
                // key there.
                gis.context_set("ll_particelle");
                for (int i = 0; i < qtaPart; i++)
                {
                    int chiave = gis.bin_store_get_long(istore);
                    Double perc = gis.bin_store_get_double(istore);
                    gis.rs_goto_key(chiave);
                    // A key that cannot be found is skipped in the list, but it still counts in
                    // the total printed at the end.
                    if (gis.rs_eof() == 0)
                    {
                        siti_format f = new siti_format();
                        f.set_particella(gis.rs_get_fs("particella"), gis.rs_get_fs("sub"));
                        // Each parcel label is right-aligned to 9 characters, followed by the
                        // fraction as a percentage with two decimals. For example, 0.4237 prints
                        // as "42.37%".
                        stringa.Append(String.Format("{0,9}", f.ToString()));
                        stringa.Append(" - ");
                        stringa.Append(String.Format("{0:N2}", perc * 100.0));
                        stringa.Append("%\n");
                    }
                }
            }
            // The store is freed after all of its values have been read, including when the count
            // is zero.
            gis.bin_store_free(istore);
            stringa.Append("\nNumero particelle: ");
            stringa.Append(qtaPart);
            String info = stringa.ToString();
            MessageBox.Show(info, "Info poligoni selezionati", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Flips the menu check and the snap setting of ll_particelle together, so the check always
        /// matches the layer's snap state. The two handlers below do the same for ll_suolo and
        /// ll_aziende.
        /// </summary>
        private void snap_part_Click(object sender, EventArgs e)
        {
            if (snap_part.Checked)
            {
                snap_part.Checked = false;
                gis.context_set_config("ll_particelle", "snap:off");
            }
            else
            {
                snap_part.Checked = true;
                gis.context_set_config("ll_particelle", "snap:on");
            }
        }

        private void snap_suolo_Click(object sender, EventArgs e)
        {
            if (snap_suolo.Checked)
            {
                snap_suolo.Checked = false;
                gis.context_set_config("ll_suolo", "snap:off");
            }
            else
            {
                snap_suolo.Checked = true;
                gis.context_set_config("ll_suolo", "snap:on");
            }
        }

        private void snap_az_Click(object sender, EventArgs e)
        {
            if (snap_az.Checked)
            {
                snap_az.Checked = false;
                gis.context_set_config("ll_aziende", "snap:off");
            }
            else
            {
                snap_az.Checked = true;
                gis.context_set_config("ll_aziende", "snap:on");
            }

        }

        /// <summary>
        /// Opens the mixed-use editor for exactly one picked soil polygon. More than one picked
        /// gives a warning, and none picked does nothing.
        /// </summary>
        public void clicco_promiscua()
        {
            if (gis.context_count("ll_suolo_picked") > 1)
            {
                MessageBox.Show("Selezionare un'entità singola", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (gis.context_count("ll_suolo_picked") == 1)
            {
                gis.context_set_ext("ll_suolo_picked", 0, 1, "");


                // The editor opens only when the polygon's codice is in
                // costanti.codici_obbligo_dettagli; any other code is refused with a notice.
                if (!costanti.codici_obbligo_dettagli.Contains(gis.rs_get_fl("codice")))
                {
                    MessageBox.Show("Il suolo indicato, non richiede l'attribuzione di aparb.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The editor starts from the codes shown in lblPromiscua and the polygon's key.
                // load_promiscui is called before ShowDialog so the list is filled when the form
                // appears.
                frm_sel_promiscuo f = new frm_sel_promiscuo();
                f.mio_padre = this;
                f.codici_scelti = lblPromiscua.Text;
                f.prog_suolo = gis.rs_current_key();
                f.load_promiscui();
                DialogResult modifica = f.ShowDialog();
                // The picked soil is reselected only when the editor closes with OK; cancelling
                // leaves everything as it was.
                if (modifica == DialogResult.OK)
                {
                    seleziona_suolo_disegnato(0, 0, 0);
                }
            }
        }
        private void lblPromiscua_Click(object sender, EventArgs e)
        {
            clicco_promiscua();
        }

        /// <summary>
        /// Returns the keys of soil polygons whose code needs details and for which rs_index_seek
        /// on suolo_promiscuo returns 0. The keys come back in the order the records are walked.
        /// </summary>
        public List<int> estrai_poligoni_senza_dettagli()
        {
            List<int> lista = new List<int>();
            gis.context_set_ext("ll_suolo", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                if (costanti.codici_obbligo_dettagli.Contains(gis.rs_get_fl("codice")))
                {
                    int prog = gis.rs_current_key();
                    gis.context_set("suolo_promiscuo");
                    // The polygon key is searched as text in the suolo_promiscuo index.
                    if (gis.rs_index_seek(prog.ToString()) == 0)
                    {
                        lista.Add(prog);
                    }
                    // Going back to ll_suolo before rs_goto_next is needed: without it the loop
                    // would advance the suolo_promiscuo cursor instead.
                    gis.context_set("ll_suolo");
                }
                gis.rs_goto_next();
            }
            return lista;
        }

        /// <summary>
        /// The result form gets the gis control and this form, is filled before it is shown, and
        /// the map is redrawn after it closes.
        /// </summary>
        private void elenca_no_dettagli_Click(object sender, EventArgs e)
        {
            frm_suolo_no_dettagli_res f = new frm_suolo_no_dettagli_res();
            f.gis = gis;
            f.mio_padre = this;
            f.FillSuolo();
            f.ShowDialog();
            gis.render();
        }

        /// <summary>
        /// Tidies the soil layer in place. It decomposes the geometry, recomposes it with a value
        /// of 50, then deletes every entity with an area under 1. Deleting comes last so that
        /// fragments left by recomposing are also removed.
        /// </summary>
        public void pulizia_suolo()
        {
            gis.context_apply("ll_suolo", "decompose");
            gis.context_apply("ll_suolo", "sup_compose:" + 50);
            gis.filter_define("flt_canc_micro", "geometry:area < 1");
            gis.context_apply("ll_suolo", "filter_delete:flt_canc_micro");

        }

        /// <summary>
        /// The dialog opens on the current orthophoto folder. Cancelling keeps that folder; only OK
        /// changes it and reapplies the photo path.
        /// </summary>
        private void impostaPosizioneOrtofotoLocaliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.Description = "Selezionare cartella contente le ortofoto in locale";
            f.SelectedPath = costanti.percorso_locale_orto;

            if (f.ShowDialog() == DialogResult.OK)
            {
                costanti.percorso_locale_orto = f.SelectedPath;
                set_photo_path();
            }
        }

        /// <summary>
        /// The first line of the marker file is the current sheet id. The reload handlers compare
        /// it with the active sheet before restoring the three layers saved beside it.
        /// </summary>
        private void salvaTemporaneoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TextWriter tw = new StreamWriter(costanti.percorso_locale + "snerefresh.current.save");
            tw.WriteLine(scelte_utente.id_foglio);
            tw.Close();
            gis.context_save("ll_suolo", costanti.percorso_locale + "snerefresh.suolo.save", "");
            gis.context_save("suolo_promiscuo", costanti.percorso_locale + "snerefresh.promiscuo.save", "");
            gis.context_save("ll_tare", costanti.percorso_locale + "snerefresh.tare.save", "");
        }
        /// <summary>
        /// Asks the catasto server for the description of a sheet id and returns the descrizione
        /// field of the first record, or "ERR" if none comes back.
        /// </summary>
        private string get_fogli_desc(string idletto)
        {
            int istore = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            // Int32.Parse throws if idletto is not an integer, so callers must pass a numeric
            // sheet id.
            gis.bin_store_ins_long(istore, Int32.Parse(idletto));
            gis.bin_store_commit(istore);

            gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, remote_server_catasto, costanti.conn_name, "comune_from_idfoglio", istore, "", "ll_una_stringa", 1, "", "Caption:Remote error","");
            gis.bin_store_free(istore);

            int errori = 0;
            string desc = "";
            // The reply fills ll_una_stringa. It is read only after the request queue has been
            // processed.
            gis.remote_get_request_queue(ref errori);
            gis.context_set("ll_una_stringa");
            gis.rs_goto_begin();
            if (gis.rs_eof() == 0)
            {
                desc = gis.rs_get_fs("descrizione");
            }
            else
            {
                desc = "ERR";
            }
            return desc;
        }
        /// <summary>
        /// Restores the three layers saved by the temporary save, but only when the saved sheet
        /// matches the current one.
        /// </summary>
        private void reloadTemporaneoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string letto = "0";
            // If the marker file is missing, letto stays "0", so the reload is refused unless the
            // current sheet id is also 0. An empty file makes ReadLine return null, and
            // Int32.Parse then throws.
            if (File.Exists(costanti.percorso_locale + "snerefresh.current.save"))
            {
                TextReader tr = new StreamReader(costanti.percorso_locale + "snerefresh.current.save");
                letto = tr.ReadLine();
                tr.Close();
            }

            int foglio_letto = Int32.Parse(letto);
            if (foglio_letto != scelte_utente.id_foglio)
            {
                // On a mismatch, the saved sheet's description is fetched from the server so the
                // warning can name it.
                String  desc = get_fogli_desc(letto);
                MessageBox.Show("Il file salvato non è realtivo al foglio corrente.\nFoglio salvato: " +desc, "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            gis.context_load("ll_suolo", costanti.percorso_locale + "snerefresh.suolo.save", "");
            gis.context_load("suolo_promiscuo", costanti.percorso_locale + "snerefresh.promiscuo.save", "");
            gis.context_load("ll_tare", costanti.percorso_locale + "snerefresh.tare.save", "");

            gis.render();
        }
        private void reloadprimaDiSalvareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string letto = "0";
            // Reads the "before" set of files that salva_dati writes; the sheet check works the
            // same way as in the plain reload.
            if (File.Exists(costanti.percorso_locale + "snerefresh.current.before.save"))
            {
                TextReader tr = new StreamReader(costanti.percorso_locale + "snerefresh.current.before.save");
                letto = tr.ReadLine();
                tr.Close();
            }

            // Unlike the plain reload, this warning does not include the saved sheet's
            // description.
            int foglio_letto = Int32.Parse(letto);
            if (foglio_letto != scelte_utente.id_foglio)
            {
                MessageBox.Show("Il file salvato non è realtivo al foglio corrente.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            gis.context_load("ll_suolo", costanti.percorso_locale + "snerefresh.suolo.before.save", "");
            gis.context_load("suolo_promiscuo", costanti.percorso_locale + "snerefresh.promiscuo.before.save", "");
            gis.context_load("ll_tare", costanti.percorso_locale + "snerefresh.tare.before.save", "");
            gis.render();
        }

        /// <summary>
        /// Only stores the selection mode and shows the prompt; no polygon is picked in this
        /// handler. The SIAN handler below does the same with mode 7.
        /// </summary>
        private void interroga_suolo_esterno_Click(object sender, EventArgs e)
        {
            seleziona_cosa = 6;
            gis.dispaly_message("Selezionare poligono suolo esterno (dx per terminare)");
        }

        private void interroga_s_sian_Click(object sender, EventArgs e)
        {
            seleziona_cosa = 7;
            gis.dispaly_message("Selezionare poligono suolo SIAN (dx per terminare)");
        }

        private void poligonoDaLineaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gis.Focus();
        }

        private void sbloccaFogliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSbloccaFog f = new frmSbloccaFog();
            f.mio_padre = this;
            f.ShowDialog();

        }
        /// <summary>
        /// Shows the residual analysis for ll_suolo or ll_particelle. While the form is open, the
        /// analysed layer is hidden if it was switched on, and it is switched back on afterwards.
        /// </summary>
        private void mostra_suolo_residuo(String lay_to_analize, Boolean  compute_overlays)
        {
            if (lay_to_analize == "ll_suolo")
            {
                if (lay_suolo.acceso)
                {
                    gis.context_set_config("ll_suolo", "on_off:off");
                }
            }
            if (lay_to_analize == "ll_particelle")
            {
                if (lay_particella.acceso)
                {
                    gis.context_set_config("ll_particelle", "on_off:off");
                }
            }
            
            // FillSuolo runs before ShowDialog, so the residual list is computed before the form
            // appears.
            frm_suolo_res f = new frm_suolo_res();
            f.gis = gis;
            f.FillSuolo(true, lay_to_analize,0);
            f.ShowDialog();
            // After the form closes, the temporary layers are unbound from their styles, so their
            // shapes stop being drawn.
            gis.style_bind("nothing", "ll_tmp");
            gis.style_bind("nothing", "ll_tmp_picked");
            // ripristina situazioen originale
            if (lay_to_analize == "ll_suolo")
            {
                if (lay_suolo.acceso)
                {
                    gis.context_set_config("ll_suolo", "on_off:on");
                }
            }
            if (lay_to_analize == "ll_particelle")
            {
                if (lay_particella.acceso)
                {
                    gis.context_set_config("ll_particelle", "on_off:on");
                }
            }
            
            // ll_tmp is cleared last, after its styles are unbound and the layers are restored,
            // and then the map is redrawn.
            gis.context_clear("ll_tmp");
            gis.render();
        }
        private void elenca_suolo_res_foglio_Click(object sender, EventArgs e)
        {
            mostra_suolo_residuo("ll_suolo", false);
            // hoaperto_residuo is set only after the modal form has closed.
            hoaperto_residuo = true;
        }

        /// <summary>
        /// The ECW folder is cleared before the dialog opens. On Cancel it stays empty and no ECW
        /// activation happens; on OK it is set and activated, and the photo path is reapplied.
        /// </summary>
        private void impostaPosizioneOrtofotoECWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.Description = "Selezionare cartella contente le ortofoto in formato ECW in locale";
            f.SelectedPath = costanti.percorso_locale_ecw;
            costanti.percorso_locale_ecw = "";
            if (f.ShowDialog() == DialogResult.OK)
            {
                costanti.percorso_locale_ecw = f.SelectedPath;
                attiva_ortofoto_ecw();
                set_photo_path();
            }

        }

        /// <summary>
        /// Turns off local ECW photos and reapplies the photo path so the map goes back to the
        /// other photo source.
        /// </summary>
        private void annullaFotoLocaliECWtornaInRemotoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            disattiva_ortofoto_ecw();
            set_photo_path();
        }

        /// <summary>
        /// The ECW driver folder is not cleared first, so Cancel keeps the previous value.
        /// </summary>
        private void impostaPosizioneDriverECWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.Description = "Selezionare cartella contente il driver immagini ECW";
            f.SelectedPath = costanti.percorso_driver_ecw;

            if (f.ShowDialog() == DialogResult.OK)
            {
                costanti.percorso_driver_ecw = f.SelectedPath;
                set_photo_path();
            }
        }

        /// <summary>
        /// Records one pair of control points for the quality check. Any existing points in
        /// ll_qualita with the current qualePuntoQuali are deleted, then an origin "O" at the drag
        /// start and a destination "D" at the drag end are inserted.
        /// </summary>
        private void gis_MouseDrag(object sender, AxlordeLix._DmeltetiaEvents_MouseDragEvent e)
        {
            gis.dispaly_message("");
            int istore = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_NORMAL);
            bool rimozioni = false;
            // The value 2 is written into the store before the keys, ahead of any entity key.
            gis.bin_store_ins_long(istore, 2);
            gis.context_set("ll_qualita");
            gis.rs_goto_begin();
            while (gis.rs_eof() == 0)
            {
                if (gis.rs_get_fl("prog_punto") == qualePuntoQuali)
                {
                    int chiave = gis.rs_current_key();
                    gis.bin_store_ins_long(istore, chiave);
                    rimozioni = true;
                }
                gis.rs_goto_next();
            }
            gis.bin_store_commit(istore);

            // layer_delete_ntt_list runs only if a matching key was found, but the store is freed
            // in either case.
            if (rimozioni)
            {
                gis.context_set("ll_qualita");
                gis.layer_delete_ntt_list(istore);
            }
            gis.bin_store_free(istore);
            // The fields set right after each insert tag that new point with its type and its pair
            // number.
            gis.layer_insert_point(0, e.map_x1, e.map_y1);
            gis.rs_set_fs("tipo", "O");
            gis.rs_set_fl("prog_punto", qualePuntoQuali);
            gis.layer_insert_point(0, e.map_x2, e.map_y2);
            gis.rs_set_fs("tipo", "D");
            gis.rs_set_fl("prog_punto", qualePuntoQuali);
        }

        /// <summary>
        /// Each of the four buttons sets qualePuntoQuali to its pair number (1 to 4) and puts the
        /// mouse into the quality operation. The next drag then stores that pair.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            qualePuntoQuali = 1;
            gis.dispaly_message("Primo punto omologo");
            gis.mouse_set_operation((int)OPERATION.OP_QUALITA, 0);
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            qualePuntoQuali = 2;
            gis.dispaly_message("Secondo punto omologo");
            gis.mouse_set_operation((int)OPERATION.OP_QUALITA, 0);
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            qualePuntoQuali = 3;
            gis.dispaly_message("Terzo punto omologo");
            gis.mouse_set_operation((int)OPERATION.OP_QUALITA, 0);
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            qualePuntoQuali = 4;
            gis.dispaly_message("Quarto punto omologo");
            gis.mouse_set_operation((int)OPERATION.OP_QUALITA, 0);
        }

        private void redo_suolo_Click(object sender, EventArgs e)
        {
            gis.context_undo_redo("ll_suolo");
            gis.render();
            abilita_tasto_undo();
        }

        /// <summary>
        /// The four radius presets set ot_raggio_min and ot_raggio_max together as a pair: 3–8,
        /// 3–12, 5–8 or 5–12.
        /// </summary>
        private void raggioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ot_raggio_min = 3; ot_raggio_max = 8;
        }

        private void da3A12ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ot_raggio_min = 3; ot_raggio_max = 12;
        }

        private void da5A8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ot_raggio_min = 5; ot_raggio_max = 8;
        }

        private void da5A12ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ot_raggio_min = 5; ot_raggio_max = 12;
        }

        /// <summary>
        /// These three items set only the lower threshold ot_th_min (0, 30 or 60). The next three
        /// set only the upper threshold ot_th_max (80, 100 or 120).
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ot_th_min = 0;
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ot_th_min = 30;
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ot_th_min = 60;
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ot_th_max = 80;
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            ot_th_max = 100;
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            ot_th_max = 120;
        }

        /// <summary>
        /// Appends one parameter record to the store in this order: marker char 1, current sheet
        /// id, soil id, the name with its length, then the value. The reader relies on this order.
        /// </summary>
        private void addKnowParam(int idSuolo, string pname, int pvalue, int parm)
        {
            gis.bin_store_ins_char(parm, 1);
            gis.bin_store_ins_long(parm, scelte_utente.id_foglio);
            gis.bin_store_ins_long(parm, idSuolo);
            gis.bin_store_ins_string(parm, pname, pname.Length);
            gis.bin_store_ins_long(parm, pvalue);
        }



        /// <summary>
        /// Goes through every soil polygon, shows it alone in the classification form, and packs
        /// its colour and source attributes into one store. The store is sent to the server with
        /// know_scrivi_parametri.
        /// </summary>
        private void collectInfoColorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The classification form is created once and reused on later calls.
            if (frmclassifica == null)
            {
                frmclassifica = new classifica_selezione();
                frmclassifica.mio_padre = this;
                frmclassifica.gis = gis;

            }
            frmclassifica.Show(this);
            // The store starts with the sheet id. It is followed by the records from addKnowParam
            // and ends with a char 0 once all polygons have been added.
            int parm = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            gis.bin_store_ins_long(parm, scelte_utente.id_foglio);
            gis.context_set("ll_suolo");
            gis.rs_goto_begin();
            while (gis.rs_eof() == 0)
            {
                int idprog = gis.rs_current_key();
                // ll_suolo_picked is cleared and given only this polygon, so the zoom and
                // imposta_poligono work on one polygon at a time.
                gis.context_set("ll_suolo_picked");
                gis.context_clear("ll_suolo_picked");
                gis.session_add(idprog);
                gis.zoom_extension("ll_suolo_picked", 1);
                frmclassifica.imposta_poligono(true);
                gis.context_set("ll_suolo");
                // Switching contexts moves the cursor, so the record is found again by key before
                // its fields are read and before rs_goto_next continues the walk.
                gis.rs_goto_key(idprog);
                int idsuolo = gis.rs_get_fl("id_suolo");
                addKnowParam(idsuolo, "O1R", gis.rs_get_fl("ar"), parm);
                addKnowParam(idsuolo, "O1G", gis.rs_get_fl("ag"), parm);
                addKnowParam(idsuolo, "O1B", gis.rs_get_fl("ab"), parm);
                addKnowParam(idsuolo, "O1SR", gis.rs_get_fl("sr"), parm);
                addKnowParam(idsuolo, "O1SG", gis.rs_get_fl("sg"), parm);
                addKnowParam(idsuolo, "O1SB", gis.rs_get_fl("sb"), parm);
                // The O2 set is added only when at least one of irar, irag or irab is positive.
                // Polygons with all three at zero or below send only the O1 set and the four
                // source flags.
                if (gis.rs_get_fl("irar") > 0 || gis.rs_get_fl("irag") > 0 || gis.rs_get_fl("irab") > 0)
                {
                    addKnowParam(idsuolo, "O2R", gis.rs_get_fl("irar"), parm);
                    addKnowParam(idsuolo, "O2G", gis.rs_get_fl("irag"), parm);
                    addKnowParam(idsuolo, "O2B", gis.rs_get_fl("irab"), parm);
                    addKnowParam(idsuolo, "O2SR", gis.rs_get_fl("irsr"), parm);
                    addKnowParam(idsuolo, "O2SG", gis.rs_get_fl("irsg"), parm);
                    addKnowParam(idsuolo, "O2SB", gis.rs_get_fl("irsb"), parm);
                }
                addKnowParam(idsuolo, "PARA", gis.rs_get_fl("para"), parm);
                addKnowParam(idsuolo, "ORTO", gis.rs_get_fl("orto"), parm);
                addKnowParam(idsuolo, "LINE", gis.rs_get_fl("line"), parm);
                addKnowParam(idsuolo, "DSM", gis.rs_get_fl("dsm"), parm);

                gis.rs_goto_next();
            }
            frmclassifica.Hide();
            // The terminating char 0 follows the last record, after the loop has finished.
            gis.bin_store_ins_char(parm, 0);
            gis.bin_store_commit(parm);

            // Mode 4 is used here and the target is "execute_service", so nothing is loaded back
            // into a layer. The queue call below processes the request.
            gis.remote_call_server_ext(4, remote_server_catasto, costanti.conn_name, "know_scrivi_parametri", parm, "", "execute_service", 0, "", "Caption:Remote error", "");
            gis.bin_store_free(parm);

            int errori = 0;
            gis.remote_get_request_queue(ref errori);
        }

        private void betweenSoilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mostra_suolo_residuo("ll_suolo", false);
        }

        private void betweenParcelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mostra_suolo_residuo("ll_particelle", false);
        }

        private void soilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mostra_suolo_residuo("ll_suolo", true);

        }

        private void parcelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mostra_suolo_residuo("ll_particelle", true);

        }

        /// <summary>
        /// Defines the recordset layout and a layer with no geometry, binds them, then has the
        /// server fill ll_know_params for the current sheet.
        /// </summary>
        private void browseKnowledgeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gis.rs_define("rs_know_params", "codice int,parametro string,count int,min int,max int,avg int,descr string");
            gis.layer_define("ll_know_params", (int)GEOMETRIES.NONE);
            gis.rs_bind("rs_know_params", "ll_know_params");
            int istore = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            gis.bin_store_ins_long(istore, scelte_utente.id_foglio);
            gis.bin_store_commit(istore);
            gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, remote_server_catasto, costanti.conn_name, "know_leggi_parametri", istore, "", "ll_know_params", 1, "", "Caption:Remote error","");
            gis.bin_store_free(istore);
            int errori = 0;
            gis.remote_get_request_queue(ref errori);
            // The knowledge form opens only if the queue reports no errors; otherwise the handler
            // returns silently.
            if (errori == 0)
            {
                FormKnoledge fk = new FormKnoledge();
                fk.mio_padre = this;
                fk.LoadData();
                fk.ShowDialog();

            }
        }

        /// <summary>
        /// Loads a shapefile from the known-sources folder and copies each of its polygons into
        /// ll_suolo with the given codice, clipping each copy. With no folder set, it shows a
        /// notice and returns.
        /// </summary>
        private void load_known_source(String sourcename, int codice)
        {
            if (costanti.percorso_locale_known.Length == 0)
            {
                MessageBox.Show("Please choose local path for known sources.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            gis.layer_define("ll_tmp", (int)GEOMETRIES.SURFACE);
            gis.context_clear("ll_tmp");
            // The path is folder + "\\" + file name, and the "shp" format argument makes
            // context_load read a shapefile.
            gis.context_load("ll_tmp", costanti.percorso_locale_known + "\\" + sourcename, "shp");
            gis.context_set("ll_tmp");
            gis.rs_goto_begin();
            while (gis.rs_eof() == 0)
            {
                // After the copy, ll_suolo is made current so codice is set on its current record.
                // ll_tmp is made current again before rs_goto_next so the shapefile walk
                // continues.
                gis.context_copy_ntt("ll_tmp", "ll_suolo", gis.rs_current_key(), 0);
                gis.context_set("ll_suolo");
                gis.rs_set_fl("codice", codice);
                ritaglia_suolo(false,gis.rs_current_key() );
                gis.context_set("ll_tmp");
                gis.rs_goto_next();
            }
            gis.context_clear("ll_tmp");
            gis.render();
        }
        /// <summary>
        /// Streets and buildings both load with codice 660; vines load with 410.
        /// </summary>
        private void streetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            load_known_source("streets.shp", 660);
        }

        /// <summary>
        /// Like the ECW folder, the known-sources folder is cleared before the dialog, so Cancel
        /// leaves it empty and load_known_source will refuse to run.
        /// </summary>
        private void sourcesPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.Description = "Choose known sources folder";
            f.SelectedPath = costanti.percorso_locale_known;
            costanti.percorso_locale_known = "";
            if (f.ShowDialog() == DialogResult.OK)
            {
                costanti.percorso_locale_known = f.SelectedPath;
            }
        }

        private void vinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            load_known_source("vines.shp", 410);
        }

        private void buildingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            load_known_source("buildings.shp", 660);
        }

        /// <summary>
        /// Reads the highest soil key before applying oliarea, then looks at the key one above it.
        /// If that record's codice is 0, it is set to 420 and the polygon is clipped.
        /// </summary>
        private void toolOliarea_Click(object sender, EventArgs e)
        {
            // maxkey comes back as text; Int32.Parse throws if it is not an integer.
            int ottenuta = Int32.Parse(gis.context_get_config("ll_suolo", "maxkey"));
            gis.context_apply("ll_tare_picked", "oliarea:ll_suolo");
            ottenuta++;
            gis.context_set("ll_suolo");
            gis.rs_goto_key(ottenuta);
            if (gis.rs_get_fl("codice") == 0)
            {
                gis.rs_set_fl("codice", 420);
                ritaglia_suolo(false, ottenuta);
            }

        }

        /// <summary>
        /// Sets costanti.maxresolution to true; no menu item here sets it back to false.
        /// </summary>
        private void keepMaxResolutionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            costanti.maxresolution = true;
        }

        /// <summary>
        /// Same decompose-and-recompose step as pulizia_suolo, but on the vectorialized layer, with
        /// 150 and no small-area deletion.
        /// </summary>
        private void clearGeometriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gis.context_apply("vectorialized", "decompose");
            gis.context_apply("vectorialized", "sup_compose:" + 150);
            gis.render();

        }

        /// <summary>
        /// Same pattern as the ECW folder handler, for the alternate folder: it is cleared first,
        /// and only OK sets and activates it.
        /// </summary>
        private void impostaPosizioneECWsecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.Description = "Selezionare cartella contente le ortofoto in formato ECW in locale";
            f.SelectedPath = costanti.percorso_locale_ecw_alt;
            costanti.percorso_locale_ecw_alt = "";
            if (f.ShowDialog() == DialogResult.OK)
            {
                costanti.percorso_locale_ecw_alt = f.SelectedPath;
                attiva_ortofoto_ecw_alt();
                set_photo_path();
            }

        }

        /// <summary>
        /// Binds the reliability theme to ll_suolo and redraws; nothing here unbinds it.
        /// </summary>
        private void tematizzatoPerAttendibilitaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gis.theme_bind("th_suolo_attendibilita", "ll_suolo");
            gis.render();
        }

        /// <summary>
        /// This handler and the two below open the same total form in selection-only mode, filled
        /// before it is shown.
        /// </summary>
        private void lbl_num_sel_Click(object sender, EventArgs e)
        {
            frm_suolo_tot f = new frm_suolo_tot();
            f.mio_padre = this;
            f.gis = gis;
            f.soloSelezionato = true;
            f.FillSuolo();
            f.ShowDialog();
        }

        private void codice_sel_Click(object sender, EventArgs e)
        {
            frm_suolo_tot f = new frm_suolo_tot();
            f.mio_padre = this;
            f.gis = gis;
            f.soloSelezionato = true;
            f.FillSuolo();
            f.ShowDialog();
        }

        private void codice_est_Click(object sender, EventArgs e)
        {
            frm_suolo_tot f = new frm_suolo_tot();
            f.mio_padre = this;
            f.gis = gis;
            f.soloSelezionato = true;
            f.FillSuolo();
            f.ShowDialog();
        }

        /// <summary>
        /// Requests the IFNI data for the visible map area, padded by the window margins, into
        /// ll_ifni.
        /// </summary>
        private void caricaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
            // A margin of -5 at the top-left corner and +5 at the bottom-right corner give the box
            // the server uses as its spatial filter.
            gis.window_get_coordinate("margin:-5;pos:top-left", ref x1, ref y1);
            gis.window_get_coordinate("margin:+5;pos:bottom-right", ref x2, ref y2);
            int istore = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            gis.bin_store_ins_spatial_box(istore, x1, y1, x2, y2);
            gis.bin_store_commit(istore);
            gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, remote_server_catasto, costanti.conn_name, "get_ifni", istore, "", "ll_ifni", 1, "", "Caption:Remote error", "");
            gis.bin_store_free(istore);
            // Application.DoEvents lets the wait form draw before the queue call below starts. The
            // form is hidden once that call returns.
            attendi.Show();
            Application.DoEvents();
            int errori = 0;
            gis.remote_get_request_queue(ref errori);
            attendi.Hide();
        }


    }



}
