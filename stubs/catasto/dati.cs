// Stand-in for the remote cadastral data server: its data files, their geometry text and the
// reader of a request's parameters (see server.cs for the data design).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using NetTopologySuite.Geometries;

namespace catasto
{
    /// <summary>A service called with wrong parameters, or a request the data refuses.</summary>
    class errore_servizio : Exception
    {
        public errore_servizio(string messaggio) : base(messaggio) { }
    }

    /// <summary>One tab-separated data file: a header line, then one row a line.</summary>
    class tabella
    {
        public string nome;
        public List<string> colonne = new List<string>();
        public List<Dictionary<string, string>> righe = new List<Dictionary<string, string>>();

        static string percorso(string nome)
        {
            return Path.Combine(server.cartella_dati, nome + ".tsv");
        }

        public static tabella leggi(string nome)
        {
            string file = percorso(nome);
            if (!File.Exists(file))
                throw new errore_servizio("File dati mancante: " + file);
            tabella t = new tabella();
            t.nome = nome;
            string[] linee = File.ReadAllLines(file, Encoding.UTF8);
            t.colonne = linee[0].TrimEnd('\r').Split('\t').ToList();
            for (int i = 1; i < linee.Length; i++)
            {
                string l = linee[i].TrimEnd('\r');
                if (l.Length == 0)
                    continue;
                string[] celle = l.Split('\t');
                Dictionary<string, string> r = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (int c = 0; c < t.colonne.Count; c++)
                    r[t.colonne[c]] = c < celle.Length ? celle[c] : "";
                t.righe.Add(r);
            }
            return t;
        }

        public void scrivi()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Join("\t", colonne)).Append('\n');
            foreach (Dictionary<string, string> r in righe)
            {
                sb.Append(string.Join("\t", colonne.Select(c => pulisci(r.ContainsKey(c) ? r[c] : ""))));
                sb.Append('\n');
            }
            string file = percorso(nome);
            File.WriteAllText(file + ".tmp", sb.ToString(), new UTF8Encoding(false));
            if (File.Exists(file))
                File.Delete(file);
            File.Move(file + ".tmp", file);
        }

        static string pulisci(string s)
        {
            return (s ?? "").Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }

        /// <summary>A new row with every column empty, then the given column/value pairs.</summary>
        public Dictionary<string, string> aggiungi(params object[] coppie)
        {
            Dictionary<string, string> r = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string c in colonne)
                r[c] = "";
            for (int i = 0; i + 1 < coppie.Length; i += 2)
                r[(string)coppie[i]] = testo(coppie[i + 1]);
            righe.Add(r);
            return r;
        }

        public static string testo(object v)
        {
            if (v == null) return "";
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is Geometry) return geometria.scrivi((Geometry)v);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public int max_int(string colonna)
        {
            int m = 0;
            foreach (Dictionary<string, string> r in righe)
                m = Math.Max(m, intero(r[colonna]));
            return m;
        }

        public static int intero(string s)
        {
            int v;
            return int.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        public static bool uguale(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Geometry as text: "x y" pairs separated by ",", rings of a polygon by ";" (the first is the
    /// shell, the others holes), parts of a multi geometry by "|". The kind of a file's geometry
    /// is known by the file (P point, M multipoint, L line, A area).
    /// </summary>
    static class geometria
    {
        public static readonly GeometryFactory fabbrica = new GeometryFactory();
        static readonly CultureInfo ci = CultureInfo.InvariantCulture;

        static Coordinate[] coordinate(string anello)
        {
            return anello.Split(',').Select(p =>
            {
                string[] xy = p.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                return new Coordinate(double.Parse(xy[0], ci), double.Parse(xy[1], ci));
            }).ToArray();
        }

        public static Geometry leggi(string testo, char tipo)
        {
            if (string.IsNullOrWhiteSpace(testo))
                return null;
            string[] parti = testo.Split('|');
            switch (tipo)
            {
                case 'P':
                case 'M':
                    Point[] punti = parti.SelectMany(p => coordinate(p)).Select(c => fabbrica.CreatePoint(c)).ToArray();
                    if (tipo == 'P' && punti.Length == 1)
                        return punti[0];
                    return fabbrica.CreateMultiPoint(punti);
                case 'L':
                    LineString[] linee = parti.Select(p => fabbrica.CreateLineString(coordinate(p))).ToArray();
                    return linee.Length == 1 ? (Geometry)linee[0] : fabbrica.CreateMultiLineString(linee);
                default:
                    Polygon[] poligoni = parti.Select(p =>
                    {
                        LinearRing[] anelli = p.Split(';').Select(a => fabbrica.CreateLinearRing(chiudi(coordinate(a)))).ToArray();
                        return fabbrica.CreatePolygon(anelli[0], anelli.Skip(1).ToArray());
                    }).ToArray();
                    return poligoni.Length == 1 ? (Geometry)poligoni[0] : fabbrica.CreateMultiPolygon(poligoni);
            }
        }

        static Coordinate[] chiudi(Coordinate[] c)
        {
            if (c.Length > 0 && !c[0].Equals2D(c[c.Length - 1]))
                return c.Concat(new[] { c[0].Copy() }).ToArray();
            return c;
        }

        public static string scrivi(Geometry g)
        {
            if (g == null || g.IsEmpty)
                return "";
            if (g is Polygon)
            {
                Polygon p = (Polygon)g;
                return string.Join(";", new[] { p.Shell }.Concat(p.Holes).Select(a => coppie(a.Coordinates)));
            }
            if (g is GeometryCollection)
            {
                List<string> parti = new List<string>();
                for (int i = 0; i < g.NumGeometries; i++)
                    parti.Add(scrivi(g.GetGeometryN(i)));
                return string.Join("|", parti.Where(s => s.Length > 0));
            }
            return coppie(g.Coordinates);
        }

        static string coppie(Coordinate[] cc)
        {
            return string.Join(",", cc.Select(c => c.X.ToString("R", ci) + " " + c.Y.ToString("R", ci)));
        }
    }

    /// <summary>Reads a request's parameters in order, checking each one's type.</summary>
    class lettore
    {
        List<object> p;
        int i;

        public lettore(List<object> parametri)
        {
            p = parametri ?? new List<object>();
        }

        public int rimasti { get { return p.Count - i; } }

        object prossimo(string atteso)
        {
            if (i >= p.Count)
                throw new errore_servizio("Parametri errati: manca il parametro " + (i + 1) + " (" + atteso + ")");
            return p[i++];
        }

        errore_servizio errato(string atteso)
        {
            return new errore_servizio("Parametri errati: il parametro " + i + " deve essere " + atteso);
        }

        public int intero()
        {
            object v = prossimo("long");
            if (v is int || v is short || v is long)
                return Convert.ToInt32(v);
            throw errato("long");
        }

        public byte carattere()
        {
            object v = prossimo("char");
            if (v is byte || v is sbyte || v is char)
                return Convert.ToByte(v);
            throw errato("char");
        }

        public double reale()
        {
            object v = prossimo("double");
            if (v is double || v is float || v is int || v is short)
                return Convert.ToDouble(v);
            throw errato("double");
        }

        public string stringa(bool anche_null)
        {
            object v = prossimo("string");
            if (v is string)
                return (string)v;
            if (v == null && anche_null)
                return "";
            throw errato("string");
        }

        public Geometry geometria()
        {
            object v = prossimo("geometry");
            if (v is Geometry)
                return (Geometry)v;
            throw errato("geometry");
        }

        public Envelope box()
        {
            object v = prossimo("spatial box");
            if (v is Envelope)
                return (Envelope)v;
            throw errato("spatial box");
        }

        /// <summary>True when the next parameter is a geometry (for lists of geometries).</summary>
        public bool segue_geometria { get { return i < p.Count && p[i] is Geometry; } }

        public void fine()
        {
            if (i < p.Count)
                throw new errore_servizio("Parametri errati: " + (p.Count - i) + " parametri in piu'");
        }
    }
}
