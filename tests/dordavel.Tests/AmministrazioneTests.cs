/*
 * Exercises the administrator menu dialogs. Each test starts the main window logged in as admin,
 * calls a menu handler by name through Sessione.premi, and drives the modal dialog inside the
 * callback given to Sessione.con_dialoghi. The check is then made on an effect outside the dialog:
 * the role of a later login, the municipalities the municipality chooser offers, a released sheet
 * lock taken again, or the knowledge rows compared with the gis context they are read from. Each
 * test closes the program in a finally block, so the window is shut even when an assertion fails.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dordavel.Tests
{
    /// <summary>The dialogs of the Amministratore menu, each opened by its menu item.</summary>
    public class AmministrazioneTests
    {
        /// <summary>
        /// Flattens each row to its subitem texts joined by "|". SubItems[0] is the item's own
        /// text, so a row with text Z901 and a second column ALFATERRA becomes "Z901|ALFATERRA".
        /// This lets a whole list be compared as one string array.
        /// </summary>
        static List<string> righe(ListView l)
        {
            return l.Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))
                .ToList();
        }

        [Fact]
        public void a_role_assigned_by_the_admin_is_the_role_of_the_next_login()
        {
            Form1 f = Sessione.avvia(Sessione.login("admin", "admin"));
            // The process id makes the file name unique to this test run. The file carries
            // ruoli.tsv from the first session to the second one.
            string salvati = Path.Combine(Path.GetTempPath(), "dordavel_test_ruoli_" + System.Diagnostics.Process.GetCurrentProcess().Id);
            try
            {
                // After ROSSI is chosen, the role combo shows OPER, which is checked before it is
                // changed to R.UFF and saved.
                Sessione.con_dialoghi(() => Sessione.premi(f, "assegnaRuoloUtenteToolStripMenuItem_Click"), d =>
                {
                    Assert.IsType<frm_ruolo>(d);
                    Sessione.campo<ComboBox>(d, "cmbUtente").SelectedItem = "ROSSI";
                    ComboBox ruolo = Sessione.campo<ComboBox>(d, "cmbRuolo");
                    Assert.Equal("OPER", ruolo.SelectedItem);
                    ruolo.SelectedItem = "R.UFF";
                    Sessione.campo<Button>(d, "salva").PerformClick();
                });
                // The next session starts from fresh demo data: keep what the server wrote.
                File.Copy(Path.Combine(catasto.server.cartella_dati, "ruoli.tsv"), salvati, true);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }

            // The callback receives the login dialog of the new session. The saved roles are
            // written back before rossi logs in, so the login reads the role assigned above.
            Form1 g = Sessione.avvia(d =>
            {
                File.Copy(salvati, Path.Combine(catasto.server.cartella_dati, "ruoli.tsv"), true);
                Sessione.login("rossi", "rossi")(d);
            });
            try
            {
                // The R.UFF role is enough to make the Amministratore menu available.
                Assert.Equal("R.UFF", costanti.ruolo_utente);
                Assert.True(g.amministratoreToolStripMenuItem.Available);
            }
            finally
            {
                Sessione.chiudi_programma(g);
                // The temp file is deleted only here, after the second session has used it.
                File.Delete(salvati);
            }
        }

        [Fact]
        public void the_municipalities_assigned_to_a_user_are_those_of_scelta_comune()
        {
            Form1 f = Sessione.avvia(Sessione.login("admin", "admin"));
            try
            {
                Sessione.con_dialoghi(() => Sessione.premi(f, "assegnaComuniAUtenteToolStripMenuItem_Click"), d =>
                {
                    Assert.IsType<frm_associa_comune>(d);
                    Sessione.campo<ComboBox>(d, "cmbUtente").SelectedItem = "ADMIN";
                    Sessione.campo<ComboBox>(d, "cmbProvincia").SelectedItem = "PROVINCIA DEMO";
                    ListView comu = Sessione.campo<ListView>(d, "listaComu");
                    // For ADMIN, both demo municipalities of the province are listed and start
                    // checked. Unchecking the second one and saving leaves only ALFATERRA
                    // assigned.
                    Assert.Equal(new[] { "Z901|ALFATERRA", "Z902|BORGOBETA" }, righe(comu));
                    Assert.True(comu.Items.Cast<ListViewItem>().All(i => i.Checked));
                    comu.Items[1].Checked = false;
                    Sessione.campo<Button>(d, "salva").PerformClick();
                });

                List<string> comuni = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "comandi_lavora_c_Click"), d =>
                {
                    Sessione.campo<ListView>(d, "listaProv").Items[0].Selected = true;
                    // Processes pending window messages after the province is selected and before
                    // listaComu is read.
                    Application.DoEvents();
                    // SubItems[1] is the name column, the same second column that righe shows
                    // after the code.
                    comuni = Sessione.campo<ListView>(d, "listaComu").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();
                    d.Close();
                });
                Assert.Equal(new[] { "ALFATERRA" }, comuni);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void a_sheet_released_by_the_admin_can_be_taken_again()
        {
            Form1 f = Sessione.avvia(Sessione.login("admin", "admin"));
            try
            {
                // ROSSI holds the lock of ALFATERRA table 2 (id_foglio 2).
                Sessione.blocca(2, "ROSSI");

                List<string> prima = null, dopo = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "sbloccaFogliToolStripMenuItem_Click"), d =>
                {
                    Assert.IsType<frmSbloccaFog>(d);
                    ListView l = Sessione.campo<ListView>(d, "listaFogli");
                    prima = righe(l);
                    l.Items[0].Selected = true;
                    Sessione.campo<Button>(d, "sblocca").PerformClick();
                    dopo = righe(l);
                    d.Close();
                });
                // One locked sheet: id_foglio 2, ALFATERRA, sheet 13, held by ROSSI.
                Assert.Equal(new[] { "2|ALFATERRA|13|ROSSI" }, prima);
                // After sblocca, the list is empty because the only lock is gone.
                Assert.Empty(dopo);

                Sessione.con_dialoghi(() => Sessione.premi(f, "comandi_lavora_c_Click"), Sessione.scegli("ALFATERRA", 2, false));
                // Taking sheet 2 through the chooser now succeeds, and the admin's session holds
                // its lock.
                Assert.Equal(2, scelte_utente.id_foglio_locked);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void browse_knowledge_lists_the_rows_of_ll_know_params()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                List<string> elenco = null;
                Sessione.con_dialoghi(() => Sessione.premi(f, "browseKnowledgeToolStripMenuItem_Click"), d =>
                {
                    Assert.IsType<FormKnoledge>(d);
                    elenco = righe(Sessione.campo<ListView>(d, "listView1"));
                    d.Close();
                });

                // The expected rows are read straight from ll_know_params, in the dialog's column
                // order. The loop walks the recordset until rs_eof returns nonzero.
                List<string> attese = new List<string>();
                f.gis.context_set("ll_know_params");
                f.gis.rs_goto_begin();
                while (f.gis.rs_eof() == 0)
                {
                    attese.Add(string.Join("|", f.gis.rs_get_fl("codice"), f.gis.rs_get_fs("parametro"), f.gis.rs_get_fl("count"),
                        f.gis.rs_get_fl("min"), f.gis.rs_get_fl("max"), f.gis.rs_get_fl("avg")));
                    f.gis.rs_goto_next();
                }
                // Without this check, two empty lists would make the comparison below pass.
                Assert.NotEmpty(attese);
                Assert.Equal(attese, elenco);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }
    }
}
