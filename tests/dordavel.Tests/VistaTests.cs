/*
 * Tests of the view, each driving a live Form1 session through the Sessione helpers. A test
 * usually opens a sheet with foglio_aperto, runs private handlers with premi and answers modal
 * windows with con_dialoghi steps. It then checks the map control's layer state and recorded
 * calls, the static settings in costanti, the registry key and the server's data files. xUnit
 * builds a new instance for each test, so the constructor and Dispose wrap every test: they
 * snapshot and restore the registry values and redirect the local folder to a per-process
 * temporary one. Each test closes its window in a finally block, so Dispose can delete that folder
 * even after a failed assertion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using dordavel.dataset;
using Xunit;
using static dordavel.Tests.Sessione;

namespace dordavel.Tests
{
    /// <summary>
    /// The view: layers, labels, fill and theme, zoom, orthophotos, local folders, added layers
    /// (CLC IV, IFNI, CXF) and exit. Each test works in its own local folder and leaves the
    /// registry key the program writes as it found it.
    /// </summary>
    public class VistaTests : IDisposable
    {
        /// <summary>
        /// The registry key the program writes its folder settings to. It is snapshotted before
        /// each test and restored after it.
        /// </summary>
        const string chiave = @"Software\SelteRia";
        /// <summary>
        /// Value names and values as they stood before the test. The constructor fills it, and
        /// Dispose writes it back.
        /// </summary>
        readonly Dictionary<string, object> registro_prima;
        /// <summary>
        /// A field initializer runs before the constructor body replaces percorso_locale, so this
        /// keeps the value from before the test.
        /// </summary>
        readonly string locale_prima = costanti.percorso_locale;
        /// <summary>
        /// The per-test local folder, which the constructor empties and Dispose deletes.
        /// </summary>
        readonly string cartella;

        /// <summary>
        /// Runs before every test, since xUnit creates a fresh instance of the class for each one.
        /// </summary>
        public VistaTests()
        {
            // CreateSubKey opens the key or creates it. If the key did not exist, the snapshot is
            // simply empty.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(chiave))
                registro_prima = k.GetValueNames().ToDictionary(n => n, n => k.GetValue(n));
            // The process id in the name keeps test runs in different processes from sharing a
            // folder.
            cartella = Path.Combine(Path.GetTempPath(), "dordavel_test_vista_" + System.Diagnostics.Process.GetCurrentProcess().Id);
            // A folder left by an earlier run with the same id is removed, so every test starts
            // from an empty folder.
            if (Directory.Exists(cartella)) Directory.Delete(cartella, true);
            Directory.CreateDirectory(cartella);
            // Everything the program writes locally, such as the orthophoto tiles checked by
            // ortofoto under local_orto, goes into this folder.
            costanti.percorso_locale = cartella + "/";
            // A static setting, reset here so no earlier test's value carries over.
            costanti.maxresolution = false;
        }

        /// <summary>
        /// Runs after every test, including one whose assertions failed.
        /// </summary>
        public void Dispose()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(chiave))
            {
                // Values that the test added are deleted. The false argument stops an exception
                // when a value is already gone.
                foreach (string n in k.GetValueNames().Where(n => !registro_prima.ContainsKey(n)))
                    k.DeleteValue(n, false);
                // Values that existed before are written back, which undoes any change the test
                // made to them.
                foreach (var v in registro_prima)
                    k.SetValue(v.Key, v.Value);
            }
            costanti.percorso_locale = locale_prima;
            // Deleted recursively, together with the tiles and folders the test created.
            Directory.Delete(cartella, true);
        }

        /// <summary>The calls the control only records (styles, themes, rasters) made by azione.</summary>
        static List<string> registrate(Form1 f, Action azione)
        {
            // This is the control's live list, not a copy, so clearing it first leaves only the
            // calls that azione makes.
            List<string> r = mappa(f).chiamate_registrate;
            r.Clear();
            azione();
            // A copy is returned, so calls made later do not change the result the test compares.
            return r.ToList();
        }

        /// <summary>Left, top, right, bottom of the view, or of a layer's content.</summary>
        static double[] riquadro(Form1 f, string contesto = "")
        {
            double[] v = new double[4];
            // With a layer name the query is scoped to that layer; for example "ll_cxf_edi" gives
            // "context:ll_cxf_edi;pos:top-left;coords:map".
            if (contesto.Length > 0) contesto = "context:" + contesto + ";";
            // The top-left corner fills v[0] and v[1], so v[1] is the top y and is larger than
            // v[3], the bottom y.
            f.gis.window_get_coordinate(contesto + "pos:top-left;coords:map", ref v[0], ref v[1]);
            f.gis.window_get_coordinate(contesto + "pos:bottom-right;coords:map", ref v[2], ref v[3]);
            return v;
        }

        static void uguale(double[] atteso, double[] v)
        {
            // Each of the four edges is compared to 6 decimal places.
            for (int i = 0; i < 4; i++) Assert.Equal(atteso[i], v[i], 6);
        }

        static CheckedListBox lista(Form1 f)
        {
            return campo<CheckedListBox>(f, "list_layer");
        }

        static int indice(Form1 f, string voce)
        {
            // Returns -1 when no item has that text, and SetItemChecked then throws instead of
            // checking anything.
            return lista(f).Items.Cast<object>().ToList().FindIndex(i => i.ToString() == voce);
        }

        /// <summary>Checks or unchecks the layer list's item of that text, as a click on it does.</summary>
        static void spunta(Form1 f, string voce, bool stato)
        {
            // SetItemChecked raises the list's ItemCheck event, so the program's own handler
            // switches the layer, just as a click would.
            lista(f).SetItemChecked(indice(f, voce), stato);
        }

        static string acceso(Form1 f, string strato)
        {
            // The tests compare this value with "on" and "off".
            return f.gis.context_get_config(strato, "on_off");
        }

        static List<string> campi(Form1 f, string strato, string campo)
        {
            List<string> r = new List<string>();
            // The rs_ calls read records from the current layer, so the layer must be selected
            // first.
            f.gis.context_set(strato);
            // rs_eof returns 0 while a record remains, so this collects the field from every
            // record in cursor order.
            for (f.gis.rs_goto_begin(); f.gis.rs_eof() == 0; f.gis.rs_goto_next())
                r.Add(f.gis.rs_get_fs(campo));
            return r;
        }

        /// <summary>A step for a FolderBrowserDialog (under Mono a Form owned by the dialog): picks the folder and presses OK.</summary>
        static Action<Form> scegli_cartella(string percorso)
        {
            return d =>
            {
                ((FolderBrowserDialog)d.GetType().GetField("owner", tutti).GetValue(d)).SelectedPath = percorso;
                rispondi("OK")(d);
            };
        }

        static object registro(string nome)
        {
            // CreateSubKey makes sure the key exists; GetValue gives null when the value name is
            // absent.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(chiave))
                return k.GetValue(nome);
        }

        /// <summary>The user holding a sheet's lock in the server's data ("" when free).</summary>
        static string bloccato(int id_foglio)
        {
            // Reads the server's fogli table directly, matching id_foglio as text, so it reflects
            // what the program last wrote there.
            return catasto.tabella.leggi("fogli").righe.First(r => r["id_foglio"] == id_foglio.ToString())["bloccato"];
        }

        [Fact]
        public void the_layer_list_switches_layers_on_and_off()
        {
            Form1 f = foglio_aperto();
            try
            {
                // After a sheet loads, SIAN soil starts switched off.
                Assert.Equal("off", acceso(f, "ll_sitisuolo"));
                spunta(f, "Suolo SIAN", true);
                Assert.Equal("on", acceso(f, "ll_sitisuolo"));
                // The main_layer's acceso flag follows the map layer's switch.
                Assert.True(campo<main_layer>(f, "lay_sitisuolo").acceso);
                // switched on, SIAN soil is merged per class
                Assert.Equal(new[] { "210", "210", "410", "420" }, campi(f, "ll_sitisuolo", "cod_classe").OrderBy(c => c));
                spunta(f, "Suolo SIAN", false);
                Assert.Equal("off", acceso(f, "ll_sitisuolo"));

                // Parcels are switched off first, so the next checks show the work area switching
                // them back on and then off again.
                spunta(f, "Particelle", false);
                Assert.Equal("off", acceso(f, "ll_particelle"));
                // the work area is a session of the parcels: they are drawn while it is on
                spunta(f, "Limite Area lav.", true);
                Assert.Equal("on", acceso(f, "graf_part_condotte"));
                Assert.Equal("on", acceso(f, "ll_particelle"));
                spunta(f, "Limite Area lav.", false);
                Assert.Equal("off", acceso(f, "graf_part_condotte"));
                Assert.Equal("off", acceso(f, "ll_particelle"));

                // the holdings' limits are built and shown when a sheet loads
                Assert.True(lista(f).GetItemChecked(indice(f, "Limite aziende.")));
                // Having at least one holding limit shows they were built when the sheet loaded.
                Assert.True(f.gis.context_count("ll_aziende") > 0);
                spunta(f, "Limite aziende.", false);
                Assert.Equal("off", acceso(f, "ll_aziende"));
                spunta(f, "Ortofoto", false);
                Assert.Equal("off", acceso(f, "1ortofoto"));
            }
            finally
            {
                // Closing in finally means a failed assertion still ends the session before
                // Dispose deletes the folder.
                chiudi_programma(f);
            }
        }

        [Fact]
        public void labels_fill_and_theme_restyle_the_layers()
        {
            Form1 f = foglio_aperto();
            try
            {
                main_layer particelle = campo<main_layer>(f, "lay_particella");
                main_layer aziende = campo<main_layer>(f, "lay_limiti");
                main_layer suolo = campo<main_layer>(f, "lay_suolo");
                // Each parcel label command restyles both parcel styles in this order, and
                // registrate compares the exact sequence.
                Assert.Equal(new[] { "style_define(ss_particelle, label_on_off:on)", "style_define(ss_part_lav, label_on_off:on)" },
                    registrate(f, () => premi(f, "attivaLabelParticellaToolStripMenuItem_Click")));
                Assert.True(particelle.labellato);
                Assert.Equal(new[] { "style_define(ss_particelle, label_on_off:off)", "style_define(ss_part_lav, label_on_off:off)" },
                    registrate(f, () => premi(f, "disattivaLabelParticellaToolStripMenuItem_Click")));
                Assert.False(particelle.labellato);
                Assert.Equal(new[] { "style_define(ss_aziende, label_on_off:on)" }, registrate(f, () => premi(f, "attivaLabelToolStripMenuItem_Click")));
                Assert.True(aziende.labellato);
                Assert.Equal(new[] { "style_define(ss_aziende, label_on_off:off)" }, registrate(f, () => premi(f, "disattivaLabelToolStripMenuItem_Click")));
                Assert.False(aziende.labellato);

                // Only the first of the four fill components changes: 0 for the unfilled style,
                // 190 for the filled one.
                Assert.Equal(new[] { "style_define(ss_suolo, fill_color:0,255,120,120)" }, registrate(f, () => premi(f, "nonCampitoToolStripMenuItem_Click")));
                Assert.False(suolo.campito);
                Assert.Equal(new[] { "style_define(ss_suolo, fill_color:190,255,120,120)" }, registrate(f, () => premi(f, "visualizzaCampitoToolStripMenuItem_Click")));
                Assert.True(suolo.campito);

                // The plain view unbinds the soil and plant themes, and the themed view binds them
                // back in the same order.
                Assert.Equal(new[] { "theme_unbind(ll_suolo)", "theme_unbind(ll_siti_piante)" },
                    registrate(f, () => premi(f, "visualizzaNonTematizzatoToolStripMenuItem_Click")));
                Assert.Equal(new[] { "theme_bind(th_suolo, ll_suolo)", "theme_bind(th_sitipiante, ll_siti_piante)" },
                    registrate(f, () => premi(f, "visualizzaTematizzatoToolStripMenuItem_Click")));
                // The reliability theme only rebinds the soil layer.
                Assert.Equal(new[] { "theme_bind(th_suolo_attendibilita, ll_suolo)" },
                    registrate(f, () => premi(f, "tematizzatoPerAttendibilitaToolStripMenuItem_Click")));
            }
            finally
            {
                chiudi_programma(f);
            }
        }

        [Fact]
        public void zoom_in_out_window_extent_previous_and_scale()
        {
            Form1 f = foglio_aperto();
            try
            {
                // the view opens on the sheet (1000-1400 x 2000-2300) with a margin
                double[] v = riquadro(f);
                // l is the view's width and a is its height, which is top minus bottom because
                // v[1] is the top edge.
                double l = v[2] - v[0], a = v[1] - v[3];
                Assert.True(v[0] <= 1000 && v[2] >= 1400 && v[3] <= 2000 && v[1] >= 2300);
                // attorno(k) is a box centred on the sheet's centre (1200, 2150) and k times the
                // opening view's size. For example, k = 0.5 gives a left edge of 1200 - l/4.
                Func<double, double[]> attorno = k => new[] { 1200 - l * k / 2, 2150 + a * k / 2, 1200 + l * k / 2, 2150 - a * k / 2 };
                // Zoom in halves the view and zoom out doubles it, always about the same centre.
                premi(f, "toolZoomIn_Click");
                uguale(attorno(0.5), riquadro(f));
                premi(f, "toolZoomOut_Click");
                uguale(attorno(1), riquadro(f));
                premi(f, "toolZoomOut_Click");
                uguale(attorno(2), riquadro(f));
                // Undo walks back through the view history: from the 2x view it returns to 1x, and
                // then to 0.5x.
                premi(f, "toolZoomUndo_Click");
                uguale(attorno(1), riquadro(f));
                premi(f, "toolZoomUndo_Click");
                uguale(attorno(0.5), riquadro(f));

                // zoom window: a box dragged on the map fills the view
                premi(f, "toolZoomWnd_Click");
                // Mouse operation 2 is set while the zoom window tool is armed; pressing the
                // button again resets it to 0.
                Assert.Equal(2, f.gis.mouse_get_operation());
                // The dragged box is 100 by 100 centred on (1150, 2150). Only the smaller side of
                // the view is checked, because the view keeps its own proportions.
                mappa(f).trascina_mappa(1100, 2100, 1200, 2200);
                v = riquadro(f);
                Assert.Equal(1150, (v[0] + v[2]) / 2, 6);
                Assert.Equal(2150, (v[1] + v[3]) / 2, 6);
                Assert.Equal(100, Math.Min(v[2] - v[0], v[1] - v[3]), 6);
                premi(f, "toolZoomWnd_Click");
                Assert.Equal(0, f.gis.mouse_get_operation());

                // extent: the sheet's limit
                premi(f, "limiteFoglioToolStripMenuItem1_Click");
                // The sheet limit gives back the opening view exactly.
                uguale(attorno(1), riquadro(f));

                // "Scala 1:1500", around the same centre
                premi(f, "scala13000ToolStripMenuItem_Click");
                double px = 0, py = 0, mx = 0, my = 0;
                f.gis.window_get_coordinate("pos:delta;coords:win", ref px, ref py);
                f.gis.window_get_coordinate("pos:delta;coords:map", ref mx, ref my);
                // mx/px is map units per pixel, and dividing by 0.0254 metres per inch then
                // multiplying by 96 pixels per inch gives the scale. At 1:1500 one pixel is 1500 ×
                // 0.0254 / 96 = 0.396875 units.
                Assert.Equal(1500, mx / px / 0.0254 * 96, 6);
                v = riquadro(f);
                // Only the horizontal centre is checked to show the scale change kept the centre.
                Assert.Equal(1200, (v[0] + v[2]) / 2, 6);
            }
            finally
            {
                chiudi_programma(f);
            }
        }

        [Fact]
        public void a_plain_user_may_not_set_the_orthophoto_years()
        {
            Form1 f = avvia(login("rossi", "rossi"));
            try
            {
                // The demo user rossi logs in with the OPER role, not ADMIN.
                Assert.Equal("OPER", costanti.ruolo_utente);
                con_dialoghi(() => premi(f, "comandi_lavora_c_Click"), scegli("ALFATERRA", 1, false));
                foreach (string menu in new[] { "impostaOrtofotoDiSfondoToolStripMenuItem_Click", "impostaOrtotofoInfrarossiToolStripMenuItem_Click" })
                {
                    List<Type> aperte = new List<Type>();
                    // Every modal window's type is recorded and then closed through chiudi, which
                    // also records any message box text.
                    con_dialoghi(() => premi(f, menu), d => { aperte.Add(d.GetType()); chiudi(d); });
                    Assert.DoesNotContain(typeof(annualita_ortofoto), aperte);
                    // messaggi is cleared by each con_dialoghi, so the single refusal message is
                    // checked separately for each menu.
                    Assert.Equal(new[] { "Funzione abilitata solo per utenti 'ADMIN'" }, messaggi);
                }
                // Nothing changed: both flight labels and the municipality's background flight in
                // the server's data keep their values.
                Assert.Equal("AGEA 2007 RGB", f.txtVolo.Text);
                Assert.Equal("AGEA 2008 IRC", campo<ToolStripLabel>(f, "txtVoloInfra").Text);
                Assert.Equal("1", catasto.tabella.leggi("comuni").righe[0]["id_sfondo"]);
            }
            finally
            {
                chiudi_programma(f);
            }
        }

        /// <summary>Presses the button; the layer, switched on, holds the blank JPEG tiles the server wrote into the flight's folder.</summary>
        void ortofoto(Form1 f, string bottone, string voce, string strato, int volo)
        {
            // Unchecked first, so the check below shows that the button itself switched the layer
            // on.
            spunta(f, voce, false);
            con_dialoghi(() => premi(f, bottone));
            // No message box may have opened while the tiles were fetched.
            Assert.Empty(messaggi);
            Assert.True(lista(f).GetItemChecked(indice(f, voce)));
            Assert.Equal("on", acceso(f, strato));
            string tessere = Path.Combine(cartella, "local_orto", volo.ToString());
            // The layer stores file names with backslashes; replacing them and taking full paths
            // lets them match the paths from Directory.GetFiles.
            List<string> file = campi(f, strato, "filename").Select(n => Path.GetFullPath(n.Replace('\\', '/'))).ToList();
            Assert.NotEmpty(file);
            // Both sides are sorted, so the layer must hold exactly the JPEG files in the flight's
            // folder, with no more and no fewer.
            Assert.Equal(Directory.GetFiles(tessere, "*.jpg").OrderBy(n => n), file.OrderBy(n => n));
            foreach (string n in file)
                using (Bitmap b = new Bitmap(n))
                {
                    // Each tile is a real JPEG that is 513 pixels wide and white at its centre
                    // pixel (256, 256).
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, b.RawFormat.Guid);
                    Assert.Equal(513, b.Width);
                    Assert.Equal(Color.White.ToArgb(), b.GetPixel(256, 256).ToArgb());
                }
        }

        [Fact]
        public void the_visible_and_infrared_orthophotos_are_tiled_from_the_server()
        {
            Form1 f = foglio_aperto();
            try
            {
                Assert.Equal("AGEA 2007 RGB", f.txtVolo.Text);
                // The Tag of each flight label holds the flight number, which ortofoto uses to
                // name the tile folder.
                Assert.Equal(1, f.txtVolo.Tag);
                Assert.Equal(2, campo<ToolStripLabel>(f, "txtVoloInfra").Tag);
                ortofoto(f, "toolAnnualita_Click", "Ortofoto", "1ortofoto", 1);
                ortofoto(f, "toolOrtofoto_Click", "Ortofoto (infra)", "2ortofoto", 2);
            }
            finally
            {
                chiudi_programma(f);
            }
        }

        [Fact]
        public void the_local_photo_ecw_and_driver_folders_are_chosen_and_kept()
        {
            // The folders exist before the dialogs pick them.
            string orto = Directory.CreateDirectory(Path.Combine(cartella, "orto")).FullName;
            string ecw = Directory.CreateDirectory(Path.Combine(cartella, "ecw_locali")).FullName;
            string driver = Directory.CreateDirectory(Path.Combine(cartella, "driver")).FullName;
            Form1 f = foglio_aperto();
            try
            {
                con_dialoghi(() => premi(f, "impostaPosizioneOrtofotoLocaliToolStripMenuItem_Click"), scegli_cartella(orto));
                // The chosen path is kept with a trailing backslash, both in costanti and in the
                // registry.
                Assert.Equal(orto + @"\", costanti.percorso_locale_orto);
                Assert.Equal(orto + @"\", registro("path_ortofoto"));

                con_dialoghi(() => premi(f, "impostaPosizioneDriverECWToolStripMenuItem_Click"), scegli_cartella(driver));
                Assert.Equal(driver + @"\", costanti.percorso_driver_ecw);
                Assert.Equal(driver + @"\", registro("driver_ecw"));

                // registrate wraps the whole dialog, so it captures the raster calls made once the
                // ECW folder is chosen.
                List<string> r = registrate(f, () => con_dialoghi(() => premi(f, "impostaPosizioneOrtofotoECWToolStripMenuItem_Click"), scegli_cartella(ecw)));
                Assert.Equal(ecw + @"\", costanti.percorso_locale_ecw);
                Assert.Equal(ecw + @"\", registro("path_ecw"));
                // The driver folder set earlier is passed to the control again together with the
                // new local ECW path, which has no trailing backslash.
                Assert.Contains("raster_set_driver(ECW, " + driver + @"\)", r);
                Assert.Contains("raster_set_local_path(" + ecw + ")", r);
                Assert.Equal("ECW Loc", f.txtVolo.Text);

                // back to the server's photos
                premi(f, "annullaFotoLocaliECWtornaInRemotoToolStripMenuItem_Click");
                Assert.Equal("", costanti.percorso_locale_ecw);
                Assert.Equal("", registro("path_ecw"));
                Assert.Equal("AGEA 2007 RGB", f.txtVolo.Text);
                Assert.Equal(1, f.txtVolo.Tag);

                // Cancel leaves the ECW folder unset
                con_dialoghi(() => premi(f, "impostaPosizioneOrtofotoECWToolStripMenuItem_Click"), rispondi("Cancel"));
                Assert.Equal("", costanti.percorso_locale_ecw);
                Assert.Equal("AGEA 2007 RGB", f.txtVolo.Text);
            }
            finally
            {
                chiudi_programma(f);
            }
        }

        [Fact]
        public void the_temporary_save_folder_is_read_back_by_a_new_main_window()
        {
            // Issue 8: it was written under Software\SNERefresh and read from Software\SelteRia.
            string salva = Directory.CreateDirectory(Path.Combine(cartella, "salvataggi")).FullName;
            // No sheet is opened: setting the save folder does not need one.
            Form1 f = avvia(login("admin", "admin"));
            try
            {
                con_dialoghi(() => premi(f, "impostaCartellaToolStripMenuItem_Click"), scegli_cartella(salva));
                Assert.Equal(salva + @"\", costanti.percorso_locale_salvataggio_tmp);
            }
            finally
            {
                chiudi_programma(f);
            }
            // Cleared, so the value checked below can only have come from the registry read by a
            // new window.
            costanti.percorso_locale_salvataggio_tmp = "";
            Form1 g = null;
            // The window is only constructed, not shown; any message box it raised would be closed
            // and recorded.
            con_dialoghi(() => g = new Form1());
            g.Dispose();
            Assert.Empty(messaggi);
            Assert.Equal(salva + @"\", costanti.percorso_locale_salvataggio_tmp);
        }

        [Fact]
        public void a_new_main_window_reads_back_the_ecw_settings()
        {
            string orto = Directory.CreateDirectory(Path.Combine(cartella, "orto")).FullName;
            string ecw = Directory.CreateDirectory(Path.Combine(cartella, "ecw_locali")).FullName;
            string driver = Directory.CreateDirectory(Path.Combine(cartella, "driver")).FullName;
            Form1 f = avvia(login("admin", "admin"));
            try
            {
                con_dialoghi(() => premi(f, "impostaPosizioneOrtofotoLocaliToolStripMenuItem_Click"), scegli_cartella(orto));
            }
            finally
            {
                chiudi_programma(f);
            }
            // Only the photo folder was set: the ECW paths were stored empty, so no local ECW.
            Form1 g = null;
            con_dialoghi(() => g = new Form1());
            Assert.Equal("", costanti.percorso_locale_ecw);
            Assert.NotEqual("ECW Loc", g.txtVolo.Text);
            Assert.NotEqual("ECW Loc", campo<ToolStripLabel>(g, "txtVoloInfra").Text);
            g.Dispose();

            f = avvia(login("admin", "admin"));
            try
            {
                con_dialoghi(() => premi(f, "impostaPosizioneDriverECWToolStripMenuItem_Click"), scegli_cartella(driver));
                con_dialoghi(() => premi(f, "impostaPosizioneOrtofotoECWToolStripMenuItem_Click"), scegli_cartella(ecw));
            }
            finally
            {
                chiudi_programma(f);
            }
            // Cleared, so the new window must take the driver folder from the registry.
            costanti.percorso_driver_ecw = "";
            List<string> r = null;
            con_dialoghi(() => g = new Form1());
            // Not cleared beforehand, so the list holds every call the new window made while it
            // was built.
            r = mappa(g).chiamate_registrate;
            Assert.Equal(driver + @"\", costanti.percorso_driver_ecw);
            Assert.Contains("raster_set_driver(ECW, " + driver + @"\)", r);
            Assert.Equal("ECW Loc", g.txtVolo.Text);
            g.Dispose();
        }

        [Fact]
        public void a_municipality_worked_as_a_whole_loads_its_plants()
        {
            // Issue 8: the drain loop left the answer of pian_graf_foglio_all unread.
            Form1 f = avvia(login("admin", "admin"));
            try
            {
                // Steps are used in order: scegli answers the chooser by pressing its
                // per-municipality button, and rispondi("Yes") answers the question that follows.
                con_dialoghi(() => premi(f, "comandi_lavora_c_Click"), scegli("BORGOBETA", 1, true), rispondi("Yes"));
                Assert.Equal(new[] { "Vuoi lavorare per comune?" }, messaggi);
                Assert.Equal("Y", scelte_utente.lavora_per_comune);
                // The demo data give id 4 to BORGOBETA's table 1, and the whole municipality loads
                // three parcels.
                Assert.Equal(4, scelte_utente.id_foglio);
                Assert.Equal(3, f.gis.context_count("ll_particelle"));
                Assert.Equal(new[] { "430" }, campi(f, "ll_siti_piante", "cod_classe"));

                // the municipality has no infrared flight
                Assert.Equal("No foto", campo<ToolStripLabel>(f, "txtVoloInfra").Text);
                con_dialoghi(() => premi(f, "toolOrtofoto_Click"));
                Assert.Equal(new[] { "Selezionare un annualità ortofoto infrarossi." }, messaggi);
                Assert.Equal(0, f.gis.context_count("2ortofoto"));
            }
            finally
            {
                chiudi_programma(f);
            }
        }

        [Fact]
        public void clc_iv_and_ifni_load_what_the_view_covers()
        {
            Form1 f = foglio_aperto();
            try
            {
                // Precondition for the first load: the view's right edge lies more than 5 units
                // left of x 2050.
                Assert.True(riquadro(f)[2] + 5 < 2050);
                con_dialoghi(() => premi(f, "caricaToolStripMenuItem1_Click"));
                con_dialoghi(() => premi(f, "caricaToolStripMenuItem_Click"));
                Assert.Equal(new[] { "2111 Seminativi in aree non irrigue", "2231 Oliveti" }, campi(f, "ll_clc_iv", "label"));
                Assert.Equal(new[] { "IFNI 0451 bosco" }, campi(f, "ll_ifni", "label"));

                // Three zoom outs make the view eight times wider and taller, so reloading covers
                // more features.
                for (int i = 0; i < 3; i++) premi(f, "toolZoomOut_Click");
                con_dialoghi(() => premi(f, "caricaToolStripMenuItem1_Click"));
                con_dialoghi(() => premi(f, "caricaToolStripMenuItem_Click"));
                // Neither reload raised a message box.
                Assert.Empty(messaggi);
                Assert.Equal(3, f.gis.context_count("ll_clc_iv"));
                Assert.Equal(new[] { "IFNI 0451 bosco", "IFNI 0452 arboricoltura" }, campi(f, "ll_ifni", "label"));
            }
            finally
            {
                chiudi_programma(f);
            }
        }

        [Fact]
        public void cxf_layers_load_calibrated_onto_the_sheet()
        {
            Form1 f = foglio_aperto();
            try
            {
                // Switching on the streets layer also loads the buildings layer but leaves it off.
                spunta(f, "CXF strade/aq", true);
                Assert.Equal("on", acceso(f, "ll_cxf_stid"));
                Assert.Equal("off", acceso(f, "ll_cxf_edi"));
                Assert.Equal(4, f.gis.context_count("ll_cxf_stid"));
                Assert.Equal(1, f.gis.context_count("ll_cxf_edi"));
                // CXF (0,0)-(400,300) lies on the sheet (1000,2000)-(1400,2300)
                uguale(new double[] { 1000, 2300, 1400, 2000 }, riquadro(f, "ll_cxf_stid"));
                uguale(new double[] { 1240, 2080, 1260, 2060 }, riquadro(f, "ll_cxf_edi"));

                spunta(f, "CXF edifici", true);
                Assert.Equal("on", acceso(f, "ll_cxf_edi"));
                // Switching the buildings on does not reload or move either layer.
                Assert.Equal(4, f.gis.context_count("ll_cxf_stid"));
                uguale(new double[] { 1240, 2080, 1260, 2060 }, riquadro(f, "ll_cxf_edi"));
            }
            finally
            {
                chiudi_programma(f);
            }
        }

        [Fact]
        public void exit_unlocks_the_sheet()
        {
            Form1 f = foglio_aperto();
            try
            {
                // Opening sheet 1 locks it for ADMIN in the server's data.
                Assert.Equal("ADMIN", bloccato(1));
                // Answering No keeps the window open and leaves the lock in place.
                con_dialoghi(() => premi(f, "esciToolStripMenuItem_Click"), rispondi("No"));
                Assert.Equal(new[] { "Ricordati di salvare, vuoi veramente uscire?" }, messaggi);
                Assert.True(f.Visible);
                Assert.Equal("ADMIN", bloccato(1));

                // Answering Yes hides the window and clears the lock.
                con_dialoghi(() => premi(f, "esciToolStripMenuItem_Click"), rispondi("Yes"));
                Assert.False(f.Visible);
                Assert.Equal("", bloccato(1));
            }
            finally
            {
                // The close is skipped when exiting has already disposed the window.
                if (!f.IsDisposed) chiudi_programma(f);
            }
        }
    }
}
