/*
 * Checks program startup and login. The main window opens the login dialog and a 15-entry layer
 * list. The prep_foto assembly's Main, reached by reflection, opens the same window. Login refuses
 * a wrong password and a user with no role, then accepts admin and sets the role and user name.
 * Login dialogs are handled in callbacks passed to Sessione.avvia and Sessione.con_dialoghi, and
 * the message boxes shown meanwhile are read from Sessione.messaggi.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace dordavel.Tests
{
    public class AvvioTests
    {
        [Fact]
        public void the_main_window_opens_with_its_layer_list_and_the_login()
        {
            bool login_aperto = false;
            // The callback only records that the first dialog is the login, then closes it without
            // logging in.
            Form1 f = Sessione.avvia(d => { login_aperto = d is FrmLogin; d.Close(); });
            try
            {
                Assert.True(login_aperto);
                CheckedListBox lista = Sessione.campo<CheckedListBox>(f, "list_layer");
                Assert.Equal(15, lista.Items.Count);
                Assert.Equal("Ortofoto", lista.Items[0].ToString());
                // With 15 entries, Count - 6 is index 9; that layer starts unchecked.
                Assert.False(lista.GetItemChecked(lista.Items.Count - 6));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void prep_foto_starts_the_same_main_window_with_its_login()
        {
            Sessione.dati_nuovi();
            // Main is private and static, so it is looked up with NonPublic | Static. It takes no
            // arguments, so it is invoked with null.
            MethodInfo main = Assembly.Load("prep_foto").GetType("prep_foto.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Form1 principale = null;
            Sessione.con_dialoghi(() => main.Invoke(null, null), d =>
            {
                Assert.IsType<FrmLogin>(d);
                d.Close();
                principale = Application.OpenForms.OfType<Form1>().First();
                // BeginInvoke queues the close on the window's message loop, so the form closes
                // after this callback has returned.
                principale.BeginInvoke((Action)principale.Close);
            });
            Assert.NotNull(principale);
            Assert.Equal(15, Sessione.campo<CheckedListBox>(principale, "list_layer").Items.Count);
        }

        [Fact]
        public void a_wrong_password_or_a_user_with_no_role_is_refused_and_the_right_one_gives_the_role()
        {
            // Cleared so that the "" check below cannot be satisfied or broken by a role left over
            // from an earlier test.
            costanti.ruolo_utente = "";
            Form1 f = Sessione.avvia(d =>
            {
                Sessione.con_dialoghi(() => Sessione.login("admin", "sbagliata")(d));
                Assert.Contains("Nome utente/password errata", Sessione.messaggi);
                Assert.Equal("", costanti.ruolo_utente);
                // ROSSI loses his roles: the server is closed, and the next login opens it again.
                string ruoli = Path.Combine(catasto.server.cartella_dati, "ruoli.tsv");
                // Drops every line that starts with ROSSI, which leaves him with no role.
                File.WriteAllLines(ruoli, File.ReadAllLines(ruoli).Where(l => !l.StartsWith("ROSSI")));
                Sessione.con_dialoghi(() => Sessione.login("rossi", "rossi")(d));
                Assert.Contains("L'utente indicato non ha un 'RUOLO' per questa applicazione.", Sessione.messaggi);
                // A refused login keeps the login window shown, so the next attempt can reuse it.
                Assert.True(d.Visible);
                Sessione.login("admin", "admin")(d);
                // A refused login leaves the window open: closed here, the role below is missing.
                if (costanti.ruolo_utente.Length == 0) d.Close();
            });
            try
            {
                Assert.Equal("ADMIN", costanti.ruolo_utente);
                Assert.Equal("ADMIN", costanti.nome_utente);
                // After a good login, the ll_cod_vari context has been filled.
                Assert.True(f.gis.context_count("ll_cod_vari") > 0);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }
    }
}
