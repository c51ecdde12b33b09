/*
 * Drives map drawing and editing as an operator would. The inputs are toolbar clicks (clicca), key
 * press and release pairs (tasto), and clicks, drags and traces on the map object returned by
 * mappa. Each test runs inside prova, which opens the demo sheet and closes the program in a
 * finally block. Results are read back from the gis: aree maps each record key of a context to its
 * rounded area, leggi reads one integer field of an ll_suolo record, annullamenti counts the undo
 * steps of ll_suolo, and qualita_in lists the quality points inside a window. The expected areas
 * follow from the polygon layout in the class summary.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lordeLix;
using Xunit;
using static dordavel.Tests.Sessione;

namespace dordavel.Tests
{
    /// <summary>
    /// Drawing and editing the soil of ALFATERRA sheet 12 (table 1) as an operator does: buttons,
    /// keys, clicks, double clicks and drags on the map. The sheet's soil: polygon 1 (210) at
    /// 1000-1200 x 2000-2150, polygon 2 (420, mixed with 430) at 1200-1300 x 2000-2150 with a hole
    /// at 1240-1260 x 2060-2080, polygon 3 (410) at 1000-1200 x 2150-2300; 1300-1400 is unpainted.
    /// </summary>
    public class DisegnoTests
    {
        /// <summary>
        /// Windows virtual key codes. Digits and letters equal their ASCII codes (49 is '1', 68 is
        /// 'D'), and 107 and 109 are the numeric keypad plus and minus.
        /// </summary>
        const int tasto_1 = 49, tasto_2 = 50, tasto_3 = 51, tasto_D = 68, tasto_E = 69, tasto_F = 70,
            tasto_S = 83, tasto_T = 84, tasto_U = 85, num_piu = 107, num_meno = 109;

        static void clicca(Form1 f, string bottone)
        {
            // The toolbar item is found by its field name, and PerformClick raises its Click
            // event.
            Sessione.campo<ToolStripItem>(f, bottone).PerformClick();
        }

        static void tasto(Form1 f, int vk)
        {
            // Press then release, so no key stays held into the next step.
            mappa(f).premi_tasto(vk);
            mappa(f).rilascia_tasto(vk);
        }

        /// <summary>A click on an item of the codes menu. Mono's PerformClick does not reach the
        /// menu's ItemClicked, so the menu raises it as a mouse click on the item does.</summary>
        static void scegli_dal_menu(Form1 f, string voce)
        {
            ContextMenuStrip menu = Sessione.campo<ContextMenuStrip>(f, "menu_codici");
            ToolStripItem i = menu.Items.Cast<ToolStripItem>().First(x => x.Text == voce);
            // OnItemClicked is protected, so it is invoked through reflection. Close then hides
            // the menu, which key 3 may have shown.
            typeof(ToolStrip).GetMethod("OnItemClicked", Sessione.tutti).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(i) });
            menu.Close();
        }

        static string testo(Form1 f, string etichetta)
        {
            return Sessione.campo<Label>(f, etichetta).Text;
        }

        /// <summary>Key and area (whole m²) of every record of the context.</summary>
        static Dictionary<int, int> aree(Form1 f, string contesto = "ll_suolo")
        {
            Dictionary<int, int> d = new Dictionary<int, int>();
            // Starts from the first record and walks to eof. Each area is rounded to a whole m²;
            // for example, polygon 2 is 100 x 150 minus the 20 x 20 hole, 15000 - 400 = 14600.
            f.gis.context_set_ext(contesto, 0, 1, "");
            for (; f.gis.rs_eof() == 0; f.gis.rs_goto_next())
                d[f.gis.rs_current_key()] = (int)Math.Round(f.gis.rs_current_area());
            return d;
        }

        static int leggi(Form1 f, int chiave, string campo)
        {
            f.gis.context_set("ll_suolo");
            // Asserting that rs_goto_key returns 1 makes a missing key fail here instead of
            // reading another record.
            Assert.Equal(1, f.gis.rs_goto_key(chiave));
            return f.gis.rs_get_fl(campo);
        }

        static int annullamenti(Form1 f)
        {
            int n = 0;
            // The list of undo entries comes back joined by ";"; only its count, returned through
            // n, is used.
            f.gis.context_undo_getlist("ll_suolo", ";", ref n);
            return n;
        }

        static void prova(Action<Form1> passi)
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                passi(f);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void D_draws_a_polygon_cut_by_the_soil_already_drawn()
        {
            prova(f =>
            {
                // The undo count is taken before D is pressed. Pressing D lights draw_polygon,
                // sets mouse operation 7, and already adds one undo step before anything is drawn.
                int undo = annullamenti(f);
                tasto(f, tasto_D);
                Assert.Equal(Color.Yellow, Sessione.campo<ToolStripButton>(f, "draw_polygon").BackColor);
                Assert.Equal(7, f.gis.mouse_get_operation());
                Assert.Equal(undo + 1, annullamenti(f));
                traccia(f, 1150, 2100, 1350, 2100, 1350, 2200, 1150, 2200);

                // Only the free part is new: 1300-1350 x 2100-2150 and 1200-1350 x 2150-2200.
                Assert.Equal(new Dictionary<int, int> { { 1, 30000 }, { 2, 14600 }, { 3, 30000 }, { 4, 10000 } }, aree(f));
                // The new polygon gets key 4 and codice 0, and the mouse operation returns to 0
                // after the trace.
                Assert.Equal(0, leggi(f, 4, "codice"));
                Assert.Equal(0, f.gis.mouse_get_operation());
            });
        }

        [Fact]
        public void F_draws_a_polygon_that_cuts_the_soil_under_it()
        {
            prova(f =>
            {
                clicca(f, "draw_poligono_rit");
                Assert.Equal(Color.Yellow, Sessione.campo<ToolStripButton>(f, "draw_poligono_rit").BackColor);
                Assert.Equal(SystemColors.Control, Sessione.campo<ToolStripButton>(f, "draw_polygon").BackColor);
                Assert.Equal(7, f.gis.mouse_get_operation());
                traccia(f, 1150, 2100, 1350, 2100, 1350, 2200, 1150, 2200);

                // The square 1150-1350 x 2100-2200 takes everything under it. Polygon 1 loses 50 x
                // 50 (30000 - 2500 = 27500), polygon 2 loses 100 x 50 (14600 - 5000 = 9600),
                // polygon 3 loses 50 x 50, and the new polygon is 200 x 100 = 20000.
                Assert.Equal(new Dictionary<int, int> { { 1, 27500 }, { 2, 9600 }, { 3, 27500 }, { 4, 20000 } }, aree(f));

                // F on the keyboard does the same.
                tasto(f, tasto_D);
                // D leaves cutting mode and F switches back to it, as the config value
                // drawing_polygon_cut = cut_layer shows.
                tasto(f, tasto_F);
                Assert.Equal("cut_layer", f.gis.context_get_config("ll_suolo", "drawing_polygon_cut"));
                traccia(f, 1000, 2000, 1100, 2000, 1100, 2300, 1000, 2300);
                // The strip 1000-1100 x 2000-2300 (30000) takes 15000 each from polygons 1 and 3:
                // 27500 - 15000 = 12500.
                Assert.Equal(new Dictionary<int, int> { { 1, 12500 }, { 2, 9600 }, { 3, 12500 }, { 4, 20000 }, { 5, 30000 } }, aree(f));
            });
        }

        [Fact]
        public void S_draws_a_polygon_from_a_line_buffered_by_the_size_set_with_plus_and_minus()
        {
            prova(f =>
            {
                Assert.Equal("2", f.gis.context_get_config("ll_suolo", "line_buffer_size"));
                tasto(f, tasto_S);
                Assert.True(Sessione.campo<ToolStripMenuItem>(f, "poligonoDaLineaToolStripMenuItem").Checked);
                tasto(f, num_piu);
                tasto(f, num_piu);
                tasto(f, num_meno);
                // Starting from 2, plus, plus, minus leaves the buffer size at 3.
                Assert.Equal("3", f.gis.context_get_config("ll_suolo", "line_buffer_size"));

                tasto(f, tasto_D);
                // Drawing a polygon from a line is mouse operation 12.
                Assert.Equal(12, f.gis.mouse_get_operation());
                traccia(f, 1320, 2250, 1380, 2250);

                // 60 m long and 6 m wide with round ends (a buffer of 2 gives about 252 m²).
                Dictionary<int, int> a = aree(f);
                Assert.Equal(4, a.Count);
                // With a buffer of 3: 60 x 6 = 360, plus two round ends of π·3² ≈ 28, about 388.
                // The range allows for the arcs being drawn as segments.
                Assert.InRange(a[4], 380, 389);

                // S again: back to plain polygons.
                tasto(f, tasto_S);
                tasto(f, tasto_F);
                // With line mode off, F gives plain polygon drawing again, operation 7.
                Assert.Equal(7, f.gis.mouse_get_operation());
            });
        }

        [Fact]
        public void codes_come_from_the_menu_and_keys_1_2_3()
        {
            prova(f =>
            {
                ContextMenuStrip menu = Sessione.campo<ContextMenuStrip>(f, "menu_codici");
                Assert.Equal("210", testo(f, "label_codice"));
                // The current code starts at 210. Key 3 opens the codes menu, and picking VIGNETO
                // makes 410 current.
                tasto(f, tasto_3);
                Assert.True(menu.Visible);
                scegli_dal_menu(f, "410   VIGNETO");
                Assert.Equal("410", testo(f, "label_codice"));

                // 2 takes the code of the selected polygon as the current one.
                mappa(f).clic_mappa(1050, 2030, 0);
                tasto(f, tasto_2);
                Assert.Equal("210", testo(f, "label_codice"));
                // Taking the code also clears the selection.
                Assert.Equal(0, f.gis.context_count("ll_suolo_picked"));

                // 1 gives it to the selected polygon, which joins its neighbour of the same code.
                mappa(f).clic_mappa(1280, 2030, 0);
                tasto(f, tasto_1);
                // Polygon 2 takes 210 and merges with polygon 1 into a new key 4: 30000 + 14600 =
                // 44600. Polygon 3 keeps 30000.
                Assert.Equal(new Dictionary<int, int> { { 3, 30000 }, { 4, 44600 } }, aree(f));
                Assert.Equal(210, leggi(f, 4, "codice"));
                Assert.Equal(0, f.gis.context_count("ll_suolo_picked"));

                // Only one polygon at a time.
                mappa(f).clic_mappa(1050, 2030, 0);
                mappa(f).clic_mappa(1050, 2200, 0);
                Sessione.con_dialoghi(() => tasto(f, tasto_1));
                Assert.Equal(new[] { "Selezionare un'entità singola" }, Sessione.messaggi);
                // Two polygons are selected, so key 1 only shows the message, and polygon 3 keeps
                // its 410.
                Assert.Equal(410, leggi(f, 3, "codice"));
            });
        }

        [Fact]
        public void a_polygon_finished_with_1_held_down_takes_the_current_code()
        {
            prova(f =>
            {
                scegli_dal_menu(f, "650   BOSCO");
                clicca(f, "draw_polygon");
                mappa(f).clic_mappa(1300, 2200, 0);
                mappa(f).clic_mappa(1400, 2200, 0);
                mappa(f).clic_mappa(1400, 2300, 0);
                // Key 1 is held down while the last vertex is traced and released afterwards. The
                // 100 x 100 square gets the current code 650 and attendibilita 0.
                mappa(f).premi_tasto(tasto_1);
                traccia(f, 1300, 2300);
                mappa(f).rilascia_tasto(tasto_1);
                Assert.Equal(10000, aree(f)[4]);
                Assert.Equal(650, leggi(f, 4, "codice"));
                Assert.Equal(0, leggi(f, 4, "attendibilita"));

                // Without the key the new polygon has no code.
                clicca(f, "draw_polygon");
                traccia(f, 1300, 2150, 1400, 2150, 1400, 2200, 1300, 2200);
                // The new 100 x 50 polygon gets key 5, area 5000.
                Assert.Equal(5000, aree(f)[5]);
                Assert.Equal(0, leggi(f, 5, "codice"));
            });
        }

        [Fact]
        public void a_click_selects_a_polygon_and_the_labels_sum_up_the_selection()
        {
            prova(f =>
            {
                // Code, extended code, mixed-use codes, number and area (ha.a.m²) of the selection.
                string[] etichette = { "codice_sel", "codice_est", "lblPromiscua", "lbl_num_sel", "lbl_supe_sel" };
                Func<IEnumerable<string>> riepilogo = () => etichette.Select(e => testo(f, e));
                mappa(f).clic_mappa(1280, 2030, 0);
                // Polygon 2 alone: 14600 m² reads 01.46.00. Adding polygon 1 gives 44600 m²,
                // 04.46.00, and since the two codes differ the code labels show "+".
                Assert.Equal(new[] { "420", "2231", "420,430", "1", "01.46.00" }, riepilogo());
                mappa(f).clic_mappa(1050, 2030, 0);
                Assert.Equal(new[] { "+", "+", "+", "2", "04.46.00" }, riepilogo());

                // A second click on a selected polygon takes it out.
                mappa(f).clic_mappa(1050, 2030, 0);
                Assert.Equal(new[] { "420", "2231", "420,430", "1", "01.46.00" }, riepilogo());

                // The right button clears the selection.
                mappa(f).clic_mappa(1050, 2030, 1);
                Assert.Equal(0, f.gis.context_count("ll_suolo_picked"));
                // The right click empties ll_suolo_picked and blanks every summary label.
                Assert.Equal(new[] { "", "", "", "", "" }, riepilogo());
            });
        }

        [Fact]
        public void a_window_selects_the_soil_and_the_tare_it_touches()
        {
            prova(f =>
            {
                clicca(f, "select_win");
                Assert.Equal((int)IS_OPERATION_t.IS_OPERATION_WINDOW, f.gis.mouse_get_operation());
                // The window 1150-1255 x 2060-2200 overlaps all three polygons and one tare. The
                // operation returns to 0 when the drag ends.
                mappa(f).trascina_mappa(1150, 2060, 1255, 2200);
                Assert.Equal(3, f.gis.context_count("ll_suolo_picked"));
                Assert.Equal(1, f.gis.context_count("ll_tare_picked"));
                Assert.Equal(0, f.gis.mouse_get_operation());
            });
        }

        [Fact]
        public void U_joins_two_or_more_selected_polygons_and_not_one()
        {
            prova(f =>
            {
                int undo = annullamenti(f);
                mappa(f).clic_mappa(1050, 2030, 0);
                // With a single polygon selected, U changes nothing and adds no undo step.
                tasto(f, tasto_U);
                Assert.Equal(3, f.gis.context_count("ll_suolo"));
                Assert.Equal(undo, annullamenti(f));

                mappa(f).clic_mappa(1050, 2200, 0);
                tasto(f, tasto_U);
                // Polygons 1 and 3 become key 4, 30000 + 30000 = 60000. Polygon 2 is untouched,
                // and exactly one undo step is added.
                Assert.Equal(new Dictionary<int, int> { { 2, 14600 }, { 4, 60000 } }, aree(f));
                Assert.Equal(undo + 1, annullamenti(f));
            });
        }

        [Fact]
        public void the_hole_button_fills_the_holes_of_the_selected_polygon()
        {
            prova(f =>
            {
                mappa(f).clic_mappa(1280, 2030, 0);
                clicca(f, "bucalo");
                // Filling the hole gives 14600 + 400 = 15000, and the selection is cleared.
                Assert.Equal(15000, aree(f)[2]);
                Assert.Equal(0, f.gis.context_count("ll_suolo_picked"));
            });
        }

        [Fact]
        public void T_divides_the_polygons_a_drawn_line_crosses_and_slivers_are_cleaned_up()
        {
            prova(f =>
            {
                tasto(f, tasto_T);
                Assert.Equal((int)IS_OPERATION_t.IS_OPERATION_DIVIDE_ALL, f.gis.mouse_get_operation());
                // The line ends 5 m inside polygon 3, which it does not divide.
                traccia(f, 1100, 1990, 1100, 2155);
                Dictionary<int, int> a = aree(f);
                // The line at x 1100 crosses polygon 1 from edge to edge and splits it into two
                // 100 x 150 halves of 15000, each keeping code 210.
                Assert.Equal(new[] { 14600, 15000, 15000, 30000 }, a.Values.OrderBy(v => v));
                Assert.All(a.Keys.Where(k => a[k] == 15000), k => Assert.Equal(210, leggi(f, k, "codice")));

                // A 0.2 m strip cut off polygon 3 goes back into its larger piece (pulizia_suolo
                // after ContextEdit).
                clicca(f, "taglia_poligono");
                // The line runs 0.2 m below the top edge of polygon 3 (y 2300). The resulting 200
                // x 0.2 = 40 m² strip is merged back, so the sorted areas are unchanged.
                traccia(f, 990, 2299.8, 1210, 2299.8);
                Assert.Equal(new[] { 14600, 15000, 15000, 30000 }, aree(f).Values.OrderBy(v => v));
            });
        }

        [Fact]
        public void E_deletes_the_selection_and_undo_redo_take_it_back_and_forth()
        {
            prova(f =>
            {
                // E with an empty selection only shows the message; all 3 polygons remain.
                Sessione.con_dialoghi(() => tasto(f, tasto_E));
                Assert.Equal(new[] { "Selezionare almeno un'entità per cancellarla" }, Sessione.messaggi);
                Assert.Equal(3, f.gis.context_count("ll_suolo"));

                mappa(f).clic_mappa(1050, 2200, 0);
                // Polygon 3 is selected and deleted. Undo brings it back and redo deletes it
                // again.
                tasto(f, tasto_E);
                Assert.Equal(new[] { 1, 2 }, aree(f).Keys.OrderBy(k => k));

                clicca(f, "undo_suolo");
                Assert.Equal(new[] { 1, 2, 3 }, aree(f).Keys.OrderBy(k => k));
                clicca(f, "redo_suolo");
                Assert.Equal(new[] { 1, 2 }, aree(f).Keys.OrderBy(k => k));

                mappa(f).clic_mappa(1050, 2030, 0);
                clicca(f, "delete_poly");
                Assert.Equal(new[] { 2 }, aree(f).Keys);
                clicca(f, "undo_suolo");
                // Each deletion is its own undo step, so two undos are needed to bring back both
                // polygon 1 and polygon 3.
                clicca(f, "undo_suolo");
                Assert.Equal(new[] { 1, 2, 3 }, aree(f).Keys.OrderBy(k => k));
            });
        }

        [Fact]
        public void tare_points_are_inserted_until_the_right_click_and_deleted_when_selected()
        {
            prova(f =>
            {
                clicca(f, "puntina");
                // puntina sets mode 3. Each left click adds a tare to the two the sheet already
                // has, giving 4.
                Assert.Equal(3, f.seleziona_cosa);
                Assert.Equal("Indicare posizione tara (DX per terminare)", mappa(f).messaggio_corrente);
                mappa(f).clic_mappa(1350, 2100, 0);
                mappa(f).clic_mappa(1370, 2120, 0);
                Assert.Equal(4, f.gis.context_count("ll_tare"));
                mappa(f).clic_mappa(1370, 2120, 1);
                // The right click ends the mode and clears the prompt without adding a tare.
                Assert.Equal(0, f.seleziona_cosa);
                Assert.Equal("", mappa(f).messaggio_corrente);
                Assert.Equal(4, f.gis.context_count("ll_tare"));

                Sessione.con_dialoghi(() => clicca(f, "del_tara"));
                Assert.Equal(new[] { "Selezionare almeno una tara per cancellarla" }, Sessione.messaggi);
                mappa(f).clic_mappa(1350, 2100, 0);
                Assert.Equal(1, f.gis.context_count("ll_tare_picked"));
                clicca(f, "del_tara");
                // The picked tare is deleted; the soil count stays at 3.
                Assert.Equal(3, f.gis.context_count("ll_tare"));
                Assert.Equal(3, f.gis.context_count("ll_suolo"));

                // Tare from the orthophoto of the selected soil: its extent, then the pixel option.
                mappa(f).clic_mappa(1100, 2050, 0);
                List<string> r = mappa(f).chiamate_registrate;
                // The recorded calls are cleared so that only the calls made by exctract_oli are
                // checked below.
                r.Clear();
                Sessione.con_dialoghi(() => clicca(f, "exctract_oli"));
                Assert.Empty(Sessione.messaggi);
                Assert.Contains(r, c => c.StartsWith("img_fill_buffer(segm, 1ortofoto, ext_x1:") && c.EndsWith(";pixel_value:1)"));
            });
        }

        [Fact]
        public void plants_are_counted_click_by_click_and_reported_at_the_right_click()
        {
            prova(f =>
            {
                clicca(f, "conta_piante");
                // Counting uses mode 4, and the prompt shows the running count after each click.
                Assert.Equal(4, f.seleziona_cosa);
                mappa(f).clic_mappa(1310, 2210, 0);
                mappa(f).clic_mappa(1320, 2210, 0);
                mappa(f).clic_mappa(1330, 2210, 0);
                Assert.Equal("Indicare posizione piante (DX per terminare)    [3 piante]", mappa(f).messaggio_corrente);
                Sessione.con_dialoghi(() => mappa(f).clic_mappa(1330, 2210, 1));
                Assert.Equal(new[] { "3 punti contati" }, Sessione.messaggi);
                // The right click reports the count, empties ll_conta and ends the mode. The
                // sheet's 2 tares are not touched.
                Assert.Equal(0, f.gis.context_count("ll_conta"));
                Assert.Equal(0, f.seleziona_cosa);
                Assert.Equal(2, f.gis.context_count("ll_tare"));
            });
        }

        [Fact]
        public void a_linear_element_is_drawn_into_its_layer_selected_and_deleted()
        {
            prova(f =>
            {
                clicca(f, "toolStripButton5");
                Assert.Equal((int)IS_OPERATION_t.IS_OPERATION_INSERT, f.gis.mouse_get_operation());
                // Three vertices make one new line in ll_el_lin (1 becomes 2), and ll_suolo is not
                // changed. The length is 50√2 + 40√2 = 90√2 ≈ 127.28, checked to 6 decimals.
                traccia(f, 1300, 2200, 1350, 2250, 1390, 2290);
                Assert.Equal(2, f.gis.context_count("ll_el_lin"));
                Assert.Equal(3, f.gis.context_count("ll_suolo"));
                f.gis.context_set("ll_el_lin");
                f.gis.rs_goto_key(f.gis.layer_get_max_key());
                Assert.Equal(3, f.gis.rs_current_num_vertexes());
                Assert.Equal(90 * Math.Sqrt(2), f.gis.rs_current_perimeter(), 6);

                // The click lands 1 m from the line's vertex at 1350, 2250 and picks the line,
                // which cancella_linee then deletes.
                mappa(f).clic_mappa(1350, 2251, 0);
                Assert.Equal(1, f.gis.context_count("ll_el_lin_picked"));
                clicca(f, "cancella_linee");
                Assert.Equal(1, f.gis.context_count("ll_el_lin"));
            });
        }

        [Fact]
        public void a_drag_after_a_georeference_button_sets_its_pair_of_quality_points()
        {
            prova(f =>
            {
                clicca(f, "toolStripButton6");
                Assert.Equal("Primo punto omologo", mappa(f).messaggio_corrente);
                // The drag ends the prompt and adds a pair of points, 2 becoming 4: both have
                // prog_punto 1, one with tipo D and one with tipo O. No point lies in the nearby
                // window checked next.
                mappa(f).trascina_mappa(1110, 2080, 1113, 2084);
                Assert.Equal("", mappa(f).messaggio_corrente);
                Assert.Equal(4, f.gis.context_count("ll_qualita"));
                Assert.Equal(new[] { "1 D", "1 O" }, qualita_in(f, 1109, 2079, 1114, 2085));
                Assert.Empty(qualita_in(f, 1099, 2074, 1103, 2078));

                clicca(f, "toolStripButton8");
                // toolStripButton8 adds pair 3 at its own drag.
                mappa(f).trascina_mappa(1300, 2280, 1302, 2282);
                Assert.Equal(6, f.gis.context_count("ll_qualita"));
                Assert.Equal(new[] { "3 D", "3 O" }, qualita_in(f, 1299, 2279, 1303, 2283));
            });
        }

        /// <summary>"prog_punto tipo" of the quality points in the window, sorted.</summary>
        static List<string> qualita_in(Form1 f, double x1, double y1, double x2, double y2)
        {
            // ll_qualita_picked is cleared before and after the pick, so earlier picks do not mix
            // into the list and none are left behind.
            f.gis.context_clear("ll_qualita_picked");
            f.gis.context_set("ll_qualita");
            f.gis.pick_xy(x1, y1, x2, y2, "add+wnd");
            List<string> l = new List<string>();
            f.gis.context_set_ext("ll_qualita_picked", 0, 1, "");
            for (; f.gis.rs_eof() == 0; f.gis.rs_goto_next())
                l.Add(f.gis.rs_get_fl("prog_punto") + " " + f.gis.rs_get_fs("tipo"));
            f.gis.context_clear("ll_qualita_picked");
            l.Sort();
            return l;
        }

        [Fact]
        public void a_click_on_external_soil_shows_what_the_server_says_of_it()
        {
            prova(f =>
            {
                clicca(f, "interroga_suolo_esterno");
                // Mode 6 queries external soil; the click at 1440, 2200 lies east of the sheet's
                // 1000-1400 range.
                Assert.Equal(6, f.seleziona_cosa);
                // External soil 9002 of sheet 13 (table 2), 80 x 200 m.
                Sessione.con_dialoghi(() => mappa(f).clic_mappa(1440, 2200, 0));
                // Code, area, sheet and table are fields of the first definition of rs_info_suolo,
                // kept by its redefinition with a leading comma, which adds province and town.
                Assert.Equal(new[] { "Informazione poligono selezionato\n\nCodice coltura: 650\nDescrizione: BOSCO\n" +
                    "Superficie (mq): 16000\n\nFoglio: 13\nTavola: 2\n\nProvincia: PROVINCIA DEMO\nComune: ALFATERRA\n" }, Sessione.messaggi);
                mappa(f).clic_mappa(1440, 2200, 1);
                // The right click ends the mode.
                Assert.Equal(0, f.seleziona_cosa);
            });
        }

        [Fact]
        public void a_click_on_SIAN_soil_shows_its_code_and_area()
        {
            prova(f =>
            {
                clicca(f, "interroga_s_sian");
                // Mode 7 queries SIAN soil. The answer is shown as a message, and
                // ll_sitisuolo_picked is left empty afterwards.
                Assert.Equal(7, f.seleziona_cosa);
                Sessione.con_dialoghi(() => mappa(f).clic_mappa(1350, 2050, 0));
                Assert.Equal(new[] { "Informazione poligono selezionato\n\nCodice coltura: 210\nDescrizione: SEMINATIVO\nSuperficie (mq): 15000\n" }, Sessione.messaggi);
                Assert.Equal(0, f.gis.context_count("ll_sitisuolo_picked"));
                mappa(f).clic_mappa(1350, 2050, 1);
                Assert.Equal(0, f.seleziona_cosa);
            });
        }
    }
}
