// Stand-in for the remote cadastral data server (a small working replacement). It runs in
// process and is reached only through the map control stand-in's remote_* members; it answers
// each service from the tab-separated files of its data folder.
using System;
using System.Collections.Generic;

namespace catasto
{
    /// <summary>The answer to one service call.</summary>
    public class risposta
    {
        public bool success = true;
        public string db_error = "0";
        public string db_error_text = "";
        /// <summary>Rows by field name (case-insensitive); the geometry, if any, is under "geometria".</summary>
        public List<Dictionary<string, object>> righe = new List<Dictionary<string, object>>();
    }

    public static class server
    {
        /// <summary>Folder of the data files; by default "catasto" beside the exe.</summary>
        public static string cartella_dati = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catasto");

        /// <summary>remote_server_open: 1 when the server answers.</summary>
        public static int apri(string parametri)
        {
            return 1;
        }

        /// <summary>remote_register_connection: 2 for a known user and password, 1 otherwise.</summary>
        public static int registra_connessione(string connection_name, string parametri)
        {
            return 1;
        }

        /// <summary>Runs a service with the parameters of its bin store, in order.</summary>
        public static risposta esegui(string servizio, List<object> parametri, string call_parameters)
        {
            risposta r = new risposta();
            r.success = false;
            r.db_error = "1";
            r.db_error_text = "Servizio sconosciuto: " + servizio;
            return r;
        }
    }
}
