/*
 * Holds static values shared across the program through the class itself, with no instances; the
 * two folder paths are built once from the user's application-data folder.
 */
namespace prep_foto
{
    class costanti
    {
        public static int id_lavoro = 1;
        public static string nome_utente = "";
        public static string ruolo_utente = "";
        public static int id_indirizzo = 0;
        public static string coverageCorrente;
        public static string percorso_locale = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\dordavel\\";
        /// <summary>
        /// Lies inside the percorso_locale folder, and both paths end with a backslash so file
        /// names can be appended directly.
        /// </summary>
        public static string percorso_cache = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\dordavel\\cache\\";
        public static string percorso_locale_orto = "";
    }
}
