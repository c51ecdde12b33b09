// Stand-in for the remote cadastral data server: the services of a sheet (load, save, queries,
// knowledge, orthophoto settings and tiles).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NetTopologySuite.Geometries;

namespace catasto
{
    static class servizi_foglio
    {
        static readonly CultureInfo ci = CultureInfo.InvariantCulture;

        // service -> file, geometry kind (' ' none), fields, tipo filter (qualita)
        static readonly Dictionary<string, string[]> strati = new Dictionary<string, string[]>
        {
            { "grafica_foglio", new[] { "fogli", "A", "id_foglio_siti=id_foglio:i", "" } },
            { "part_graf_foglio", new[] { "particelle", "A", "particella,sub,condotta,has_suolo", "" } },
            { "part_cond_foglio", new[] { "pcond", " ", "particella,sub,cuaa", "" } },
            { "load_suolo", new[] { "suolo", "A", "id_suolo:i,prog_suolo:i,codice:i,attendibilita:i,corine," +
                "ar,ag,ab,sr,sg,sb,irar,irag,irab,irsr,irsg,irsb,orto,para,line,dsm", "" } },
            { "suol_graf_foglio", new[] { "sitisuolo", "A", "particella,sub,cod_classe:i", "" } },
            { "pian_graf_foglio", new[] { "piante", "M", "particella,sub,cod_classe:i", "" } },
            { "load_promiscui", new[] { "promiscui", " ", "prog_suolo:i,codice:i", "" } },
            { "punti_qualita_dest", new[] { "qualita", "P", "prog_punto:i,tipo", "D" } },
            { "punti_qualita_orig", new[] { "qualita", "P", "prog_punto:i,tipo", "O" } },
            { "load_tara", new[] { "tare", "P", "id_tara:i", "" } },
            { "load_el_lin", new[] { "el_lin", "L", "id_elemento:i", "" } },
        };

        static readonly string[] con_all = { "grafica_foglio", "part_graf_foglio", "part_cond_foglio", "load_suolo", "suol_graf_foglio", "pian_graf_foglio" };

        // knowledge parameter -> ll_suolo field
        static readonly Dictionary<string, string> parametri_know = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "O1R", "ar" }, { "O1G", "ag" }, { "O1B", "ab" }, { "O1SR", "sr" }, { "O1SG", "sg" }, { "O1SB", "sb" },
            { "O2R", "irar" }, { "O2G", "irag" }, { "O2B", "irab" }, { "O2SR", "irsr" }, { "O2SG", "irsg" }, { "O2SB", "irsb" },
            { "PARA", "para" }, { "ORTO", "orto" }, { "LINE", "line" }, { "DSM", "dsm" },
        };

        const string campi_unita = "pkid_unar long,particella varchar2(5),sub varchar2(3),unar long,tipo_unar long,area long,sesto_su_fila long," +
            "sesto_tra_file long,num_ceppi long,anno_impi long,forma_all varchar2(2),flag_irri long,cod_dest_prod long,cod_tipo_colt long," +
            "cod_varieta varchar2(3),cod_tipo_vari long,num_pian_prod long,num_altre long,campagna long,cod_tipo_vign long,tipo_impi long," +
            "iden_regi varchar2(2),supplementari long,meccanizzabile long,giacitura long,roccia varchar2(1),scheletro long," +
            "stato_vegetativo varchar2(1),potatura varchar2(1),giudizio varchar2(1),dim_chioma_cm long,eta_impi varchar2(1)";

        public static bool esegui(string servizio, lettore l, string call_parameters, risposta r)
        {
            string base_nome = servizio.EndsWith("_all") ? servizio.Substring(0, servizio.Length - 4) : servizio;
            if (strati.ContainsKey(servizio) || (base_nome != servizio && con_all.Contains(base_nome)))
            {
                carica_strato(base_nome, base_nome != servizio, l, r);
                return true;
            }
            switch (servizio)
            {
                case "load_suolo_esterno_all":
                case "load_suolo_esterno_ext2":
                    suolo_esterno(servizio.EndsWith("_all"), l, r);
                    return true;
                case "part_graf_cxf_idst":
                case "edi_graf_cxf":
                case "calib_cxf":
                    {
                        int id = id_foglio(tabella.leggi("fogli"), l.intero(), l.intero());
                        l.fine();
                        if (servizio == "calib_cxf")
                        {
                            foreach (Dictionary<string, string> x in tabella.leggi("cxf_calib").righe.Where(x => server.id(x, "id_foglio") == id))
                                r.righe.Add(server.riga(x, "id_cxf:i,ox1:d,oy1:d,dx1:d,dy1:d,ox2:d,oy2:d,dx2:d,dy2:d,ox3:d,oy3:d,dx3:d,dy3:d", ' '));
                            return true;
                        }
                        bool edifici = servizio == "edi_graf_cxf";
                        foreach (Dictionary<string, string> x in tabella.leggi("cxf").righe.Where(x => server.id(x, "id_foglio") == id && x["tipo"] == (edifici ? "E" : "P")))
                            r.righe.Add(server.riga(x, edifici ? "particella,sub,prog_edi:i,id_cxf:i" : "particella,sub,id_cxf:i", 'A'));
                        return true;
                    }
                case "set_ortofoto_sfondo":
                case "set_ortofoto_infra":
                    {
                        int id_foto = l.intero();
                        int comune = l.intero();
                        l.fine();
                        if (!tabella.leggi("voli").righe.Any(x => server.id(x, "id_path") == id_foto))
                            throw new errore_servizio("Volo inesistente: " + id_foto);
                        tabella comuni = tabella.leggi("comuni");
                        Dictionary<string, string> c = comuni.righe.FirstOrDefault(x => server.id(x, "id_comune") == comune);
                        if (c == null)
                            throw new errore_servizio("Comune inesistente: " + comune);
                        c[servizio.EndsWith("infra") ? "id_infra" : "id_sfondo"] = id_foto.ToString(ci);
                        comuni.scrivi();
                        return true;
                    }
                case "info_suolo":
                    info_suolo(l, r);
                    return true;
                case "comune_from_idfoglio":
                    {
                        int id = l.intero();
                        l.fine();
                        Dictionary<string, string> f = tabella.leggi("fogli").righe.FirstOrDefault(x => server.id(x, "id_foglio") == id);
                        if (f != null)
                        {
                            Dictionary<string, string> c = comune(f);
                            Dictionary<string, object> x = server.nuova();
                            x["descrizione"] = c["nome"] + " (" + c["sigla"] + ") foglio " + f["foglio"];
                            r.righe.Add(x);
                        }
                        return true;
                    }
                case "get_ifni":
                case "get_clciv":
                    {
                        Geometry box = geometria.fabbrica.ToGeometry(l.box());
                        l.fine();
                        char tipo = servizio == "get_ifni" ? 'M' : 'A';
                        foreach (Dictionary<string, string> x in tabella.leggi(servizio == "get_ifni" ? "ifni" : "clc_iv").righe)
                        {
                            Dictionary<string, object> y = server.riga(x, "label", tipo);
                            if (((Geometry)y["geometria"]).Intersects(box))
                                r.righe.Add(y);
                        }
                        return true;
                    }
                case "load_unars":
                    load_unars(l, r);
                    return true;
                case "segnala_bo":
                    {
                        int id = l.intero();
                        string nota = l.stringa(true);
                        string utente = l.stringa(false);
                        l.fine();
                        tabella fogli = tabella.leggi("fogli");
                        Dictionary<string, string> f = foglio(fogli, id);
                        controlla_blocco(f, utente);
                        f["lavoro_bo"] = "1";
                        if (nota.Length > 0)
                            f["nota"] = nota;
                        fogli.scrivi();
                        return true;
                    }
                case "salva_foglio":
                    salva_foglio(l);
                    return true;
                case "know_scrivi_parametri":
                    know_scrivi(l);
                    return true;
                case "know_leggi_parametri":
                    know_leggi(l, r);
                    return true;
                case "raster":
                    raster(l, call_parameters);
                    return true;
            }
            return false;
        }

        // ---- sheets ----

        static Dictionary<string, string> foglio(tabella fogli, int id)
        {
            Dictionary<string, string> f = fogli.righe.FirstOrDefault(x => server.id(x, "id_foglio") == id);
            if (f == null)
                throw new errore_servizio("Foglio inesistente: " + id);
            return f;
        }

        /// <summary>The sheet of a municipality with a given table number.</summary>
        static int id_foglio(tabella fogli, int comune, int tavola)
        {
            Dictionary<string, string> f = fogli.righe.FirstOrDefault(x => server.id(x, "id_comune") == comune && server.id(x, "tavola") == tavola);
            if (f == null)
                throw new errore_servizio("Foglio inesistente: comune " + comune + ", tavola " + tavola);
            return server.id(f, "id_foglio");
        }

        /// <summary>Every sheet of a municipality (worked as a whole); the table must be one of them.</summary>
        static HashSet<int> fogli_comune(tabella fogli, int comune, int tavola)
        {
            id_foglio(fogli, comune, tavola);
            return new HashSet<int>(fogli.righe.Where(x => server.id(x, "id_comune") == comune).Select(x => server.id(x, "id_foglio")));
        }

        static Dictionary<string, string> comune(Dictionary<string, string> f)
        {
            return tabella.leggi("comuni").righe.First(c => c["id_comune"] == f["id_comune"]);
        }

        static void controlla_blocco(Dictionary<string, string> f, string utente)
        {
            if (f["bloccato"].Length > 0 && !tabella.uguale(f["bloccato"], utente))
                throw new errore_servizio("Il foglio " + f["foglio"] + " e' bloccato dall'utente " + f["bloccato"]);
        }

        static void carica_strato(string nome, bool tutto_comune, lettore l, risposta r)
        {
            string[] s = strati[nome];
            tabella fogli = tabella.leggi("fogli");
            HashSet<int> insieme;
            if (tutto_comune && nome == "pian_graf_foglio" && l.rimasti == 1)
            {
                // the caller sends the sheet id to the _all variant: its municipality is meant
                Dictionary<string, string> f = foglio(fogli, l.intero());
                insieme = fogli_comune(fogli, server.id(f, "id_comune"), server.id(f, "tavola"));
            }
            else if (tutto_comune)
                insieme = fogli_comune(fogli, l.intero(), l.intero());
            else if (nome == "grafica_foglio")
                insieme = new HashSet<int> { id_foglio(fogli, l.intero(), l.intero()) };
            else
                insieme = new HashSet<int> { server.id(foglio(fogli, l.intero()), "id_foglio") };
            l.fine();

            Dictionary<int, List<Dictionary<string, string>>> know = null;
            if (nome == "load_suolo")
                know = tabella.leggi("know").righe.GroupBy(x => server.id(x, "id_suolo")).ToDictionary(g => g.Key, g => g.ToList());
            foreach (Dictionary<string, string> x in tabella.leggi(s[0]).righe)
            {
                if (!insieme.Contains(server.id(x, "id_foglio")) || (s[3].Length > 0 && x["tipo"] != s[3]))
                    continue;
                Dictionary<string, object> y = server.riga(x, s[2], s[1][0]);
                if (know != null)
                {
                    List<Dictionary<string, string>> k;
                    if (know.TryGetValue(server.id(x, "id_suolo"), out k))
                        foreach (Dictionary<string, string> p in k.Where(p => parametri_know.ContainsKey(p["parametro"])))
                            y[parametri_know[p["parametro"]]] = server.id(p, "valore");
                }
                r.righe.Add(y);
            }
        }

        /// <summary>Soil of the work year drawn near the worked area (within 100 m) but outside it.</summary>
        static void suolo_esterno(bool tutto_comune, lettore l, risposta r)
        {
            tabella fogli = tabella.leggi("fogli");
            HashSet<int> insieme;
            int lavoro;
            if (tutto_comune)
            {
                int c1 = l.intero(), c2 = l.intero();
                lavoro = l.intero();
                l.fine();
                if (c1 != c2)
                    throw new errore_servizio("Parametri errati: il comune va indicato due volte");
                insieme = new HashSet<int>(fogli.righe.Where(x => server.id(x, "id_comune") == c1).Select(x => server.id(x, "id_foglio")));
                if (insieme.Count == 0)
                    throw new errore_servizio("Comune senza fogli: " + c1);
            }
            else
            {
                int f1 = l.intero();
                lavoro = l.intero();
                int f2 = l.intero();
                l.fine();
                if (f1 != f2)
                    throw new errore_servizio("Parametri errati: il foglio va indicato due volte");
                insieme = new HashSet<int> { server.id(foglio(fogli, f1), "id_foglio") };
            }
            Geometry area = geometria.fabbrica.BuildGeometry(fogli.righe.Where(x => insieme.Contains(server.id(x, "id_foglio")))
                .Select(x => geometria.leggi(x["geometria"], 'A')).ToList()).Union();
            foreach (Dictionary<string, string> x in tabella.leggi("suolo_esterno").righe)
            {
                if (server.id(x, "id_lavoro") != lavoro || insieme.Contains(server.id(x, "id_foglio")))
                    continue;
                Dictionary<string, object> y = server.riga(x, "codice:i,id_suolo:i", 'A');
                if (((Geometry)y["geometria"]).IsWithinDistance(area, 100))
                    r.righe.Add(y);
            }
        }

        static void info_suolo(lettore l, risposta r)
        {
            int id = l.intero();
            l.fine();
            Dictionary<string, string> s = tabella.leggi("suolo_esterno").righe.Concat(tabella.leggi("suolo").righe)
                .FirstOrDefault(x => server.id(x, "id_suolo") == id);
            if (s == null)
                return;
            Dictionary<string, string> f = foglio(tabella.leggi("fogli"), server.id(s, "id_foglio"));
            Dictionary<string, string> c = comune(f);
            Dictionary<string, object> y = server.riga(s, "codice:i", ' ');
            y["superficie"] = (int)Math.Round(geometria.leggi(s["geometria"], 'A').Area);
            y["foglio"] = server.id(f, "foglio");
            y["tavola"] = server.id(f, "tavola");
            y["provincia"] = c["deno_prov"];
            y["comune"] = c["nome"];
            r.righe.Add(y);
        }

        static void load_unars(lettore l, risposta r)
        {
            string cf = l.stringa(false);
            int tavola = l.intero();
            int quante = l.intero();
            HashSet<string> particelle = new HashSet<string>();
            // the caller may count a parcel it then does not send
            for (int i = 0; i < quante && l.rimasti > 0; i++)
                particelle.Add(l.stringa(false).Trim().TrimStart('0'));
            l.fine();
            Dictionary<string, string> c = tabella.leggi("comuni").righe.FirstOrDefault(x => tabella.uguale(x["cod_nazionale"], cf));
            if (c == null)
                throw new errore_servizio("Comune inesistente: " + cf);
            int id = id_foglio(tabella.leggi("fogli"), server.id(c, "id_comune"), tavola);
            string campi = string.Join(",", campi_unita.Split(',').Select(d => d.Split(' ')[0] + (d.EndsWith(" long") ? ":i" : "")));
            foreach (Dictionary<string, string> x in tabella.leggi("unar").righe)
                if (server.id(x, "id_foglio") == id && particelle.Contains(x["particella"].Trim().TrimStart('0')))
                    r.righe.Add(server.riga(x, campi, ' '));
        }

        // ---- the sheet save (services.md section 8: char markers 1/0, records in order) ----

        class punto_qualita { public int id_foglio, prog; public string utente; public List<Geometry> punti = new List<Geometry>(); }

        static void salva_foglio(lettore l)
        {
            int id_comune = l.intero();
            int id_f = l.intero();
            string stato = l.stringa(false);
            string nota = l.stringa(true);
            string utente = l.stringa(false);
            if (stato.Length != 1 || "ILSRB".IndexOf(stato, StringComparison.Ordinal) < 0)
                throw new errore_servizio("Stato del foglio non valido: " + stato);
            string[] qualita = null, esteso = null;
            byte m = l.carattere();
            if (m == 1)
            {
                qualita = new[] { l.stringa(false), l.stringa(true), l.stringa(false), l.intero().ToString(ci) };
                m = l.carattere();
            }
            if (m != 0) throw new errore_servizio("Parametri errati: manca la chiusura del set qualita'");
            m = l.carattere();
            if (m == 1)
            {
                esteso = new[] { l.stringa(false), l.stringa(false), l.intero().ToString(ci) };
                m = l.carattere();
            }
            if (m != 0) throw new errore_servizio("Parametri errati: manca la chiusura del set esteso");
            List<object[]> suoli = new List<object[]>(), tare = new List<object[]>(), linee = new List<object[]>(), promiscui = new List<object[]>();
            while (l.carattere() == 1)
                suoli.Add(new object[] { l.intero(), l.intero(), l.intero(), l.geometria() });
            if (l.carattere() == 1)
                do tare.Add(new object[] { l.intero(), l.geometria() }); while (l.carattere() == 1);
            if (l.carattere() == 1)
                do linee.Add(new object[] { l.intero(), l.geometria() }); while (l.carattere() == 1);
            while (l.carattere() == 1)
                promiscui.Add(new object[] { l.intero(), l.intero(), l.intero() });
            m = l.carattere();
            if (m == 1)
            {
                l.intero();
                m = l.carattere();
            }
            if (m != 0) throw new errore_servizio("Parametri errati: manca la chiusura dei punti qualita'");
            List<punto_qualita> punti = new List<punto_qualita>();
            while (l.carattere() == 1)
            {
                punto_qualita p = new punto_qualita { id_foglio = l.intero(), prog = l.intero(), utente = l.stringa(false) };
                do p.punti.Add(l.geometria()); while (l.segue_geometria);
                punti.Add(p);
            }
            l.fine();

            // the sheets saved: the one sent, or (0) every sheet of the municipality
            tabella fogli = tabella.leggi("fogli");
            HashSet<int> insieme;
            int lavoro;
            if (id_f > 0)
            {
                Dictionary<string, string> f = foglio(fogli, id_f);
                if (server.id(f, "id_comune") != id_comune)
                    throw new errore_servizio("Il foglio " + id_f + " non e' del comune " + id_comune);
                insieme = new HashSet<int> { id_f };
                lavoro = id_f;
            }
            else
            {
                List<Dictionary<string, string>> fc = fogli.righe.Where(x => server.id(x, "id_comune") == id_comune).ToList();
                if (fc.Count == 0)
                    throw new errore_servizio("Comune senza fogli: " + id_comune);
                insieme = new HashSet<int>(fc.Select(x => server.id(x, "id_foglio")));
                Dictionary<string, string> bloccato = fc.FirstOrDefault(x => tabella.uguale(x["bloccato"], utente));
                lavoro = bloccato != null ? server.id(bloccato, "id_foglio")
                    : suoli.Count > 0 ? (int)suoli[0][0] : fc.OrderBy(x => server.id(x, "tavola")).Select(x => server.id(x, "id_foglio")).First();
            }
            foreach (Dictionary<string, string> f in fogli.righe.Where(x => insieme.Contains(server.id(x, "id_foglio"))))
                controlla_blocco(f, utente);
            foreach (object[] x in suoli.Concat(tare).Concat(linee).Concat(promiscui))
                if (!insieme.Contains((int)x[0]))
                    throw new errore_servizio("Record di un foglio non salvato: " + x[0]);
            foreach (punto_qualita p in punti)
                if (!insieme.Contains(p.id_foglio))
                    throw new errore_servizio("Punto qualita' di un foglio non salvato: " + p.id_foglio);
            foreach (object[] x in suoli)
                if (!(x[3] is Polygon || x[3] is MultiPolygon) || ((Geometry)x[3]).IsEmpty)
                    throw new errore_servizio("Il suolo " + x[2] + " non e' un poligono");
            foreach (object[] x in tare)
                if (!(x[1] is Point || x[1] is MultiPoint))
                    throw new errore_servizio("Una tara non e' un punto");
            foreach (object[] x in linee)
                if (!(x[1] is LineString || x[1] is MultiLineString))
                    throw new errore_servizio("Un elemento lineare non e' una linea");

            // soil polygons: a polygon saved unchanged keeps its id_suolo (and attendibilita, corine)
            tabella suolo = tabella.leggi("suolo");
            List<Dictionary<string, string>> vecchi = suolo.righe.Where(x => insieme.Contains(server.id(x, "id_foglio"))).ToList();
            suolo.righe.RemoveAll(x => insieme.Contains(server.id(x, "id_foglio")));
            int prossimo = Math.Max(suolo.max_int("id_suolo"), Math.Max(vecchi.Count == 0 ? 0 : vecchi.Max(x => server.id(x, "id_suolo")), tabella.leggi("suolo_esterno").max_int("id_suolo")));
            foreach (object[] x in suoli)
            {
                Geometry g = ((Geometry)x[3]).Normalized();
                Dictionary<string, string> v = vecchi.FirstOrDefault(o => geometria.leggi(o["geometria"], 'A').Normalized().EqualsExact(g));
                if (v != null)
                    vecchi.Remove(v);
                suolo.aggiungi("id_foglio", x[0], "id_suolo", v != null ? v["id_suolo"] : (++prossimo).ToString(ci), "prog_suolo", x[2], "codice", x[1],
                    "attendibilita", v != null && server.id(v, "codice") == (int)x[1] ? v["attendibilita"] : "", "corine", v != null ? v["corine"] : "", "geometria", x[3]);
            }
            suolo.scrivi();

            // tare, linear elements, promiscuous codes and quality points of the worked sheet
            HashSet<int> sostituiti = id_f > 0 ? insieme : new HashSet<int> { lavoro };
            sostituisci("tare", sostituiti, tare.Select(x => new object[] { "id_foglio", x[0], "geometria", x[1] }), "id_tara");
            sostituisci("el_lin", sostituiti, linee.Select(x => new object[] { "id_foglio", x[0], "geometria", x[1] }), "id_elemento");
            sostituisci("promiscui", sostituiti, promiscui.Select(x => new object[] { "id_foglio", x[0], "prog_suolo", x[1], "codice", x[2] }), null);
            List<Dictionary<string, string>> qv = tabella.leggi("qualita").righe;
            List<object[]> qn = new List<object[]>();
            foreach (punto_qualita p in punti)
                for (int i = 0; i < p.punti.Count; i++)
                {
                    // a point saved unchanged keeps its type; new ones come in pairs, origin first
                    Dictionary<string, string> v = qv.FirstOrDefault(o => server.id(o, "id_foglio") == p.id_foglio && server.id(o, "prog_punto") == p.prog
                        && geometria.leggi(o["geometria"], 'P').EqualsExact(p.punti[i]));
                    qn.Add(new object[] { "id_foglio", p.id_foglio, "prog_punto", p.prog, "tipo", v != null ? v["tipo"] : (i % 2 == 0 ? "O" : "D"),
                        "utente", p.utente, "geometria", p.punti[i] });
                }
            sostituisci("qualita", sostituiti, qn, null);

            // state and note of the sheets
            foreach (Dictionary<string, string> f in fogli.righe.Where(x => insieme.Contains(server.id(x, "id_foglio"))))
            {
                f["stato"] = stato;
                f["nota"] = nota;
                f["utente_lavo"] = utente;
                f["data_lavo"] = server.adesso();
                if (qualita != null && f["id_foglio"] == qualita[3])
                {
                    f["data_qualita"] = qualita[0];
                    f["note_qualita"] = qualita[1];
                    f["utente_qualita"] = qualita[2];
                }
                if (esteso != null && f["id_foglio"] == esteso[2])
                    f["dataesteso"] = esteso[0];
            }
            fogli.scrivi();
        }

        /// <summary>Replaces the rows of some sheets in a file; id: a column numbered anew, or null.</summary>
        static void sostituisci(string file, HashSet<int> fogli, IEnumerable<object[]> nuove, string id)
        {
            tabella t = tabella.leggi(file);
            t.righe.RemoveAll(x => fogli.Contains(server.id(x, "id_foglio")));
            int n = id == null ? 0 : t.max_int(id);
            foreach (object[] x in nuove)
            {
                Dictionary<string, string> y = t.aggiungi(x);
                if (id != null)
                    y[id] = (++n).ToString(ci);
            }
            t.scrivi();
        }

        // ---- knowledge: colour statistics of soil polygons ----

        static void know_scrivi(lettore l)
        {
            int id = l.intero();
            List<object[]> valori = new List<object[]>();
            while (l.carattere() == 1)
                valori.Add(new object[] { l.intero(), l.intero(), l.stringa(false), l.intero() });
            l.fine();
            foglio(tabella.leggi("fogli"), id);
            Dictionary<int, string> codici = tabella.leggi("suolo").righe.GroupBy(x => server.id(x, "id_suolo")).ToDictionary(g => g.Key, g => g.First()["codice"]);
            tabella know = tabella.leggi("know");
            foreach (object[] v in valori)
            {
                int id_suolo = (int)v[1];
                string parametro = ((string)v[2]).Trim().ToUpperInvariant();
                // a polygon not yet saved has no id_suolo: its values cannot be kept
                if (id_suolo <= 0 || !codici.ContainsKey(id_suolo))
                    continue;
                know.righe.RemoveAll(x => server.id(x, "id_suolo") == id_suolo && x["parametro"] == parametro);
                know.aggiungi("id_foglio", v[0], "id_suolo", id_suolo, "codice", codici[id_suolo], "parametro", parametro, "valore", v[3]);
            }
            know.scrivi();
        }

        static void know_leggi(lettore l, risposta r)
        {
            int id = l.intero();
            l.fine();
            tabella fogli = tabella.leggi("fogli");
            Dictionary<string, string> f = foglio(fogli, id);
            HashSet<int> insieme = new HashSet<int>(fogli.righe.Where(x => x["id_comune"] == f["id_comune"]).Select(x => server.id(x, "id_foglio")));
            Dictionary<int, string> descrizioni = tabella.leggi("cod_vari").righe.ToDictionary(x => server.id(x, "cod_classe"), x => x["descrizione"]);
            foreach (var g in tabella.leggi("know").righe.Where(x => insieme.Contains(server.id(x, "id_foglio")) && server.id(x, "codice") > 0)
                .GroupBy(x => new { codice = server.id(x, "codice"), parametro = x["parametro"] }).OrderBy(g => g.Key.codice).ThenBy(g => g.Key.parametro))
            {
                List<int> v = g.Select(x => server.id(x, "valore")).ToList();
                Dictionary<string, object> y = server.nuova();
                y["codice"] = g.Key.codice;
                y["parametro"] = g.Key.parametro;
                y["count"] = v.Count;
                y["min"] = v.Min();
                y["max"] = v.Max();
                y["avg"] = (int)Math.Round(v.Average());
                string d;
                y["descr"] = descrizioni.TryGetValue(g.Key.codice, out d) ? d : "";
                r.righe.Add(y);
            }
        }

        // ---- orthophoto tile: no imagery can be had, so a blank JPEG of the size asked ----

        static void raster(lettore l, string call_parameters)
        {
            double[] box = { l.reale(), l.reale(), l.reale(), l.reale() };
            int id_path = l.intero();
            for (int i = 0; i < 4; i++)
                l.reale();
            int larghezza = l.intero(), altezza = l.intero(), qualita = l.intero();
            l.fine();
            if (!tabella.leggi("voli").righe.Any(x => server.id(x, "id_path") == id_path))
                throw new errore_servizio("Volo inesistente: " + id_path);
            if (larghezza < 1 || altezza < 1 || larghezza > 8192 || altezza > 8192 || box[2] <= box[0] || box[1] <= box[3])
                throw new errore_servizio("Parametri errati: riquadro o dimensioni non validi");
            string file = null;
            foreach (string kv in call_parameters.Split(';'))
                if (kv.Trim().StartsWith("filename=", StringComparison.OrdinalIgnoreCase))
                    file = kv.Trim().Substring("filename=".Length);
            if (string.IsNullOrEmpty(file))
                throw new errore_servizio("Parametri errati: manca filename");
            if (Path.DirectorySeparatorChar != '\\')
                file = file.Replace('\\', Path.DirectorySeparatorChar);
            string cartella = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(cartella))
                Directory.CreateDirectory(cartella);
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(larghezza, altezza))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
                    g.Clear(System.Drawing.Color.White);
                System.Drawing.Imaging.ImageCodecInfo jpeg = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders()
                    .First(c => c.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid);
                using (System.Drawing.Imaging.EncoderParameters p = new System.Drawing.Imaging.EncoderParameters(1))
                {
                    p.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(1, Math.Min(100, qualita)));
                    b.Save(file, jpeg, p);
                }
            }
        }
    }
}
