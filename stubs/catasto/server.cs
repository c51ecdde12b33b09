// Stand-in for the remote cadastral data server (a small working replacement). It runs in
// process and is reached only through the map control stand-in's remote_* members; it answers
// each service from the tab-separated files of its data folder, filtering them by the request's
// parameters, and rewrites those files for the services that write.
//
// Data design (folder cartella_dati, "catasto" beside the exe; sources in stubs/catasto/data):
//   every file is UTF-8, a header line of column names, then one row a line, cells separated by
//   a tab. An empty cell is an empty string (or null for a number). Geometry is the column
//   "geometria": "x y" pairs separated by ",", the rings of a polygon by ";" (first the shell,
//   then the holes), the parts of a multi geometry by "|" (a multipoint is "x y|x y|...").
//   Coordinates are metres in a local system.
//   utenti          nome_utente, password                       (login)
//   ruoli           nome_utente, id_lavoro, ruolo               (ADMIN, R.UFF, OPER; one a user and work year)
//   utenti_comuni   nome_utente, id_lavoro, id_comune           (what a user may work on)
//   comuni          id_comune, istatp, deno_prov, sigla, istatc, nome, cod_nazionale, sez, cfisc,
//                   lavora_per_comune (Y/N), id_sfondo, id_infra (photo flights, 0 none)
//   voli            id_path, volo                               (photo flights)
//   impostazioni    chiave, valore                              (id_indirizzo)
//   fogli           id_foglio, id_comune, tavola, foglio, stato (I L S R B), nota, lavoro_bo,
//                   utente_lavo, data_lavo, dataesteso, data_qualita, utente_qualita, note_qualita,
//                   bloccato (user holding the lock, empty when free), geometria (boundary)
//   particelle      id_foglio, particella, sub, geometria
//   pcond           id_foglio, particella, sub, cuaa            (holdings' parcels)
//   sitisuolo       id_foglio, particella, sub, cod_classe, geometria   (SIAN soil)
//   piante          id_foglio, particella, sub, cod_classe, geometria   (SIAN plants, multipoints)
//   suolo           id_foglio, id_suolo, prog_suolo, codice, attendibilita, corine, geometria
//   promiscui       id_foglio, prog_suolo, codice               (prog_suolo of the parent soil polygon)
//   tare            id_foglio, id_tara, geometria (point)
//   el_lin          id_foglio, id_elemento, geometria (line)
//   qualita         id_foglio, prog_punto, tipo (O origin, D destination), utente, geometria (point)
//   suolo_esterno   id_suolo, id_foglio, id_lavoro, codice, geometria (soil of neighbouring work)
//   cod_vari        cod_classe, descrizione, stile, stile_piante, aggregalo, obbliga_specie
//   codici_promiscui codice, descrizione;  codici_estesi cod_refresh, cod_esteso, descrizione
//   cxf             id_cxf, id_foglio, tipo (P parcel, E building), particella, sub, prog_edi, geometria (CXF coordinates)
//   cxf_calib       id_cxf, id_foglio, ox1, oy1, dx1, dy1, ... ox3, oy3, dx3, dy3 (o map points, d CXF points)
//   clc_iv          label, geometria (polygons);  ifni  label, geometria (multipoints)
//   unar            pkid_unar, id_foglio, particella, sub, unar, tipo_unar, area, ... (columns of the
//                   layer "unita"; those not in the file answer null)
//   know            id_foglio, id_suolo, codice, parametro, valore (colour statistics of soil polygons)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NetTopologySuite.Geometries;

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

        static readonly object blocco = new object();
        static readonly CultureInfo ci = CultureInfo.InvariantCulture;

        /// <summary>remote_server_open: 1, the server always answers (a missing data file fails the services).</summary>
        public static int apri(string parametri)
        {
            return 1;
        }

        /// <summary>remote_register_connection: 2 for a known user and password, 1 otherwise.</summary>
        public static int registra_connessione(string connection_name, string parametri)
        {
            Dictionary<string, string> p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string kv in (parametri ?? "").Split(';'))
            {
                int i = kv.IndexOf('=');
                if (i > 0)
                    p[kv.Substring(0, i).Trim()] = kv.Substring(i + 1);
            }
            string user, pass;
            if (!p.TryGetValue("user", out user) || !p.TryGetValue("pass", out pass))
                return 1;
            lock (blocco)
            {
                try
                {
                    return tabella.leggi("utenti").righe.Any(r => tabella.uguale(r["nome_utente"], user) && r["password"] == pass) ? 2 : 1;
                }
                catch (errore_servizio)
                {
                    return 1;
                }
            }
        }

        /// <summary>Runs a service with the parameters of its bin store, in order.</summary>
        public static risposta esegui(string servizio, List<object> parametri, string call_parameters)
        {
            risposta r = new risposta();
            lock (blocco)
            {
                try
                {
                    lettore l = new lettore(parametri);
                    if (!servizi_foglio.esegui(servizio ?? "", l, call_parameters ?? "", r) &&
                        !servizi_utente.esegui(servizio ?? "", l, r))
                        throw new errore_servizio("Servizio sconosciuto: " + servizio);
                }
                catch (Exception e)
                {
                    // a remote error, never an exception in the caller
                    r.success = false;
                    r.db_error = e is errore_servizio ? "1" : "2";
                    r.db_error_text = e is errore_servizio ? e.Message : servizio + ": " + e.GetType().Name + ": " + e.Message;
                    r.righe.Clear();
                }
            }
            return r;
        }

        // ---- helpers shared by the services ----

        internal static Dictionary<string, object> nuova()
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A row from a data row. campi: "name", "name:i" (int), "name:d" (double), "name=column"
        /// (another column); a name the file lacks answers null. tipo: the geometry kind, or ' '.
        /// </summary>
        internal static Dictionary<string, object> riga(Dictionary<string, string> dati, string campi, char tipo)
        {
            Dictionary<string, object> r = nuova();
            foreach (string campo in campi.Split(','))
            {
                string nome = campo, sorgente, t = "";
                int i = nome.IndexOf(':');
                if (i > 0) { t = nome.Substring(i + 1); nome = nome.Substring(0, i); }
                i = nome.IndexOf('=');
                sorgente = nome;
                if (i > 0) { sorgente = nome.Substring(i + 1); nome = nome.Substring(0, i); }
                string v;
                if (!dati.TryGetValue(sorgente, out v))
                    r[nome] = null;
                else if (t == "i")
                    r[nome] = v.Trim().Length == 0 ? (object)null : int.Parse(v.Trim(), ci);
                else if (t == "d")
                    r[nome] = v.Trim().Length == 0 ? (object)null : double.Parse(v.Trim(), ci);
                else
                    r[nome] = v;
            }
            if (tipo != ' ')
                r["geometria"] = geometria.leggi(dati["geometria"], tipo);
            return r;
        }

        internal static int id(Dictionary<string, string> r, string colonna)
        {
            return tabella.intero(r[colonna]);
        }

        internal static string adesso()
        {
            return DateTime.Now.ToString("dd/MM/yyyy HH:mm", ci);
        }

        /// <summary>The user's role for a work year ("" when none).</summary>
        internal static string ruolo(string nome_utente, int id_lavoro)
        {
            Dictionary<string, string> r = tabella.leggi("ruoli").righe.FirstOrDefault(x =>
                tabella.uguale(x["nome_utente"], nome_utente) && id(x, "id_lavoro") == id_lavoro);
            return r == null ? "" : r["ruolo"];
        }

        internal static bool e_admin(string nome_utente)
        {
            return tabella.leggi("ruoli").righe.Any(x => tabella.uguale(x["nome_utente"], nome_utente) && x["ruolo"] == "ADMIN");
        }
    }
}
