/*
 * Two xUnit tests drive the main form through the Sessione helpers. One opens the demo sheet and
 * checks how many records each map layer holds. The other has sheet 1 locked at the first choice,
 * then unlocks it and presses the chooser's button1 to load it. Both close the program in finally,
 * even when an assertion fails.
 */
using System.Windows.Forms;
using Xunit;

namespace dordavel.Tests
{
    public class FoglioTests
    {
        [Fact]
        public void opening_a_sheet_loads_its_layers_from_the_server()
        {
            Form1 f = Sessione.foglio_aperto();
            try
            {
                Assert.Equal(1, scelte_utente.id_foglio);
                Assert.Equal(1, f.gis.context_count("ll_foglio"));
                Assert.Equal(4, f.gis.context_count("ll_particelle"));
                Assert.Equal(3, f.gis.context_count("ll_pcond"));
                Assert.Equal(4, f.gis.context_count("ll_sitisuolo"));
                Assert.Equal(1, f.gis.context_count("ll_siti_piante"));
                Assert.Equal(3, f.gis.context_count("ll_suolo"));
                Assert.Equal(2, f.gis.context_count("suolo_promiscuo"));
                Assert.Equal(4, f.gis.context_count("ll_qualita"));
                Assert.Equal(2, f.gis.context_count("ll_tare"));
                Assert.Equal(1, f.gis.context_count("ll_el_lin"));
                // The external soil count is only checked to be above zero.
                Assert.True(f.gis.context_count("ll_suolo_ext") > 0);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void a_refused_lock_keeps_the_chooser_open_and_the_next_choice_loads_the_sheet()
        {
            Form1 f = Sessione.avvia(Sessione.login("admin", "admin"));
            try
            {
                // Sheet 1 is locked under "ROSSI" before the chooser opens, so the first choice
                // meets the lock.
                Sessione.blocca(1, "ROSSI");
                bool aperto_dopo_rifiuto = false;
                Sessione.con_dialoghi(() => Sessione.premi(f, "comandi_lavora_c_Click"), d =>
                {
                    Sessione.scegli("ALFATERRA", 1, false)(d);
                    // The chooser's own loop runs between the two choices, as it does for a user.
                    d.BeginInvoke((MethodInvoker)delegate
                    {
                        // This is read inside the queued delegate, after the refusal, so it
                        // records whether the chooser stayed visible.
                        aperto_dopo_rifiuto = d.Visible;
                        // The lock is cleared before button1 is pressed, so this second choice can
                        // load the sheet.
                        Sessione.blocca(1, "");
                        Sessione.campo<Button>(d, "button1").PerformClick();
                    });
                });
                Assert.True(aperto_dopo_rifiuto);
                Assert.Equal(1, scelte_utente.id_foglio);
                // The same ll_suolo count as in the first test shows the sheet was loaded.
                Assert.Equal(3, f.gis.context_count("ll_suolo"));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }
    }
}
