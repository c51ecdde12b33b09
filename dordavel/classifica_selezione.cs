/*
 * Classifies a picked land polygon by proposing a code from its color statistics and shows the
 * result in this tool window. imposta_poligono computes average and standard-deviation color
 * values of the polygon from two ortho images, writes them into the text boxes and color swatches,
 * lists neighboring codes weighted by distance, and then calls proponi_codice. proponi_codice
 * reads those controls back and runs decidi_codice once per feature; each call adds one vote to
 * the shared decisione table, and the code with the most votes wins. button3_Click writes the
 * proposed code, kept in label10.Tag, into the picked record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using lordeLix;

namespace dordavel {
    public partial class classifica_selezione : Form {

        /// <summary>
        /// Maps a candidate code to its vote count. proponi_codice clears it, decidi_codice fills
        /// it, and code 0 is counted here but never chosen.
        /// </summary>
        Hashtable decisione = new Hashtable();

        public classifica_selezione() {
            InitializeComponent();
        }
        private void classifica_selezione_Shown(object sender, EventArgs e) {
        }
        private void classifica_selezione_VisibleChanged(object sender, EventArgs e) {
        }
        /// <summary>
        /// Closing by the user only hides the form, so the same instance and its fields stay in
        /// use; other close reasons, such as application exit, go through.
        /// </summary>
        private void classifica_selezione_FormClosing(object sender, FormClosingEventArgs e) {
            if (e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Both references are dereferenced without checks, so they must be assigned before any
        /// method below runs.
        /// </summary>
        public Form1 mio_padre;
        public AxlordeLix.Axmeltetia gis;

        /// <summary>
        /// Scans every row of ll_know_params, moving its cursor. Rows of this parameter whose
        /// min..max range holds the value are scored by distance to their avg, shrunk by the row's
        /// share of the parameter's total count. Example: value 120, total 40; row A avg 100 count
        /// 30 gives 20*(1-0.75)=5, row B avg 130 count 10 gives 10*(1-0.25)=7.5, so A's code wins.
        /// </summary>
        public int decidi_codice(string parametro, int valore_attuale, int occorrenze_totali) {
            int candidato = 0;
            double min_diff = 999999999;
            int selezioni = 0;
            int eliminazioni = 0;
            mio_padre.gis.context_set("ll_know_params");
            mio_padre.gis.rs_goto_begin();
            while (mio_padre.gis.rs_eof() == 0) {
                if(mio_padre.gis.rs_get_fs("parametro").Equals(parametro)){
                    selezioni++;
                    if(mio_padre.gis.rs_get_fl("min") <= valore_attuale && mio_padre.gis.rs_get_fl("max") >= valore_attuale){
                        double weight = (double)mio_padre.gis.rs_get_fl("count") / occorrenze_totali;
                        double diff = Math.Abs(valore_attuale - mio_padre.gis.rs_get_fl("avg")) * (1-weight);
                        // The <= test lets a later row with an equal score replace an earlier one.
                        if (diff <= min_diff) {
                            min_diff = diff;
                            candidato = mio_padre.gis.rs_get_fl("codice");
                        }
                    }
                }
                mio_padre.gis.rs_goto_next();
            }
            // eliminazioni is not changed above, so this only triggers when no row had the
            // parameter, where candidato is still 0.
            if (selezioni == eliminazioni) {
                candidato = 0;
            }
            // The chosen code, 0 included, gets one vote.
            if (!decisione.ContainsKey(candidato)) {
                decisione.Add(candidato, 0);
            }
            decisione[candidato] = (int)decisione[candidato] + 1;
            return candidato;
        }

        /// <summary>
        /// The feature values come from the controls filled by imposta_poligono, so it must run
        /// first; int.Parse throws FormatException if any deviation box holds non-integer text.
        /// </summary>
        public int proponi_codice(Dictionary<int, double> confinanti) {

            int candidato = 0;

            int VD_r, VD_g, VD_b, ST_r, ST_g, ST_b, IR_r, IR_g, IR_b, IRST_r, IRST_g, IRST_b;

            VD_r = avg_color.BackColor.R;
            VD_g = avg_color.BackColor.G;
            VD_b = avg_color.BackColor.B;

            IR_r = iravg_color.BackColor.R;
            IR_g = iravg_color.BackColor.G;
            IR_b = iravg_color.BackColor.B;

            ST_r = int.Parse(st_r.Text);
            ST_g = int.Parse(st_g.Text);
            ST_b = int.Parse(st_b.Text);

            IRST_r = int.Parse(irst_r.Text);
            IRST_g = int.Parse(irst_g.Text);
            IRST_b = int.Parse(irst_b.Text);

            // Sums the count column per parameter name. Example: two O1R rows with counts 30 and
            // 10 give O1R a total of 40, which each decidi_codice call divides by.
            Hashtable occorrenze = new Hashtable();
            mio_padre.gis.context_set("ll_know_params");
            mio_padre.gis.rs_goto_begin();

            while(mio_padre.gis.rs_eof()==0){
                if (!occorrenze.ContainsKey(mio_padre.gis.rs_get_fs("parametro"))) {
                    occorrenze.Add(mio_padre.gis.rs_get_fs("parametro"), mio_padre.gis.rs_get_fl("count"));
                } else {
                    occorrenze[mio_padre.gis.rs_get_fs("parametro")] = ((int)occorrenze[mio_padre.gis.rs_get_fs("parametro")]) + mio_padre.gis.rs_get_fl("count");
                }
                mio_padre.gis.rs_goto_next();
            }

            // Votes from an earlier proposal must not carry over.
            decisione.Clear();
            // Runs once per distinct parameter, so each feature votes that many times. Only the
            // relative vote counts matter. Each feature is weighted by its own total; a parameter
            // with no rows has none (0), and no row of it can match.
            foreach (DictionaryEntry item in occorrenze){
                decidi_codice("O1B", VD_b, Convert.ToInt32(occorrenze["O1B"]));
                decidi_codice("O1G", VD_g, Convert.ToInt32(occorrenze["O1G"]));
                decidi_codice("O1R", VD_r, Convert.ToInt32(occorrenze["O1R"]));
                decidi_codice("O1SR", ST_r, Convert.ToInt32(occorrenze["O1SR"]));
                decidi_codice("O1SG", ST_g, Convert.ToInt32(occorrenze["O1SG"]));
                decidi_codice("O1SB", ST_b, Convert.ToInt32(occorrenze["O1SB"]));
                decidi_codice("O2B", IR_b, Convert.ToInt32(occorrenze["O2B"]));
                decidi_codice("O2G", IR_g, Convert.ToInt32(occorrenze["O2G"]));
                decidi_codice("O2R", IR_r, Convert.ToInt32(occorrenze["O2R"]));
                decidi_codice("O2SR", IRST_r, Convert.ToInt32(occorrenze["O2SR"]));
                decidi_codice("O2SG", IRST_g, Convert.ToInt32(occorrenze["O2SG"]));
                decidi_codice("O2SB", IRST_b, Convert.ToInt32(occorrenze["O2SB"]));
            }

            // Picks the nonzero code with strictly more votes than any seen before; among equal
            // counts the first one in Hashtable enumeration order wins, and that order is not
            // defined. If only 0 got votes the result is 0.
            int votoMaggiore = 0;
            foreach (DictionaryEntry entry in decisione) {
                if ((int)entry.Value > votoMaggiore && (int)entry.Key!=0) {
                    votoMaggiore = (int)entry.Value;
                    candidato = (int)entry.Key;
                }
            }

            return candidato;

        }
        /// <summary>
        /// With fastTraining set, only the statistics, area and perimeter are refreshed; neighbors,
        /// indicators and the proposal in label10 are left unchanged.
        /// </summary>
        public void imposta_poligono(bool fastTraining) {
            if (gis.context_count("ll_suolo_picked") == 0) {
                return;
            }
            // DoEvents lets the wait window paint before the long image work blocks the UI thread.
            mio_padre.attendi.Show();
            Application.DoEvents();

            gis.context_set("ll_suolo_picked");
            gis.rs_goto_begin();

            // label9.Tag keeps the current code as a boxed int; the color check and button3_Click
            // compare against it.
            int codice = gis.rs_get_fl("codice");
            label9.Tag = codice;
            if (codice != 0) {
                label9.Text = codice.ToString();
            } else {
                label9.Text = "Nessuno";
            }

            double x0 = 0.0, y0 = 0.0, x1 = 0.0, y1 = 0.0;
            StringBuilder param = new StringBuilder("", 50);
            // The two corners fill the extent: the top-left call gives x0 and y1, the bottom-right
            // call gives x1 and y0.
            gis.window_get_coordinate("context:ll_suolo_picked;margin:-5;pos:top-left", ref x0, ref y1);
            gis.window_get_coordinate("context:ll_suolo_picked;margin:+5;pos:bottom-right", ref x1, ref y0);
            // The en-US culture keeps a period as decimal separator whatever the machine culture
            // is.
            param.Append("ext_x1:" + x0.ToString(new CultureInfo("en-US")));
            param.Append(";ext_y1:" + y0.ToString(new CultureInfo("en-US")));
            param.Append(";ext_x2:" + x1.ToString(new CultureInfo("en-US")));
            param.Append(";ext_y2:" + y1.ToString(new CultureInfo("en-US")));
            param.Append(";pixel_value:1");

            int chiave_suolo = gis.rs_current_key();

            // Each image gets a fresh buffer that is closed after use; the first fills the
            // ar/ag/ab/sr/sg/sb fields of the ll_suolo record with key chiave_suolo, the second
            // the ir-prefixed ones.
            gis.img_open_buffer("segm");
            gis.img_fill_buffer("segm", "1ortofoto", param.ToString());
            gis.img_compute_raster_infos("segm", "ll_suolo", "avg_r:ar;avg_g:ag;avg_b:ab;std_r:sr;std_g:sg;std_b:sb;key:" + chiave_suolo.ToString());
            gis.img_close_buffer("segm");

            gis.img_open_buffer("segm");
            gis.img_fill_buffer("segm", "2ortofoto", param.ToString());
            gis.img_compute_raster_infos("segm", "ll_suolo", "avg_r:irar;avg_g:irag;avg_b:irab;std_r:irsr;std_g:irsg;std_b:irsb;key:" + chiave_suolo.ToString());
            gis.img_close_buffer("segm");

            // The image calls can change the current context, so the picked context is selected
            // again before its fields are read.
            gis.context_set("ll_suolo_picked");

            lista_confini.Items.Clear();
            lista_indicatori.Items.Clear();

            if (gis.rs_eof() == 0){
                int pr = gis.rs_get_fl("ar");
                int pg = gis.rs_get_fl("ag");
                int pb = gis.rs_get_fl("ab");
                // Color.FromArgb throws ArgumentException unless each channel is in 0..255.
                avg_color.BackColor = Color.FromArgb(255, pr, pg, pb);
                ar.Text = pr.ToString();
                ag.Text = pg.ToString();
                ab.Text = pb.ToString();

                pr = gis.rs_get_fl("sr");
                pg = gis.rs_get_fl("sg");
                pb = gis.rs_get_fl("sb");

                st_r.Text = pr.ToString();
                st_g.Text = pg.ToString();
                st_b.Text = pb.ToString();

                pr = gis.rs_get_fl("irar");
                pg = gis.rs_get_fl("irag");
                pb = gis.rs_get_fl("irab");

                iravg_color.BackColor = Color.FromArgb(255, pr, pg, pb);
                irr.Text = pr.ToString();
                irg.Text = pg.ToString();
                irb.Text = pb.ToString();

                pr = gis.rs_get_fl("irsr");
                pg = gis.rs_get_fl("irsg");
                pb = gis.rs_get_fl("irsb");

                irst_r.Text = pr.ToString();
                irst_g.Text = pg.ToString();
                irst_b.Text = pb.ToString();

                double area = Math.Round(gis.rs_current_area());
                superficie.Text = area.ToString() + " Mq";
                superficie.Tag = area;

                double perimeter = Math.Round(gis.rs_current_perimeter());
                perimetro.Text = perimeter.ToString() + " m";

                if (!fastTraining){

                    int res_key;
                    double dist;

                    // The store is read as a stream: first a long holding the neighbor count, then
                    // one long key and one double distance per neighbor.
                    int res = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_NORMAL);
                    gis.context_extract_ntts("ll_suolo", "neighbors:" + chiave_suolo.ToString(), res);

                    int total = gis.bin_store_get_long(res);
                    Dictionary<int, double> confinanti = new Dictionary<int, double>();

                    gis.context_set("ll_suolo");
                    for (int i = 0; i < total; i++) {
                        res_key = gis.bin_store_get_long(res);
                        dist = gis.bin_store_get_double(res);
                        // Moves the ll_suolo cursor to each neighbor to read its code; neighbors
                        // sharing a code add their distances together.
                        gis.rs_goto_key(res_key);
                        codice = gis.rs_get_fl("codice");
                        if (confinanti.ContainsKey(codice)) {
                            confinanti[codice] += dist;
                        } else {
                            confinanti[codice] = dist;
                        }
                    }

                    foreach (KeyValuePair<int, double> item in confinanti) {
                        // Each line shows the summed value times 100, rounded. Example: distances
                        // 0.25 and 0.1 for code 7 give "7 - 35%".
                        string line = string.Format("{0} - {1}%",item.Key,Math.Round(item.Value*100));
                        lista_confini.Items.Add(line);
                    }

                    gis.bin_store_free(res);

                    // These indicator lines hold fixed values and do not depend on the polygon.
                    string line2 = string.Format("{0} - {1}% [Ortogonality]", "ORTO", 100);
                    lista_indicatori.Items.Add(line2); 
                    line2 = string.Format("{0} - {1}% [Parallelism]", "PARA", 100);
                    lista_indicatori.Items.Add(line2); 
                    line2 = string.Format("{0} - {1}% [Linestring]", "LINE", 100);
                    lista_indicatori.Items.Add(line2); 
                    line2 = string.Format("{0} - {1}%", "DSM", 0);
                    lista_indicatori.Items.Add(line2);

                    codice = proponi_codice(confinanti);

                    label10.Tag = codice;
                    if (codice != 0) {
                        label10.Text = codice.ToString();
                    } else {
                        label10.Text = "Nessuno";
                    }

                    // Default color when there is no current code, orange when it differs from the
                    // proposal, green when equal; Equals compares the boxed ints by value.
                    label9.BackColor = SystemColors.ButtonFace;
                    if (((int)label9.Tag) != 0) {
                        if (!label9.Tag.Equals(label10.Tag)) {
                            label9.BackColor = Color.Orange;
                        } else {
                            label9.BackColor = Color.Green;
                        }
                    }

                }
            }
            mio_padre.attendi.Hide();
        }

        /// <summary>
        /// Stores the proposal from label10.Tag into the first picked record, reads it back into
        /// label9, then hands that record's key to aggrega_per_codice before redrawing.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) {
            if (gis.context_count("ll_suolo_picked") == 0) {
                return;
            }
            gis.context_set("ll_suolo_picked");
            gis.rs_goto_begin();
            int codice;
            int key = gis.rs_current_key();
            gis.rs_set_fl("codice", (int)label10.Tag);

            codice = gis.rs_get_fl("codice");
            label9.Tag = codice;
            if (codice != 0) {
                label9.Text = codice.ToString();
            } else {
                label9.Text = "Nessuno";
            }
            mio_padre.aggrega_per_codice(key);
            gis.render();
        }

    }
}
