using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace dordavel.Tests
{
    /// <summary>
    /// Drives the program as an operator does: Form1 is created as Program creates it, and each
    /// modal window that opens meanwhile (a dialog, a message box) is answered by the next step.
    /// </summary>
    internal static class Sessione
    {
        public const BindingFlags tutti = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Texts of the message boxes answered by the last con_dialoghi.</summary>
        public static List<string> messaggi = new List<string>();

        /// <summary>A private field of a form (a control, a dialog it holds).</summary>
        public static T campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, tutti).GetValue(o);
        }

        /// <summary>The map control behind the program's gis, for clicks, drags and keys.</summary>
        public static lordeLix.meltetia_control mappa(Form1 f)
        {
            return (lordeLix.meltetia_control)f.gis.GetOcx();
        }

        /// <summary>Clicks on each vertex, then a double click on the last, as a drawing ends.</summary>
        public static void traccia(Form1 f, params double[] xy)
        {
            for (int i = 0; i + 2 < xy.Length; i += 2) mappa(f).clic_mappa(xy[i], xy[i + 1], 0);
            mappa(f).doppio_clic_mappa(xy[xy.Length - 2], xy[xy.Length - 1], 0);
        }

        /// <summary>Runs a private handler of a form as its menu item or button would.</summary>
        public static void premi(object o, string gestore)
        {
            o.GetType().GetMethod(gestore, tutti).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        /// <summary>
        /// Runs azione; every modal window that becomes visible meanwhile gets the next step, a
        /// message box with no step left is closed. Steps run on the UI thread, posted, so a step
        /// may open the next modal window.
        /// </summary>
        public static void con_dialoghi(Action azione, params Action<Form>[] passi)
        {
            Queue<Action<Form>> coda = new Queue<Action<Form>>(passi);
            // Windows already open belong to an outer con_dialoghi.
            HashSet<Form> gestiti = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f.Visible));
            messaggi.Clear();
            List<Exception> errori = new List<Exception>();
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                List<Form> aperti = Application.OpenForms.Cast<Form>().ToList();
                gestiti.RemoveWhere(f => !f.Visible || !aperti.Contains(f));
                foreach (Form f in aperti)
                {
                    if (!f.Visible || !f.Modal || gestiti.Contains(f)) continue;
                    gestiti.Add(f);
                    Action<Form> passo;
                    if (coda.Count > 0) passo = coda.Dequeue();
                    else passo = chiudi;
                    f.BeginInvoke((Action)(() =>
                    {
                        try { passo(f); }
                        catch (Exception e) { errori.Add(e); f.Close(); }
                    }));
                }
            };
            t.Start();
            try
            {
                azione();
            }
            finally
            {
                t.Stop();
                t.Dispose();
            }
            if (errori.Count > 0) throw new AggregateException(errori);
        }

        /// <summary>A step: remembers a message box's text, then closes the window.</summary>
        public static void chiudi(Form f)
        {
            if (!(f is FrmLogin) && f.GetType().Assembly != typeof(Form1).Assembly)
                messaggi.Add(testo(f));
            f.Close();
        }

        /// <summary>A step: answers a message box with its button of the given text.</summary>
        public static Action<Form> rispondi(string bottone)
        {
            return f =>
            {
                messaggi.Add(testo(f));
                Button b = tutti_i_controlli(f).OfType<Button>().First(c => c.Text.Replace("&", "") == bottone);
                b.PerformClick();
            };
        }

        public static IEnumerable<Control> tutti_i_controlli(Control c)
        {
            foreach (Control figlio in c.Controls)
            {
                yield return figlio;
                foreach (Control n in tutti_i_controlli(figlio)) yield return n;
            }
        }

        static string testo(Form f)
        {
            // Mono's message box draws its text itself and keeps it in a field.
            FieldInfo fi = f.GetType().GetField("msgbox_text", tutti);
            return fi != null ? (string)fi.GetValue(f) : f.Text;
        }

        /// <summary>The data server's files, fresh from the demo set, for each session.</summary>
        public static void dati_nuovi()
        {
            string origine = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catasto");
            string copia = Path.Combine(Path.GetTempPath(), "dordavel_test_catasto_" + System.Diagnostics.Process.GetCurrentProcess().Id);
            if (Directory.Exists(copia)) Directory.Delete(copia, true);
            Directory.CreateDirectory(copia);
            foreach (string f in Directory.GetFiles(origine))
                File.Copy(f, Path.Combine(copia, Path.GetFileName(f)));
            catasto.server.cartella_dati = copia;
        }

        /// <summary>Form1 as Program creates it, shown, with the login answered by passo_login.</summary>
        public static Form1 avvia(Action<Form> passo_login)
        {
            dati_nuovi();
            // A new process starts with these empty; Form1 fills them after each login.
            costanti.codici_coltura.Clear();
            costanti.codici_non_aggregano.Clear();
            costanti.codici_obbligo_dettagli.Clear();
            costanti.ruolo_utente = "";
            scelte_utente.id_foglio = 0;
            scelte_utente.id_foglio_locked = 0;
            scelte_utente.work_esteso = false;
            if (!Directory.Exists(costanti.percorso_locale)) Directory.CreateDirectory(costanti.percorso_locale);
            if (!Directory.Exists(costanti.percorso_cache)) Directory.CreateDirectory(costanti.percorso_cache);
            Form1 f = null;
            con_dialoghi(() =>
            {
                f = new Form1();
                f.Show();
                Application.DoEvents();
            }, passo_login);
            return f;
        }

        /// <summary>A login step: types user and password and presses Login.</summary>
        public static Action<Form> login(string utente, string password)
        {
            return f =>
            {
                campo<TextBox>(f, "txtNome").Text = utente;
                campo<TextBox>(f, "txtPass").Text = password;
                campo<Button>(f, "do_login").PerformClick();
            };
        }

        /// <summary>A step for scelta_comune: picks the province, the municipality and the sheet
        /// by its table number, then presses "Lavora" (per sheet or per municipality).</summary>
        public static Action<Form> scegli(string comune, int tavola, bool per_comune)
        {
            return f =>
            {
                ListView prov = campo<ListView>(f, "listaProv");
                prov.Items[0].Selected = true;
                Application.DoEvents();
                ListView comu = campo<ListView>(f, "listaComu");
                comu.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == comune).Selected = true;
                Application.DoEvents();
                ListView fogli = campo<ListView>(f, "listaFogli");
                fogli.Items.Cast<ListViewItem>().First(i => i.SubItems[0].Text == tavola.ToString()).Selected = true;
                campo<Button>(f, per_comune ? "button2" : "button1").PerformClick();
            };
        }

        /// <summary>Logs in as the demo ADMIN and opens the sheet of ALFATERRA, table 1.</summary>
        public static Form1 foglio_aperto()
        {
            Form1 f = avvia(login("admin", "admin"));
            con_dialoghi(() => premi(f, "comandi_lavora_c_Click"), scegli("ALFATERRA", 1, false));
            return f;
        }

        public static void chiudi_programma(Form1 f)
        {
            con_dialoghi(() => { f.Close(); f.Dispose(); });
        }

        /// <summary>Writes the user holding the lock of a sheet into the server's files.</summary>
        public static void blocca(int id_foglio, string utente)
        {
            string file = Path.Combine(catasto.server.cartella_dati, "fogli.tsv");
            string[] linee = File.ReadAllLines(file);
            int col = linee[0].Split('\t').ToList().IndexOf("bloccato");
            for (int i = 1; i < linee.Length; i++)
            {
                string[] celle = linee[i].Split('\t');
                if (celle[0] == id_foglio.ToString()) { celle[col] = utente; linee[i] = string.Join("\t", celle); }
            }
            File.WriteAllLines(file, linee);
        }
    }
}
