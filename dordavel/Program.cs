/*
 * Sets up Windows Forms rendering, makes sure the local and cache folders exist, and then runs
 * Form1 on the STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace dordavel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

           

            // Both folders are created before Form1 starts, so any code that writes into them
            // finds them already there.
            if (!System.IO.Directory.Exists(costanti.percorso_locale))
            {
                System.IO.Directory.CreateDirectory(costanti.percorso_locale);
            }

            if (!System.IO.Directory.Exists(costanti.percorso_cache))
            {
                System.IO.Directory.CreateDirectory(costanti.percorso_cache);
            }

           
          

            Application.Run(new Form1());
        }

        


    }
}
