using System;
using System.Windows.Forms;

namespace prep_foto
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must run before the first form is created, otherwise Windows Forms
            // throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // CreateDirectory makes any missing parent folders and does nothing when the folder
            // already exists, so the checks only skip a needless call.
            if (!System.IO.Directory.Exists(costanti.percorso_locale))
            { System.IO.Directory.CreateDirectory(costanti.percorso_locale); } //Verifica presenza cartella locale, se non presente la crea
            if (!System.IO.Directory.Exists(costanti.percorso_cache))
            { System.IO.Directory.CreateDirectory(costanti.percorso_cache); } //Verifica presenza cartella locale cache, se non presente la crea



            Application.Run(new dordavel.Form1());
        }
    }
}
