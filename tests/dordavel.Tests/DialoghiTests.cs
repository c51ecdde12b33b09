/*
 * Exercises the secondary dialogs of the main window. Each dialog is reached through the Form1
 * handler that opens it, called by name with Sessione.premi, or through a map click made by
 * invoking the private map-click handler. Modal dialogs are driven in Sessione.con_dialoghi
 * callbacks. Modeless ones kept in Form1 fields (attendi, infodlg, imposuol) are read with
 * Sessione.campo and checked to stay undisposed after Close. Results are checked on gis context
 * counts and on the labels and lists of Form1 and of the dialogs.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dordavel.Tests
{
    /// <summary>
    /// The dialogs of issue 6, each opened or used through the Form1 code that does it, on the
    /// demo sheet (ALFATERRA, table 1).
    /// </summary>
    public class DialoghiTests
    {
        /// <summary>A click on the map, as the control raises it (button 0 left, 1 right).</summary>
        static void clic(Form1 f, byte bottone, double x, double y)
        {
            // The handler is not public, so it is found with the Sessione.tutti binding flags. The
            // event object carries the button and the x, y map coordinates, in the same units as
            // the sheet coordinates used by the tests.
            f.GetType().GetMethod("axmeltetia1_MouseClickMap", Sessione.tutti).Invoke(f,
                new object[] { f.gis, new AxlordeLix._DmeltetiaEvents_MouseClickMapEvent(bottone, x, y) });
        }

        static void premi_bottone(Form d, string nome)
        {
            Sessione.campo<Button>(d, nome).PerformClick();
        }

        static int[] aree(ListView lv)
        {
            // Parses the trimmed second column of each row as an integer and sorts the values
            // ascending, so the row order of the dialog does not matter. For example, rows of
            // 45000 and 400 give [400, 45000].
            return lv.Items.Cast<ListViewItem>().Select(i => int.Parse(i.SubItems[1].Text.Trim())).OrderBy(a => a).ToArray();
        }

        [Fact]
        public void the_wait_window_survives_a_user_close()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                frm_attendere attendi = f.attendi;
                attendi.Show();
                attendi.Close();
                // Closing the shown wait window hides it, and it is not disposed, so Form1 can
                // show it again.
                Assert.False(attendi.IsDisposed);
                Assert.False(attendi.Visible);
                // Loading CLC IV shows and hides it again.
                Sessione.premi(f, "caricaToolStripMenuItem1_Click");
                // Loading uses the same instance; no new window replaces the one that was closed.
                Assert.Same(attendi, f.attendi);
                Assert.False(attendi.IsDisposed);
                Assert.False(attendi.Visible);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void the_residual_soil_lists_the_uncovered_parts_and_selects_them()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                int[] foglio = null, area_lav = null;
                int picked = 0;
                Sessione.con_dialoghi(() => Sessione.premi(f, "elenca_suolo_res_foglio_Click"), d =>
                {
                    ListView lv = Sessione.campo<ListView>(d, "listView1");
                    foglio = aree(lv);
                    lv.Items[0].Selected = true;
                    // zooma on the first listed part puts exactly one record into ll_tmp_picked.
                    // Its count is read before chiudi, which leaves ll_tmp empty.
                    premi_bottone(d, "zooma");
                    picked = f.gis.context_count("ll_tmp_picked");
                    premi_bottone(d, "chiudi");
                });
                // Sheet 400x300 minus three soil polygons: an L of 15000 + 30000 and a 20x20 hole.
                Assert.Equal(new[] { 400, 45000 }, foglio);
                Assert.Equal(1, picked);
                Assert.Equal(0, f.gis.context_count("ll_tmp"));
                // The same listing restricted to the work area. The 400 m² hole appears in both
                // listings, but only 15000 of the sheet's 45000 lies inside the conducted parcels.
                Sessione.con_dialoghi(() => Sessione.premi(f, "Elenca_suolo_residuo_Click"), d =>
                {
                    area_lav = aree(Sessione.campo<ListView>(d, "listView1"));
                    d.Close();
                });
                // Work area = conducted parcels 1, 2 and 3.
                Assert.Equal(new[] { 400, 15000 }, area_lav);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void the_shortcut_legend_lists_the_map_keys()
        {
            Form1 f = Sessione.avvia(Sessione.login("admin", "admin"));
            try
            {
                string[] tasti = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "legendaTastiRapidiToolStripMenuItem_Click"), d =>
                {
                    tasti = Sessione.campo<ListView>(d, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    premi_bottone(d, "chiudi");
                });
                // Only containment is checked, so the legend may list other keys as well.
                foreach (string t in new[] { "D", "F", "S", "A", "Z", "E", "1", "2", "3", "T", "Q", "W", "U", "V", "X", "N", "P", "K", "<", "Barra spaziatrice" })
                    Assert.Contains(t, tasti);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void parcel_info_shows_the_clicked_parcel_while_open()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                Sessione.premi(f, "interroga_part_Click");
                info_particella d = Sessione.campo<info_particella>(f, "infodlg");
                Assert.True(d.Visible);
                // Opening parcel info switches the map to query mode 2. In that mode, the click at
                // 1100, 2200 falls on parcel 3.
                Assert.Equal(2, f.seleziona_cosa);
                clic(f, 0, 1100, 2200);
                Assert.Equal("3", Sessione.campo<Label>(d, "lblParticella").Text);
                Assert.Equal("Sì", Sessione.campo<Label>(d, "lblCondotta").Text);
                Assert.Equal(new object[] { "VRDLGU55B02Z901X" }, Sessione.campo<ListBox>(d, "lstAziende").Items.Cast<object>().ToArray());
                Assert.StartsWith("30000 mq", Sessione.campo<Label>(d, "lblSuperficie").Text);
                // At 1300, 2200 the same open dialog switches to parcel 4/A, which is not
                // conducted.
                clic(f, 0, 1300, 2200);
                Assert.Equal("4/A", Sessione.campo<Label>(d, "lblParticella").Text);
                Assert.Equal("No", Sessione.campo<Label>(d, "lblCondotta").Text);
                d.Close();
                // Close keeps the dialog alive and puts the map back to mode 0. Reopening it sets
                // mode 2 again.
                Assert.False(d.IsDisposed);
                Assert.Equal(0, f.seleziona_cosa);
                Sessione.premi(f, "interroga_part_Click");
                Assert.Equal(2, f.seleziona_cosa);
                d.Close();
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void soil_import_picks_sian_soil_and_parcels()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                Sessione.premi(f, "toolStripButton3_Click");
                importa_suolo d = Sessione.campo<importa_suolo>(f, "imposuol");
                int prima = f.gis.context_count("ll_suolo");
                // btnSelSian sets mode 1. A left then a right click at the same point brings the
                // mode back to 0 and leaves exactly one more ll_suolo record.
                premi_bottone(d, "btnSelSian");
                Assert.Equal(1, f.seleziona_cosa);
                clic(f, 0, 1350, 2050);
                clic(f, 1, 1350, 2050);
                Assert.Equal(0, f.seleziona_cosa);
                Assert.Equal(prima + 1, f.gis.context_count("ll_suolo"));
                // btnSelPart uses mode 5. Picking parcel 4/A in the same way adds the second
                // record.
                premi_bottone(d, "btnSelPart");
                Assert.Equal(5, f.seleziona_cosa);
                clic(f, 0, 1300, 2200);
                clic(f, 1, 1300, 2200);
                Assert.Equal(0, f.seleziona_cosa);
                Assert.Equal(prima + 2, f.gis.context_count("ll_suolo"));
                d.Close();
                Assert.False(d.IsDisposed);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void soil_import_takes_all_sian_soil_and_a_cxf_layer_with_a_code()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                Sessione.premi(f, "toolStripButton3_Click");
                importa_suolo d = Sessione.campo<importa_suolo>(f, "imposuol");
                CheckedListBox lista = Sessione.campo<CheckedListBox>(f, "list_layer");
                int edi = lista.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf("CXF edifici");
                // Checking "CXF edifici" loads ll_cxf_edi. The call is wrapped in con_dialoghi in
                // case the load shows a dialog.
                Sessione.con_dialoghi(() => lista.SetItemChecked(edi, true));
                Assert.True(f.gis.context_count("ll_cxf_edi") > 0);
                ComboBox layer = Sessione.campo<ComboBox>(d, "cmbLayer");
                layer.SelectedIndex = layer.Items.IndexOf("CXF edifici");
                ComboBox codice = Sessione.campo<ComboBox>(d, "cmbCodice");
                // The code is chosen by its text prefix "770 ", not by its position in the list.
                codice.SelectedIndex = codice.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("770 "));
                premi_bottone(d, "btnCxf");
                // The records matching codice = 770 are collected into ll_suolo_picked, which is
                // cleared first. There must be as many of them as there are CXF building records.
                f.gis.filter_define("t_770", "codice = 770");
                f.gis.context_clear("ll_suolo_picked");
                f.gis.session_add_from_filter("ll_suolo_picked", "t_770");
                Assert.Equal(f.gis.context_count("ll_cxf_edi"), f.gis.context_count("ll_suolo_picked"));
                int prima = f.gis.context_count("ll_suolo");
                premi_bottone(d, "btnTuttoSian");
                // The SIAN polygons, clipped out of the soil there is.
                Assert.True(f.gis.context_count("ll_suolo") > prima);

                d.Close();
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void aparb_codes_are_replaced_on_ok_and_kept_on_cancel()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                Label lbl = Sessione.campo<Label>(f, "lblPromiscua");
                // The click selects polygon 2, and lblPromiscua shows its mixed-use codes.
                clic(f, 0, 1220, 2010);
                Assert.Equal("420,430", lbl.Text);
                string[] spuntati = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "lblPromiscua_Click"), d =>
                {
                    CheckedListBox l = Sessione.campo<CheckedListBox>(d, "lstCodici");
                    spuntati = l.CheckedItems.Cast<string>().ToArray();
                    // 430 is unchecked and 410 is checked, so OK replaces 420,430 with 410,420;
                    // the label lists the codes in ascending order.
                    l.SetItemChecked(l.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("430 ")), false);
                    l.SetItemChecked(l.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith("410 ")), true);
                    premi_bottone(d, "ok");
                });
                Assert.Equal(new[] { "420 - OLIVO", "430 - FRUTTIFERI" }, spuntati);
                Assert.Equal("410,420", lbl.Text);
                // Every code is unchecked but the dialog is cancelled, so the label and the 2
                // suolo_promiscuo records stay as they were.
                Sessione.con_dialoghi(() => Sessione.premi(f, "lblPromiscua_Click"), d =>
                {
                    CheckedListBox l = Sessione.campo<CheckedListBox>(d, "lstCodici");
                    for (int i = 0; i < l.Items.Count; i++) l.SetItemChecked(i, false);
                    premi_bottone(d, "annulla");
                });
                Assert.Equal("410,420", lbl.Text);
                Assert.Equal(2, f.gis.context_count("suolo_promiscuo"));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void tree_units_of_the_selected_polygon_are_listed()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                // The dialog lists the tree units of the selected polygon, so polygon 3 is clicked
                // first.
                clic(f, 0, 1100, 2200);
                string[] particelle = null, unita = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "modi_unar_Click"), d =>
                {
                    particelle = Sessione.campo<ListView>(d, "lvParticelle").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
                    // The seventh column of each tree unit is read next to its first column.
                    unita = Sessione.campo<ListView>(d, "lvUnar").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[6].Text).ToArray();
                    premi_bottone(d, "chiudi");
                });
                Assert.Equal(new[] { "3 100.00" }, particelle);
                Assert.Equal(new[] { "3 2001" }, unita);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void the_orthophoto_flight_is_chosen_from_the_server_list()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                string[] voli = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "impostaOrtofotoDiSfondoToolStripMenuItem_Click"), d =>
                {
                    ListView lv = Sessione.campo<ListView>(d, "lvVoli");
                    voli = lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    lv.Items[0].Selected = true;
                    // OK on the first flight sets tmp_id_path to 1 and shows that flight's name in
                    // txtVolo.
                    premi_bottone(d, "ok");
                });
                Assert.Equal(new[] { "AGEA 2007 RGB", "AGEA 2008 IRC" }, voli);
                Assert.Equal(1, scelte_utente.tmp_id_path);
                Assert.Equal("AGEA 2007 RGB", f.txtVolo.Text);
                Sessione.con_dialoghi(() => Sessione.premi(f, "impostaOrtotofoInfrarossiToolStripMenuItem_Click"), d =>
                {
                    Sessione.campo<ListView>(d, "lvVoli").Items[1].Selected = true;
                    // Cancel on the infrared dialog resets tmp_id_path to 0 but leaves txtVolo
                    // unchanged.
                    premi_bottone(d, "annulla");
                });
                Assert.Equal(0, scelte_utente.tmp_id_path);
                Assert.Equal("AGEA 2007 RGB", f.txtVolo.Text);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }
    }
}
