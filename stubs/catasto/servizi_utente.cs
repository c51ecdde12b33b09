// Stand-in for the remote cadastral data server: login, code tables, the choice of the sheet
// (with its lock) and the services of the admin dialogs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace catasto
{
    static class servizi_utente
    {
        public static bool esegui(string servizio, lettore l, risposta r)
        {
            switch (servizio)
            {
                case "ruolo_utente":
                    {
                        string utente = l.stringa(false);
                        int lavoro = l.intero();
                        l.fine();
                        string ruolo = server.ruolo(utente, lavoro);
                        if (ruolo.Length > 0)
                        {
                            Dictionary<string, object> x = server.nuova();
                            x["ruolo"] = ruolo;
                            r.righe.Add(x);
                        }
                        return true;
                    }
                case "load_cod_utilizzo":
                    return tutta(l, r, "cod_vari", "COD_CLASSE=cod_classe:i,DESCRIZIONE=descrizione,STILE=stile,STILE_PIANTE=stile_piante,AGGREGALO=aggregalo:i,OBBLIGA_SPECIE=obbliga_specie:i");
                case "load_codici_promiscui":
                    return tutta(l, r, "codici_promiscui", "codice:i,DESCRIZIONE=descrizione");
                case "load_codici_estesi":
                    return tutta(l, r, "codici_estesi", "cod_refresh:i,cod_esteso:i,descrizione");
                case "elenco_voli":
                    return tutta(l, r, "voli", "id_path:i,volo");
                case "elenco_comuni":
                    return tutta(l, r, "comuni", "cf=cod_nazionale,ip=istatp:i,ic=istatc:i,sez,sigla,nome,prov=deno_prov,cfisc");
                case "get_id_indirizzo":
                    l.fine();
                    foreach (Dictionary<string, string> x in tabella.leggi("impostazioni").righe.Where(x => x["chiave"] == "id_indirizzo"))
                        r.righe.Add(server.riga(x, "id_indirizzo=valore:i", ' '));
                    return true;
                case "prov_utente":
                    {
                        string utente = l.stringa(false);
                        int lavoro = l.intero();
                        l.fine();
                        foreach (IGrouping<string, Dictionary<string, string>> g in comuni_utente(utente, lavoro).GroupBy(c => c["istatp"]).OrderBy(g => g.Key))
                        {
                            Dictionary<string, object> x = server.riga(g.First(), "istatp,deno_prov", ' ');
                            x["quanti_comuni"] = g.Count();
                            r.righe.Add(x);
                        }
                        return true;
                    }
                case "comu_utente_all":
                    {
                        string utente = l.stringa(false);
                        int lavoro = l.intero();
                        string istatp = l.stringa(false);
                        l.fine();
                        List<Dictionary<string, string>> voli = tabella.leggi("voli").righe;
                        foreach (Dictionary<string, string> c in comuni_utente(utente, lavoro).Where(c => tabella.uguale(c["istatp"], istatp)).OrderBy(c => c["nome"]))
                        {
                            Dictionary<string, object> x = server.riga(c, "istatc,nome,cod_nazionale,id_comune:i,id_sfondo:i,id_infra:i,VOLO_SFONDO,VOLO_INFRA,lavora_per_comune", ' ');
                            x["VOLO_SFONDO"] = volo(voli, c["id_sfondo"]);
                            x["VOLO_INFRA"] = volo(voli, c["id_infra"]);
                            r.righe.Add(x);
                        }
                        return true;
                    }
                case "fogli_comune_ut_np":
                    {
                        int comune = l.intero();
                        l.fine();
                        List<Dictionary<string, string>> particelle = tabella.leggi("particelle").righe;
                        foreach (Dictionary<string, string> f in tabella.leggi("fogli").righe.Where(f => server.id(f, "id_comune") == comune).OrderBy(f => server.id(f, "tavola")))
                        {
                            Dictionary<string, object> x = server.riga(f, "tavola:i,stato,id_foglio:i,nota,lavoro_bo:i,foglio:i,utente_lavo,data_lavo,dataesteso," +
                                "DATA_QUALITA=data_qualita,UTENTE_QUALITA=utente_qualita,NOTE_QUALITA=note_qualita", ' ');
                            if (f["bloccato"].Length > 0)
                                x["utente_lavo"] = f["bloccato"];
                            x["particelle"] = particelle.Count(p => p["id_foglio"] == f["id_foglio"]);
                            r.righe.Add(x);
                        }
                        return true;
                    }
                case "seleziona_foglio":
                    {
                        int comune = l.intero();
                        int tavola = l.intero();
                        string utente = l.stringa(false);
                        int precedente = l.intero();
                        l.fine();
                        if (!tabella.leggi("utenti_comuni").righe.Any(x => tabella.uguale(x["nome_utente"], utente) && server.id(x, "id_comune") == comune))
                            throw new errore_servizio("Il comune non e' assegnato all'utente " + utente);
                        tabella fogli = tabella.leggi("fogli");
                        Dictionary<string, string> f = fogli.righe.FirstOrDefault(x => server.id(x, "id_comune") == comune && server.id(x, "tavola") == tavola);
                        if (f == null)
                            throw new errore_servizio("Foglio inesistente: comune " + comune + ", tavola " + tavola);
                        if (f["bloccato"].Length > 0 && !tabella.uguale(f["bloccato"], utente))
                            throw new errore_servizio("Foglio in lavorazione dall'utente " + f["bloccato"]);
                        foreach (Dictionary<string, string> x in fogli.righe.Where(x => precedente > 0 && server.id(x, "id_foglio") == precedente && x != f))
                            if (tabella.uguale(x["bloccato"], utente))
                                x["bloccato"] = "";
                        f["bloccato"] = utente.ToUpperInvariant();
                        fogli.scrivi();
                        Dictionary<string, object> y = server.nuova();
                        y["id_foglio"] = server.id(f, "id_foglio");
                        r.righe.Add(y);
                        return true;
                    }
                case "sblocco_foglio":
                    {
                        int id_foglio = l.intero();
                        string utente = l.stringa(false);
                        l.fine();
                        tabella fogli = tabella.leggi("fogli");
                        Dictionary<string, string> f = fogli.righe.FirstOrDefault(x => server.id(x, "id_foglio") == id_foglio);
                        if (f == null)
                            throw new errore_servizio("Foglio inesistente: " + id_foglio);
                        if (f["bloccato"].Length > 0)
                        {
                            if (!tabella.uguale(f["bloccato"], utente) && !server.e_admin(utente))
                                throw new errore_servizio("Il foglio e' bloccato dall'utente " + f["bloccato"]);
                            f["bloccato"] = "";
                            fogli.scrivi();
                        }
                        return true;
                    }
                case "fogli_bloccati":
                    {
                        l.fine();
                        List<Dictionary<string, string>> comuni = tabella.leggi("comuni").righe;
                        foreach (Dictionary<string, string> f in tabella.leggi("fogli").righe.Where(f => f["bloccato"].Length > 0))
                        {
                            Dictionary<string, object> x = server.riga(f, "id_foglio:i,comune,foglio:i,utente_lavo=bloccato", ' ');
                            Dictionary<string, string> c = comuni.FirstOrDefault(k => k["id_comune"] == f["id_comune"]);
                            x["comune"] = c == null ? "" : c["nome"];
                            r.righe.Add(x);
                        }
                        return true;
                    }
                case "elenco_utenti":
                    {
                        int lavoro = l.intero();
                        l.fine();
                        foreach (Dictionary<string, string> u in tabella.leggi("utenti").righe)
                        {
                            Dictionary<string, object> x = server.nuova();
                            x["nome_utente"] = u["nome_utente"];
                            x["ruolo"] = server.ruolo(u["nome_utente"], lavoro);
                            r.righe.Add(x);
                        }
                        return true;
                    }
                case "assegna_ruolo":
                    {
                        string utente = l.stringa(false);
                        int lavoro = l.intero();
                        string ruolo = l.stringa(true).Trim().ToUpperInvariant();
                        l.fine();
                        utente = utente_esistente(utente);
                        tabella ruoli = tabella.leggi("ruoli");
                        ruoli.righe.RemoveAll(x => tabella.uguale(x["nome_utente"], utente) && server.id(x, "id_lavoro") == lavoro);
                        if (ruolo.Length > 0)
                            ruoli.aggiungi("nome_utente", utente, "id_lavoro", lavoro, "ruolo", ruolo);
                        ruoli.scrivi();
                        return true;
                    }
                case "comuni_utente":
                    {
                        string utente = l.stringa(false);
                        int lavoro = l.intero();
                        l.fine();
                        foreach (Dictionary<string, string> c in comuni_utente(utente, lavoro))
                            r.righe.Add(server.riga(c, "cf=cod_nazionale", ' '));
                        return true;
                    }
                case "associa_comuni":
                    {
                        string utente = l.stringa(false);
                        int lavoro = l.intero();
                        List<Dictionary<string, string>> comuni = tabella.leggi("comuni").righe;
                        List<string> scelti = new List<string>();
                        while (l.carattere() == 1)
                        {
                            string cf = l.stringa(false);
                            Dictionary<string, string> c = comuni.FirstOrDefault(x => tabella.uguale(x["cod_nazionale"], cf));
                            if (c == null)
                                throw new errore_servizio("Comune inesistente: " + cf);
                            if (!scelti.Contains(c["id_comune"]))
                                scelti.Add(c["id_comune"]);
                        }
                        l.fine();
                        utente = utente_esistente(utente);
                        tabella uc = tabella.leggi("utenti_comuni");
                        uc.righe.RemoveAll(x => tabella.uguale(x["nome_utente"], utente) && server.id(x, "id_lavoro") == lavoro);
                        foreach (string c in scelti)
                            uc.aggiungi("nome_utente", utente, "id_lavoro", lavoro, "id_comune", c);
                        uc.scrivi();
                        return true;
                    }
            }
            return false;
        }

        /// <summary>Answers every row of a code table (a service with no parameters).</summary>
        static bool tutta(lettore l, risposta r, string file, string campi)
        {
            l.fine();
            foreach (Dictionary<string, string> x in tabella.leggi(file).righe)
                r.righe.Add(server.riga(x, campi, ' '));
            return true;
        }

        static string volo(List<Dictionary<string, string>> voli, string id_path)
        {
            Dictionary<string, string> v = voli.FirstOrDefault(x => x["id_path"] == id_path.Trim());
            return v == null ? "" : v["volo"];
        }

        static string utente_esistente(string utente)
        {
            Dictionary<string, string> u = tabella.leggi("utenti").righe.FirstOrDefault(x => tabella.uguale(x["nome_utente"], utente));
            if (u == null)
                throw new errore_servizio("Utente inesistente: " + utente);
            return u["nome_utente"];
        }

        /// <summary>The municipalities (rows of comuni) a user may work on in a work year.</summary>
        static List<Dictionary<string, string>> comuni_utente(string utente, int lavoro)
        {
            HashSet<string> id = new HashSet<string>(tabella.leggi("utenti_comuni").righe
                .Where(x => tabella.uguale(x["nome_utente"], utente) && server.id(x, "id_lavoro") == lavoro)
                .Select(x => x["id_comune"].Trim()));
            return tabella.leggi("comuni").righe.Where(c => id.Contains(c["id_comune"].Trim())).ToList();
        }
    }
}
