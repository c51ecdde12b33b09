/*
 * Holds process-wide static settings and state that the other classes read and write directly,
 * with no instances created. costanti keeps the local folder paths, connection and user values,
 * and three shared Hashtables. scelte_utente keeps the currently chosen municipality, sheet and
 * related values. All of them start from the defaults set here, and any later assignment is seen
 * everywhere at once.
 */
using System;
using System.Collections;

namespace dordavel
{
    class costanti
    {
        public static int service_build_number = 9;



        public static int id_lavoro = 1;
        public static String nome_utente = "";
        public static String conn_name = "dordavel_new";
        public static String ruolo_utente = "";
        public static int id_indirizzo = 0;
        /// <summary>
        /// The path ends with a backslash, so file names can be appended directly. Program.Main
        /// creates this folder at startup if it is missing.
        /// </summary>
        public static String percorso_locale = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\dordavel\";
        public static String percorso_locale_orto = "";
        public static String percorso_locale_ecw = "";
        public static String percorso_locale_salvataggio_tmp = "";
        public static String percorso_locale_ecw_alt = "";
        public static String percorso_locale_known = "";
        public static String percorso_driver_ecw = "";
        /// <summary>
        /// This is a subfolder of percorso_locale, and Program.Main also creates it at startup.
        /// </summary>
        public static String percorso_cache = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\dordavel\cache\";
        /// <summary>
        /// Each table is created once here and never replaced in this code, so every caller shares
        /// the same instance.
        /// </summary>
        public static System.Collections.Hashtable codici_non_aggregano = new Hashtable();
        public static System.Collections.Hashtable codici_obbligo_dettagli = new Hashtable();
        public static System.Collections.Hashtable codici_coltura = new Hashtable();
        public static Boolean maxresolution=false;
        /// <summary>
        /// Request type of the sheet's data requests to the remote server.
        /// </summary>
        public static int dataset_type = 1;
        

    }

    class scelte_utente
    {
        public static bool work_esteso = false;
        public static String cod_nazionale="";
        public static int id_comune =0;
        public static int id_foglio = 0;
        public static int id_foglio_locked = 0;
        public static String comune = "";
        public static int tavola = 0;
        public static int foglio=0;
        public static String lavora_per_comune = "";
        public static String tmp_volo;
        public static int tmp_id_path;
        public static String admin_str1;
    }
}
