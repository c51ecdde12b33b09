// Stand-in for the ActiveX map control (lordeLix "meltetia"): a plain in-memory engine written for
// this project, not the original product. This file holds its data model: record descriptors,
// layers, records, sessions, contexts with their own cursor, filters and bin stores.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NetTopologySuite.Geometries;

namespace lordeLix
{
    internal enum tipo_campo { intero, reale, carattere, testo }

    internal class campo
    {
        public string nome;
        public tipo_campo tipo;
    }

    /// <summary>A record descriptor (rs_define): ordered fields, names matched case-insensitively.</summary>
    internal class descrittore
    {
        public string nome;
        public List<campo> campi = new List<campo>();

        public void definisci(string spec, bool aggiungi)
        {
            if (!aggiungi) campi.Clear();
            foreach (string parte in (spec ?? "").Split(','))
            {
                string p = parte.Trim();
                if (p.Length == 0) continue;
                string[] t = p.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                string tipo = t.Length > 1 ? t[1].Trim().ToLowerInvariant() : "string";
                campo c = new campo { nome = t[0] };
                if (tipo.StartsWith("long") || tipo.StartsWith("int") || tipo.StartsWith("short")) c.tipo = tipo_campo.intero;
                else if (tipo.StartsWith("double") || tipo.StartsWith("float")) c.tipo = tipo_campo.reale;
                else if (tipo == "char") c.tipo = tipo_campo.carattere;
                else c.tipo = tipo_campo.testo;
                campi.RemoveAll(x => string.Equals(x.nome, c.nome, StringComparison.OrdinalIgnoreCase));
                campi.Add(c);
            }
        }

        public campo trova(string nome)
        {
            return campi.FirstOrDefault(c => string.Equals(c.nome, nome, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>One entity: key, geometry (null for tables) and field values by name.</summary>
    internal class record
    {
        public int chiave;
        public Geometry geom;
        public Dictionary<string, object> valori = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public record clona()
        {
            record r = new record { chiave = chiave, geom = geom == null ? null : geom.Copy() };
            foreach (var kv in valori) r.valori[kv.Key] = kv.Value;
            return r;
        }
    }

    /// <summary>A session: an ordered set of keys of one layer.</summary>
    internal class sessione
    {
        public List<int> ordine = new List<int>();
        public HashSet<int> membri = new HashSet<int>();
        public void aggiungi(int k) { if (membri.Add(k)) ordine.Add(k); }
        public bool togli(int k) { if (!membri.Remove(k)) return false; ordine.Remove(k); return true; }
        public void svuota() { ordine.Clear(); membri.Clear(); }
    }

    /// <summary>A layer: typed, bound to a descriptor, records in insertion order.</summary>
    internal class strato
    {
        public string nome;
        public int tipo;               // 0 point, 1 multipoint, 2 line, 3 polygon, 4 table
        public descrittore desc;
        public List<int> ordine = new List<int>();
        public Dictionary<int, record> righe = new Dictionary<int, record>();
        public List<sessione> sessioni = new List<sessione>();
        public string indice;          // fields of layer_index_create, "a|b"

        public int max_chiave() { return righe.Count == 0 ? 0 : righe.Keys.Max(); }

        public record inserisci(record r)
        {
            if (r.chiave <= 0) r.chiave = max_chiave() + 1;
            if (righe.ContainsKey(r.chiave)) ordine.Remove(r.chiave);
            righe[r.chiave] = r;
            ordine.Add(r.chiave);
            return r;
        }

        public void elimina(int k)
        {
            if (!righe.Remove(k)) return;
            ordine.Remove(k);
            foreach (sessione s in sessioni) s.togli(k);
        }

        public void svuota()
        {
            righe.Clear();
            ordine.Clear();
            foreach (sessione s in sessioni) s.svuota();
        }

        public record nuovo()
        {
            return new record();
        }

        /// <summary>Stores a value converted to the field's declared type (unknown fields keep it as given).</summary>
        public void scrivi(record r, string nome, object v)
        {
            campo c = desc == null ? null : desc.trova(nome);
            if (c != null) nome = c.nome;
            r.valori[nome] = c == null ? v : converti(v, c.tipo);
        }

        public static object converti(object v, tipo_campo t)
        {
            if (v == null || v is DBNull) return null;
            switch (t)
            {
                case tipo_campo.intero:
                    return valore.a_intero(v);
                case tipo_campo.carattere:
                    {
                        string t1 = v as string;
                        if (t1 != null && t1.Length == 1 && !char.IsDigit(t1[0])) return (int)t1[0];
                        return valore.a_intero(v);
                    }
                case tipo_campo.reale:
                    return valore.a_reale(v);
                default:
                    return valore.a_testo(v);
            }
        }
    }

    internal static class valore
    {
        public static readonly CultureInfo ci = CultureInfo.InvariantCulture;

        public static int a_intero(object v)
        {
            if (v == null) return 0;
            if (v is int) return (int)v;
            if (v is double) return (int)Math.Round((double)v);
            if (v is string)
            {
                string s = ((string)v).Trim();
                int i; double d;
                if (int.TryParse(s, NumberStyles.Integer, ci, out i)) return i;
                if (double.TryParse(s, NumberStyles.Float, ci, out d)) return (int)Math.Round(d);
                return 0;
            }
            try { return Convert.ToInt32(v, ci); } catch { return 0; }
        }

        public static double a_reale(object v)
        {
            if (v == null) return 0;
            if (v is double) return (double)v;
            if (v is string)
            {
                double d;
                return double.TryParse(((string)v).Trim(), NumberStyles.Float, ci, out d) ? d : 0;
            }
            try { return Convert.ToDouble(v, ci); } catch { return 0; }
        }

        public static string a_testo(object v)
        {
            if (v == null) return "";
            if (v is double) return ((double)v).ToString("R", ci);
            if (v is byte[]) return System.Text.Encoding.UTF8.GetString((byte[])v);
            return Convert.ToString(v, ci);
        }
    }

    /// <summary>A named context: a layer itself, or a session over a layer. Each has its own cursor.</summary>
    internal class contesto
    {
        public string nome;
        public strato base_;
        public sessione sess;          // null when the context is the layer itself
        public int cur_idx;
        public int cur_key;

        public List<int> chiavi()
        {
            if (sess == null) return base_.ordine;
            return sess.ordine.Where(k => base_.righe.ContainsKey(k)).ToList();
        }

        public IEnumerable<record> records()
        {
            return chiavi().ToList().Select(k => base_.righe[k]);
        }

        public int conta() { return sess == null ? base_.righe.Count : chiavi().Count; }

        public record corrente()
        {
            List<int> l = chiavi();
            if (cur_key != 0)
            {
                if (cur_idx >= 0 && cur_idx < l.Count && l[cur_idx] == cur_key) return base_.righe[cur_key];
                int i = l.IndexOf(cur_key);
                if (i < 0) return null;
                cur_idx = i;
                return base_.righe[cur_key];
            }
            if (cur_idx >= 0 && cur_idx < l.Count)
            {
                cur_key = l[cur_idx];
                return base_.righe[cur_key];
            }
            return null;
        }

        public void inizio() { cur_idx = 0; cur_key = 0; corrente(); }

        public void prossimo()
        {
            List<int> l = chiavi();
            if (cur_key != 0)
            {
                int i = (cur_idx >= 0 && cur_idx < l.Count && l[cur_idx] == cur_key) ? cur_idx : l.IndexOf(cur_key);
                if (i >= 0) cur_idx = i + 1;
            }
            else if (cur_idx < l.Count) cur_idx++;
            if (cur_idx >= 0 && cur_idx < l.Count) cur_key = l[cur_idx];
            else { cur_key = 0; cur_idx = int.MaxValue; }
        }

        public bool vai(int k)
        {
            List<int> l = chiavi();
            int i = l.IndexOf(k);
            if (i < 0) { cur_key = 0; cur_idx = int.MaxValue; return false; }
            cur_idx = i; cur_key = k;
            return true;
        }
    }

    /// <summary>filter_define criteria: "field op value", "field = \"X\"" or "geometry:area op n".</summary>
    internal class filtro
    {
        public string campo, op, val;

        public static filtro leggi(string criteri)
        {
            string s = (criteri ?? "").Trim();
            foreach (string o in new[] { "<=", ">=", "<>", "!=", "=", "<", ">" })
            {
                int i = s.IndexOf(o, StringComparison.Ordinal);
                if (i > 0)
                    return new filtro { campo = s.Substring(0, i).Trim(), op = o, val = s.Substring(i + o.Length).Trim().Trim('"', '\'') };
            }
            return new filtro { campo = s, op = "", val = "" };
        }

        public bool verifica(record r)
        {
            object v;
            string c = campo.ToLowerInvariant();
            if (c == "geometry:area") v = r.geom == null ? 0.0 : r.geom.Area;
            else if (c == "geometry:perimeter" || c == "geometry:length") v = r.geom == null ? 0.0 : r.geom.Length;
            else { r.valori.TryGetValue(campo, out v); }
            int cmp;
            double a, b;
            string sv = valore.a_testo(v);
            if (double.TryParse(val, NumberStyles.Float, valore.ci, out b) && (v is int || v is double ||
                double.TryParse(sv, NumberStyles.Float, valore.ci, out a)))
            {
                a = valore.a_reale(v);
                cmp = a.CompareTo(b);
            }
            else cmp = string.Compare(sv, val, StringComparison.OrdinalIgnoreCase);
            switch (op)
            {
                case "=": return cmp == 0;
                case "<>": case "!=": return cmp != 0;
                case "<": return cmp < 0;
                case ">": return cmp > 0;
                case "<=": return cmp <= 0;
                case ">=": return cmp >= 0;
                default: return false;
            }
        }
    }

    /// <summary>A bin store: values in insertion order and a read position.</summary>
    internal class bin_store
    {
        public int tipo;
        public List<object> valori = new List<object>();
        public int pos;

        public object leggi() { return pos < valori.Count ? valori[pos++] : null; }
    }
}
