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
            Form1 f = Sessione.avvia(d => { login_aperto = d is FrmLogin; d.Close(); });
            try
            {
                Assert.True(login_aperto);
                CheckedListBox lista = Sessione.campo<CheckedListBox>(f, "list_layer");
                Assert.Equal(15, lista.Items.Count);
                Assert.Equal("Ortofoto", lista.Items[0].ToString());
                Assert.False(lista.GetItemChecked(lista.Items.Count - 6));
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }

        [Fact]
        public void a_wrong_password_is_refused_and_the_right_one_gives_the_role()
        {
            costanti.ruolo_utente = "";
            Form1 f = Sessione.avvia(d =>
            {
                Sessione.con_dialoghi(() => Sessione.login("admin", "sbagliata")(d));
                Assert.Contains("Nome utente/password errata", Sessione.messaggi);
                Assert.Equal("", costanti.ruolo_utente);
                Sessione.login("admin", "admin")(d);
            });
            try
            {
                Assert.Equal("ADMIN", costanti.ruolo_utente);
                Assert.Equal("ADMIN", costanti.nome_utente);
                Assert.True(f.gis.context_count("ll_cod_vari") > 0);
            }
            finally
            {
                Sessione.chiudi_programma(f);
            }
        }
    }
}
