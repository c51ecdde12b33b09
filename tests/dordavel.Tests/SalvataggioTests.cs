using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dordavel.Tests
{
    /// <summary>
    /// Completion percentage, soil lists, classification of a selection, the sheet save with its
    /// note, temporary save and reload, export and import, knowledge collection.
    /// Sheet 1 of the demo data (ALFATERRA, table 1, sheet 12) is a 400 x 300 box holding three
    /// soil polygons (keys 1 210, 2 420 with a 20 x 20 hole, 3 410: 74600 m²); its work area is
    /// parcels 1-3 (90000 m²), the strip x 1300-1400, y 2000-2150 of parcel 2 is left uncovered,
    /// and external soil 9003 lies along the sheet's top edge, outside it (x 1000-1200, y 2300-2380).
    /// </summary>
    public class SalvataggioTests
    {
        const string residuo_non_visto = "Attenzione, non hai controllato il suolo residuo.";
        const string altro_foglio = "Il file salvato non è realtivo al foglio corrente.\nFoglio salvato: ALFATERRA (PD) foglio 12";
        /// <summary>Key, code and area of the demo soil, and with the strip of parcel 2 drawn.</summary>
        static readonly string[] suolo_demo = { "1 210 30000", "2 420 14600", "3 410 30000" };
        static readonly string[] suolo_con_striscia = suolo_demo.Concat(new[] { "4 0 15000" }).ToArray();

        /// <summary>Draws a soil polygon as the operator does: "Disegna poligono (ritagliato)",
        /// a click on each vertex, a double click on the last.</summary>
        static void disegna(Form1 f, params double[] xy)
        {
            Sessione.premi(f, "draw_polygon_Click");
            Sessione.traccia(f, xy);
        }

        /// <summary>Draws the uncovered strip of parcel 2 (x 1300-1400, y 2000-2150).</summary>
        static void disegna_striscia(Form1 f)
        {
            disegna(f, 1300, 2000, 1400, 2000, 1400, 2150, 1300, 2150);
        }

        /// <summary>Key, code and rounded area of each soil polygon.</summary>
        static List<string> suolo(Form1 f)
        {
            List<string> l = new List<string>();
            f.gis.context_set_ext("ll_suolo", 0, 1, "");
            while (f.gis.rs_eof() == 0)
            {
                l.Add(f.gis.rs_current_key() + " " + f.gis.rs_get_fl("codice") + " " + Math.Round(f.gis.rs_current_area()));
                f.gis.rs_goto_next();
            }
            return l;
        }

        static List<string[]> righe(Form d, string lista)
        {
            return Sessione.campo<ListView>(d, lista).Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        static void premi_bottone(Form d, string testo)
        {
            Sessione.tutti_i_controlli(d).OfType<Button>().First(b => b.Text.Replace("&", "") == testo).PerformClick();
        }

        /// <summary>A step for frm_scrivi_nota: looks at what it was given, writes the note (and
        /// the quality check's, when given) and confirms ("Salva", or "Segnala" for the back office).</summary>
        static Action<Form> scrivi_nota(string nota, Action<frm_scrivi_nota> guarda, string qualita = null)
        {
            return d =>
            {
                frm_scrivi_nota n = (frm_scrivi_nota)d;
                guarda(n);
                Sessione.campo<TextBox>(d, "txtNota").Text = nota;
                if (qualita != null)
                {
                    Sessione.campo<CheckBox>(d, "chkQualita").Checked = true;
                    Sessione.campo<TextBox>(d, "txtNotaQualita").Text = qualita;
                }
                premi_bottone(d, n.che_codice_vuoi == "BOF" ? "Segnala" : "Salva");
            };
        }

        /// <summary>The residual soil list opened through its button and closed, as the save wants.</summary>
        static void controlla_residuo(Form1 f)
        {
            bool visto = false;
            Sessione.con_dialoghi(() => Sessione.premi(f, "elenca_suolo_res_foglio_Click"), d => { visto = d is frm_suolo_res; d.Close(); });
            Assert.True(visto);
        }

        /// <summary>Reopens the sheet choice, refreshes the sheet list ("Aggiorna lista"), reads the
        /// row of the table and loads that sheet again.</summary>
        static string[] ricarica_foglio(Form1 f, int tavola, params Action<Form>[] prima)
        {
            string[] riga = null;
            Sessione.con_dialoghi(() => Sessione.premi(f, "comandi_lavora_c_Click"), prima.Concat(new Action<Form>[] { d =>
            {
                premi_bottone(d, "Aggiorna lista");
                riga = righe(d, "listaFogli").First(r => r[0] == tavola.ToString());
                Sessione.scegli("ALFATERRA", tavola, false)(d);
            } }).ToArray());
            return riga;
        }

        /// <summary>The rows of a data file of the server, header left out.</summary>
        static string[] dati(string file)
        {
            return File.ReadAllLines(Path.Combine(catasto.server.cartella_dati, file + ".tsv")).Skip(1).Where(r => r.Length > 0).ToArray();
        }

        /// <summary>State and note of a sheet on the server.</summary>
        static string stato_foglio(int id)
        {
            string[] c = dati("fogli").Select(r => r.Split('\t')).First(r => r[0] == id.ToString());
            return c[4] + " " + c[5];
        }

        [Fact]
        public void the_completion_percentage_counts_the_soil_over_the_work_area_the_sheet_and_the_external_soil()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                Sessione.con_dialoghi(() => Sessione.premi(f, "percentuale_completamento_Click"));
                // 74600 of 90000 is 82.9% of the work area, 74600 of 120000 is 62.2% of the sheet:
                // both rounded up.
                Assert.Equal(new[] { "Percentuale di completamento area lav: 83%\nPercentuale di completamento foglio: 63%\nSovrapposizioni con suolo esterno: 0 Mq" },
                    Sessione.messaggi);

                // The uncovered strip of parcel 2, then a polygon across the top edge of the sheet:
                // its part over soil 3 is cut away, the 200 x 40 left lies over external soil 9003.
                disegna_striscia(f);
                disegna(f, 1000, 2280, 1200, 2280, 1200, 2340, 1000, 2340);
                Assert.Equal(suolo_con_striscia.Concat(new[] { "5 0 8000" }), suolo(f));
                Sessione.con_dialoghi(() => Sessione.premi(f, "percentuale_completamento_Click"));
                // Only the 20 x 20 hole is left of the work area (99.6%), 30800 of the sheet (74.4%).
                Assert.Equal(new[] { "Percentuale di completamento area lav: 100%\nPercentuale di completamento foglio: 75%\nSovrapposizioni con suolo esterno: 8000 Mq" },
                    Sessione.messaggi);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void the_soil_list_shows_each_polygon_and_picks_the_chosen_one()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                List<string[]> elenco = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "Elenca_Suolo_Click"), d =>
                {
                    Assert.Equal("Elenco suolo disegnato", d.Text);
                    elenco = righe(d, "listView1");
                    Sessione.campo<ListView>(d, "listView1").Items[2].Selected = true;
                    premi_bottone(d, "Zoom");
                    premi_bottone(d, "Chiudi");
                });
                // Id, code, area, perimeter, reliability and extended code.
                Assert.Equal(new[] { "1|210|   30000|     700|3|2111", "2|420|   14600|     580|2|2231", "3|410|   30000|     700|1|2211" },
                    elenco.Select(r => string.Join("|", r)));
                Assert.Equal(1, f.gis.context_count("ll_suolo_picked"));
                f.gis.context_set_ext("ll_suolo_picked", 0, 1, "");
                Assert.Equal(3, f.gis.rs_current_key());
                // Zoom shows the picked polygon (x 1000-1200, y 2150-2300) filling the map.
                double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                f.gis.window_get_coordinate("pos:top-left", ref x1, ref y1);
                f.gis.window_get_coordinate("pos:bottom-right", ref x2, ref y2);
                Assert.True(x1 <= 1000 && x2 >= 1200 && y2 <= 2150 && y1 >= 2300, x1 + " " + y1 + " " + x2 + " " + y2);
                Assert.True(x2 - x1 < 400 || y1 - y2 < 300, "not zoomed in: " + x1 + " " + y1 + " " + x2 + " " + y2);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void the_soil_without_aparb_lists_the_polygons_whose_code_needs_them()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                // Polygon 2 (olive grove) has its aparb codes: nothing is missing.
                List<string[]> elenco = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "elenca_no_dettagli_Click"), d => { elenco = righe(d, "listView1"); d.Close(); });
                Assert.Empty(elenco);

                // Polygon 3 becomes an orchard (430), which needs aparb codes and has none.
                f.gis.context_set("ll_suolo");
                f.gis.rs_goto_key(3);
                f.gis.rs_set_fl("codice", 430);
                string titolo = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "elenca_no_dettagli_Click"), d =>
                {
                    titolo = d.Text;
                    elenco = righe(d, "listView1");
                    Sessione.campo<ListView>(d, "listView1").Items[0].Selected = true;
                    Application.DoEvents();
                    premi_bottone(d, "Chiudi");
                });
                Assert.Equal("Elenco suolo senza aparb", titolo);
                Assert.Equal(new[] { "3|430|   30000|     700" }, elenco.Select(r => string.Join("|", r)));
                // Choosing the row selects the polygon on the map and in the selection summary.
                Assert.Equal(1, f.gis.context_count("ll_suolo_picked"));
                Assert.Equal("430", Sessione.campo<Label>(f, "codice_sel").Text);
                Assert.Equal("1", Sessione.campo<Label>(f, "lbl_num_sel").Text);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void collecting_colour_knowledge_sends_the_parameters_of_every_saved_polygon()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                // The demo knowledge: five values of polygons 1 and 2.
                Assert.Equal(5, dati("know").Length);
                Sessione.con_dialoghi(() => Sessione.premi(f, "collectInfoColorsToolStripMenuItem_Click"));
                Assert.Empty(Sessione.messaggi);
                // The classification window worked on each polygon in turn and is hidden again.
                Assert.False(Sessione.campo<classifica_selezione>(f, "frmclassifica").Visible);

                // Each polygon sends its colour statistics and indicators, as loaded with the soil
                // (the blank orthophoto adds nothing); the second colour set, all 0, is left out.
                string[] parametri = { "O1R", "O1G", "O1B", "O1SR", "O1SG", "O1SB", "PARA", "ORTO", "LINE", "DSM" };
                Dictionary<string, string> noti = new Dictionary<string, string> { { "1 O1R", "180" }, { "1 O1G", "170" }, { "2 O1R", "90" }, { "2 O1G", "110" }, { "2 PARA", "3" } };
                string[] attese = new[] { "1 210", "2 420", "3 410" }.SelectMany(s => parametri.Select(p =>
                {
                    string v;
                    return "1\t" + s.Replace(' ', '\t') + "\t" + p + "\t" + (noti.TryGetValue(s[0] + " " + p, out v) ? v : "0");
                })).ToArray();
                Assert.Equal(attese, dati("know"));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void classifying_a_selection_proposes_a_code_from_the_knowledge_and_assigns_it()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                // Knowledge of this sheet's polygons, then read back as the classification uses it.
                Sessione.con_dialoghi(() => Sessione.premi(f, "collectInfoColorsToolStripMenuItem_Click"));
                Sessione.con_dialoghi(() => Sessione.premi(f, "browseKnowledgeToolStripMenuItem_Click"));
                Assert.Equal(30, f.gis.context_count("ll_know_params"));

                // With the window open, a click on the map classifies the polygon clicked.
                Sessione.premi(f, "insfo_segm_Click");
                classifica_selezione c = Sessione.campo<classifica_selezione>(f, "frmclassifica");
                Assert.True(c.Visible);
                Sessione.mappa(f).clic_mappa(1100, 2050, 0);
                Assert.Equal(1, f.gis.context_count("ll_suolo_picked"));
                Assert.Equal("210", Sessione.campo<Label>(c, "label9").Text);
                Assert.Equal("30000 Mq", Sessione.campo<Label>(c, "superficie").Text);
                Assert.Equal("700 m", Sessione.campo<Label>(c, "perimetro").Text);
                // Polygon 1 borders polygon 3 along its 200 m side, polygon 2 along 150 m.
                Assert.Equal(new[] { "410 - 29%", "420 - 21%" }, Sessione.campo<ListBox>(c, "lista_confini").Items.Cast<object>().Select(i => i.ToString()).OrderBy(s => s));
                Assert.Equal(4, Sessione.campo<ListBox>(c, "lista_indicatori").Items.Count);
                // Red and green are those of 210; blue and the deviations, all 0, fit every code
                // alike and go to the last one, 420, which wins the vote.
                Assert.Equal("420", Sessione.campo<Label>(c, "label10").Text);
                Assert.Equal(System.Drawing.Color.Orange, Sessione.campo<Label>(c, "label9").BackColor);

                // Assigning the proposal joins polygon 1 to its neighbour 2 of the same code.
                Sessione.con_dialoghi(() => Sessione.premi(c, "button3_Click"));
                Assert.Empty(Sessione.messaggi);
                Assert.Equal(new[] { "3 410 30000", "4 420 44600" }, suolo(f));

                Sessione.mappa(f).clic_mappa(1100, 2200, 0);
                Assert.Equal("410", Sessione.campo<Label>(c, "label9").Text);
                c.Close();
                Assert.False(c.Visible);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void the_proposal_votes_each_colour_with_its_own_value_and_weight()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                // Knowledge of the municipality: code, parameter, values.
                string[] know = { "210 O1R 180", "420 O1R 150 150 150 200", "420 O1B 0", "420 O1SR 0", "420 O1SG 0",
                    "210 O2R 10", "420 O2R 180", "210 O2G 20", "420 O2G 170", "210 O2B 30", "420 O2B 5 15" };
                File.WriteAllLines(Path.Combine(catasto.server.cartella_dati, "know.tsv"), new[] { "id_foglio\tid_suolo\tcodice\tparametro\tvalore" }
                    .Concat(know.SelectMany(k => k.Split(' ').Skip(2).Select(v => "1\t1\t" + k.Split(' ')[0] + "\t" + k.Split(' ')[1] + "\t" + v))));
                Sessione.con_dialoghi(() => Sessione.premi(f, "browseKnowledgeToolStripMenuItem_Click"));
                // Polygon 1 (210): visible 180, 170, 0; infrared 10, 20, 30.
                f.gis.context_set("ll_suolo");
                f.gis.rs_goto_key(1);
                f.gis.rs_set_fl("irar", 10);
                f.gis.rs_set_fl("irag", 20);
                f.gis.rs_set_fl("irab", 30);

                Sessione.premi(f, "insfo_segm_Click");
                List<string> r = Sessione.mappa(f).chiamate_registrate;
                r.Clear();
                Sessione.mappa(f).clic_mappa(1100, 2050, 0);
                // The infrared averages and the visible red go to 210 (420 holds 4 of the 5 O1R
                // values, weight 4/5); the visible blue and the deviations to 420: 4 votes to 3.
                Assert.Equal("210", Sessione.campo<Label>(Sessione.campo<classifica_selezione>(f, "frmclassifica"), "label10").Text);
                Assert.Contains(r, c => c.StartsWith("img_fill_buffer(segm, 1ortofoto, ext_x1:") && c.EndsWith(";pixel_value:1)"));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void the_sheet_outcomes_wait_for_the_residual_soil_check()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                foreach (string comando in new[] { "salvaFoglioOKToolStripMenuItem_Click", "sospendiFoglioToolStripMenuItem_Click", "marcaFoglioDaRivedereToolStripMenuItem_Click" })
                {
                    Sessione.con_dialoghi(() => Sessione.premi(f, comando));
                    Assert.Equal(new[] { residuo_non_visto }, Sessione.messaggi);
                }

                controlla_residuo(f);
                // The note window sums the sheet up; cancelled, nothing is saved.
                frm_scrivi_nota nota = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "sospendiFoglioToolStripMenuItem_Click"), d => { nota = (frm_scrivi_nota)d; d.Close(); });
                Assert.NotNull(nota);
                Assert.Equal("S", nota.che_codice_vuoi);
                Assert.Equal(new[] { 3, 3, 3, 0, 83, 63, 0, 0 },
                    new[] { nota.num_totali, nota.num_codice, nota.num_esteso, nota.num_no_dettagli, nota.perc_comp, nota.perc_comp_foglio, nota.supe_sovrapp, nota.num_no_attendibili });
                Assert.Empty(Sessione.messaggi);
                Assert.Equal("I ", stato_foglio(1));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Theory]
        [InlineData("salvaFoglioOKToolStripMenuItem_Click", "L", "Controllato a campione")]
        [InlineData("sospendiFoglioToolStripMenuItem_Click", "S", null)]
        [InlineData("marcaFoglioDaRivedereToolStripMenuItem_Click", "R", null)]
        [InlineData("attesaBackOfficeToolStripMenuItem_Click", "B", null)]
        public void a_saved_sheet_loads_back_with_its_change_state_and_note(string comando, string stato, string qualita)
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                disegna_striscia(f);
                if (stato != "B")
                    controlla_residuo(f);
                frm_scrivi_nota nota = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, comando), scrivi_nota("Nota di prova " + stato, n => nota = n, qualita));
                Assert.Equal(stato, nota.che_codice_vuoi);
                Assert.Equal(4, nota.num_totali);
                Assert.Equal(new[] { "Dati salvati con successo" }, Sessione.messaggi);

                // The sheet list shows state, note and user; the new polygon comes back with the sheet.
                string[] riga = ricarica_foglio(f, 1);
                Assert.Equal(new[] { "1", stato, "1", "Nota di prova " + stato, "", "12", "ADMIN" }, riga.Take(7));
                // The quality check: its time (yyyyMMddHHmmss), user and note.
                if (qualita != null)
                {
                    Assert.Matches(@"^\d{14}$", riga[9]);
                    Assert.Equal(new[] { "ADMIN", qualita }, riga.Skip(10).Take(2));
                }
                else
                    Assert.Equal(new[] { "", "", "" }, riga.Skip(9).Take(3));
                Assert.Equal(suolo_con_striscia, suolo(f));
                Assert.Equal(2, f.gis.context_count("suolo_promiscuo"));
                Assert.Equal(2, f.gis.context_count("ll_tare"));
                // A sheet loaded again wants the residual soil checked again.
                if (stato != "B")
                {
                    Sessione.con_dialoghi(() => Sessione.premi(f, comando));
                    Assert.Equal(new[] { residuo_non_visto }, Sessione.messaggi);
                }

                // "Reload (prima di salvare)" brings back the soil as it was just before the save.
                f.gis.context_clear("ll_suolo");
                Sessione.con_dialoghi(() => Sessione.premi(f, "reloadprimaDiSalvareToolStripMenuItem_Click"));
                Assert.Empty(Sessione.messaggi);
                Assert.Equal(suolo_con_striscia, suolo(f));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void a_municipality_worked_as_a_whole_is_saved_on_every_sheet()
        {
            Form1 f = Sessione.avvia(Sessione.login("admin", "admin"));
            try
            {
                Sessione.con_dialoghi(() => Sessione.premi(f, "comandi_lavora_c_Click"), Sessione.scegli("BORGOBETA", 1, true), Sessione.rispondi("Yes"));
                Assert.Equal("Y", scelte_utente.lavora_per_comune);
                Assert.Equal(new[] { "R Rivedere vigneti", "B " }, new[] { stato_foglio(4), stato_foglio(5) });
                controlla_residuo(f);
                Sessione.con_dialoghi(() => Sessione.premi(f, "salvaFoglioOKToolStripMenuItem_Click"), scrivi_nota("Comune finito", n => { }));
                Assert.Equal(new[] { "Dati salvati con successo" }, Sessione.messaggi);
                Assert.Equal(new[] { "L Comune finito", "L Comune finito" }, new[] { stato_foglio(4), stato_foglio(5) });
                Assert.Equal("I ", stato_foglio(1));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void reporting_to_the_back_office_sends_only_the_note()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                disegna_striscia(f);
                // No residual check is needed to report a sheet.
                frm_scrivi_nota nota = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "toolStripButton4_Click"), scrivi_nota("Ortofoto sfocata", n => nota = n));
                Assert.Equal("BOF", nota.che_codice_vuoi);
                Assert.Equal(new[] { "Foglio segnalato al back office" }, Sessione.messaggi);

                // Marked "In lav" for the back office with the note; state and soil unchanged.
                string[] riga = ricarica_foglio(f, 1, Sessione.rispondi("Yes"));
                Assert.Equal("Non hai salvato, vuoi continuare?", Sessione.messaggi[0]);
                Assert.Equal(new[] { "1", "I", "1", "Ortofoto sfocata", "In lav" }, riga.Take(5));
                Assert.Equal(suolo_demo, suolo(f));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void a_save_is_refused_while_the_external_soil_request_fails()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                controlla_residuo(f);
                File.Delete(Path.Combine(catasto.server.cartella_dati, "suolo_esterno.tsv"));
                bool nota = false;
                Sessione.con_dialoghi(() => Sessione.premi(f, "salvaFoglioOKToolStripMenuItem_Click"), d =>
                {
                    nota = d is frm_scrivi_nota;
                    Sessione.chiudi(d);
                });
                // The server's error is shown, no note is asked and nothing is saved.
                Assert.False(nota);
                Assert.Single(Sessione.messaggi);
                Assert.Contains("suolo_esterno", Sessione.messaggi[0]);
                Assert.Equal("I ", stato_foglio(1));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void a_temporary_save_reloads_the_same_soil_on_its_sheet_only()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                foreach (string s in new[] { "current", "suolo", "promiscuo", "tare" })
                    File.Delete(costanti.percorso_locale + "snerefresh." + s + ".save");
                disegna_striscia(f);
                Sessione.premi(f, "salvaTemporaneoToolStripMenuItem_Click");
                Assert.Equal("1", File.ReadAllLines(costanti.percorso_locale + "snerefresh.current.save")[0]);
                foreach (string s in new[] { "suolo", "promiscuo", "tare" })
                    Assert.True(File.Exists(costanti.percorso_locale + "snerefresh." + s + ".save"), s);

                f.gis.context_clear("ll_suolo");
                f.gis.context_clear("suolo_promiscuo");
                f.gis.context_clear("ll_tare");
                Sessione.con_dialoghi(() => Sessione.premi(f, "reloadTemporaneoToolStripMenuItem_Click"));
                Assert.Empty(Sessione.messaggi);
                // Keys, codes and geometry come back as they were saved.
                Assert.Equal(suolo_con_striscia, suolo(f));
                Assert.Equal(2, f.gis.context_count("suolo_promiscuo"));
                f.gis.context_set("suolo_promiscuo");
                Assert.True(f.gis.rs_index_seek("2") > 0);
                Assert.Equal(2, f.gis.context_count("ll_tare"));

                // On another sheet the reload is refused and names the sheet of the save.
                Sessione.con_dialoghi(() => Sessione.premi(f, "comandi_lavora_c_Click"), Sessione.rispondi("Yes"), Sessione.scegli("ALFATERRA", 2, false));
                Assert.Equal(2, scelte_utente.id_foglio);
                int soil = f.gis.context_count("ll_suolo");
                Sessione.con_dialoghi(() => Sessione.premi(f, "reloadTemporaneoToolStripMenuItem_Click"));
                Assert.Equal(new[] { altro_foglio }, Sessione.messaggi);
                Assert.Equal(soil, f.gis.context_count("ll_suolo"));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        /// <summary>A step for the open file dialog: types the file name and presses Open.</summary>
        static Action<Form> apri_file(string file)
        {
            return d =>
            {
                // Mono's file dialog keeps its controls in the FileDialog that owns the window.
                object dialogo = d.GetType().GetField("owner", Sessione.tutti).GetValue(d);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Sessione.tutti).GetValue(dialogo)).Text = file;
                premi_bottone(d, "Open");
            };
        }

        [Fact]
        public void an_export_imports_back_on_its_sheet_and_is_refused_on_another()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "dordavel_test_export_" + System.Diagnostics.Process.GetCurrentProcess().Id);
            if (Directory.Exists(cartella)) Directory.Delete(cartella, true);
            Directory.CreateDirectory(cartella);
            Form1 f = Sessione.foglio_aperto();
            try
            {
                costanti.percorso_locale_salvataggio_tmp = "";
                Sessione.con_dialoghi(() => Sessione.premi(f, "esportaToolStripMenuItem_Click"));
                Assert.Equal(new[] { "Il percorso locale dell'esportazione non è valido." }, Sessione.messaggi);

                costanti.percorso_locale_salvataggio_tmp = cartella + Path.DirectorySeparatorChar;
                disegna_striscia(f);
                Sessione.premi(f, "esportaToolStripMenuItem_Click");
                // One set of four files named after the sheet and the time of the export.
                string[] file = Directory.GetFiles(cartella).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                Assert.Equal(4, file.Length);
                string nome = file.Single(n => n.EndsWith(".current.save"));
                Assert.Matches(@"^ALFATERRA \(PD\) foglio 12\(\d\d \d\d \d{4} - \d\d\.\d\d\.\d\d\)\.current\.save$", nome);
                string base_nome = nome.Substring(0, nome.Length - ".current.save".Length);
                Assert.Equal(new[] { ".current.save", ".promiscuo.save", ".suolo.save", ".tare.save" }.Select(s => base_nome + s), file);

                f.gis.context_clear("ll_suolo");
                Sessione.con_dialoghi(() => Sessione.premi(f, "importaToolStripMenuItem_Click"), apri_file(Path.Combine(cartella, nome)));
                Assert.Empty(Sessione.messaggi);
                Assert.Equal(suolo_con_striscia, suolo(f));

                Sessione.con_dialoghi(() => Sessione.premi(f, "comandi_lavora_c_Click"), Sessione.rispondi("Yes"), Sessione.scegli("ALFATERRA", 2, false));
                int soil = f.gis.context_count("ll_suolo");
                Sessione.con_dialoghi(() => Sessione.premi(f, "importaToolStripMenuItem_Click"), apri_file(Path.Combine(cartella, nome)));
                Assert.Equal(new[] { altro_foglio }, Sessione.messaggi);
                Assert.Equal(soil, f.gis.context_count("ll_suolo"));
            }
            finally
            {
                costanti.percorso_locale_salvataggio_tmp = "";
                Sessione.chiudi_programma(f);
                Directory.Delete(cartella, true);
            }
        }
    }
}
