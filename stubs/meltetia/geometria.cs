// Stand-in for the ActiveX map control (lordeLix "meltetia"): geometry, handed to
// NetTopologySuite. Inserts, copies and deletes, measures, clips, context_apply, extraction of
// neighbours and intersections, picking, affine transforms and undo snapshots.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;
using NetTopologySuite.Operation.Overlay;
using NetTopologySuite.Operation.OverlayNG;
using NetTopologySuite.Operation.Polygonize;
using NetTopologySuite.Simplify;

namespace lordeLix
{
    public partial class meltetia_control
    {
        internal static readonly GeometryFactory fabbrica = new GeometryFactory();

        // ---------------------------------------------------------------- geometry helpers
        internal static Geometry unione(IEnumerable<Geometry> gg)
        {
            List<Geometry> l = gg.Where(g => g != null && !g.IsEmpty).ToList();
            if (l.Count == 0) return null;
            if (l.Count == 1) return l[0].Copy();
            try { return OverlayNGRobust.Union(l); }
            catch { return l.Aggregate((a, b) => a.Union(b)); }
        }

        internal static Geometry opera(Geometry a, Geometry b, SpatialFunction f)
        {
            try { return OverlayNGRobust.Overlay(a, b, f); }
            catch
            {
                Geometry a0 = a.Buffer(0), b0 = b.Buffer(0);
                return f == SpatialFunction.Intersection ? a0.Intersection(b0) : f == SpatialFunction.Difference ? a0.Difference(b0) : a0.Union(b0);
            }
        }

        /// <summary>Keeps only the parts of the layer's kind (polygons for polygon layers...); null when empty.</summary>
        internal static Geometry pulisci(Geometry g, int tipo)
        {
            if (g == null || g.IsEmpty) return null;
            if (tipo == 3)
            {
                var poly = PolygonExtracter.GetPolygons(g).Cast<Polygon>().Where(p => !p.IsEmpty && p.Area > 0).ToArray();
                if (poly.Length == 0) return null;
                return poly.Length == 1 ? (Geometry)poly[0] : fabbrica.CreateMultiPolygon(poly);
            }
            if (tipo == 2)
            {
                var lin = LineStringExtracter.GetLines(g).Cast<LineString>().Where(p => !p.IsEmpty).ToArray();
                if (lin.Length == 0) return null;
                return lin.Length == 1 ? (Geometry)lin[0] : fabbrica.CreateMultiLineString(lin);
            }
            if (tipo == 0 || tipo == 1)
            {
                var pts = g.Coordinates.Select(c => fabbrica.CreatePoint(c)).ToArray();
                if (pts.Length == 0) return null;
                return tipo == 0 && pts.Length == 1 ? (Geometry)pts[0] : fabbrica.CreateMultiPoint(pts);
            }
            return g;
        }

        private static IEnumerable<Geometry> parti(Geometry g)
        {
            for (int i = 0; i < g.NumGeometries; i++) yield return g.GetGeometryN(i);
        }

        // ---------------------------------------------------------------- insert, copy, delete
        private record copia_in(record src, strato dst, int chiave)
        {
            record r = new record { chiave = chiave, geom = src.geom == null ? null : src.geom.Copy() };
            if (dst.desc != null)
                foreach (campo c in dst.desc.campi)
                {
                    object v;
                    if (src.valori.TryGetValue(c.nome, out v)) r.valori[c.nome] = strato.converti(v, c.tipo);
                }
            return dst.inserisci(r);
        }

        public void layer_insert_point(int key, double x1, double y1)
        {
            if (corrente == null) return;
            strato s = corrente.base_;
            Geometry g = s.tipo == 1 ? (Geometry)fabbrica.CreateMultiPoint(new[] { fabbrica.CreatePoint(new Coordinate(x1, y1)) })
                                     : fabbrica.CreatePoint(new Coordinate(x1, y1));
            record r = s.inserisci(new record { chiave = key, geom = g });
            rendi_corrente(s, r.chiave);
            Invalidate();
        }

        public void layer_insert_rectangle(int key, double x1, double y1, double x2, double y2)
        {
            if (corrente == null) return;
            Envelope e = new Envelope(x1, x2, y1, y2);
            record r = corrente.base_.inserisci(new record { chiave = key, geom = fabbrica.ToGeometry(e) });
            rendi_corrente(corrente.base_, r.chiave);
        }

        public void layer_insert_record(int key)
        {
            if (corrente == null) return;
            record r = corrente.base_.inserisci(new record { chiave = key });
            rendi_corrente(corrente.base_, r.chiave);
        }

        /// <summary>Records the raster tile as a record with its file name; nothing is drawn.</summary>
        public void layer_insert_raster(int key, string raster_file_name)
        {
            registra("layer_insert_raster", key, raster_file_name);
            if (corrente == null) return;
            record r = corrente.base_.inserisci(new record { chiave = key });
            corrente.base_.scrivi(r, "filename", raster_file_name);
        }

        public void layer_delete_ntt(int ntt_key)
        {
            if (corrente != null) corrente.base_.elimina(ntt_key);
            Invalidate();
        }

        /// <summary>Store: count, then keys; a count larger than the keys given is tolerated.</summary>
        public void layer_delete_ntt_list(int binstore)
        {
            bin_store b = store(binstore);
            if (b == null || corrente == null || b.valori.Count == 0) return;
            int n = valore.a_intero(b.valori[0]);
            for (int i = 1; i <= n && i < b.valori.Count; i++) corrente.base_.elimina(valore.a_intero(b.valori[i]));
            Invalidate();
        }

        public void context_copy(string context_source, string context_dst)
        {
            contesto src = ctx(context_source);
            strato dst = strato_di(context_dst);
            if (src == null || dst == null) return;
            foreach (record r in src.records().ToList()) copia_in(r, dst, 0);
            Invalidate();
        }

        public void context_copy_ntt(string context_source, string context_dst, int source_key, int dest_key)
        {
            strato src = strato_di(context_source), dst = strato_di(context_dst);
            record r;
            if (src == null || dst == null || !src.righe.TryGetValue(source_key, out r)) return;
            record n = copia_in(r, dst, dest_key);
            rendi_corrente(dst, n.chiave);
            Invalidate();
        }

        // ---------------------------------------------------------------- measures
        public double rs_current_area() { record r = rec_corrente(); return r == null || r.geom == null ? 0 : r.geom.Area; }
        public double rs_current_perimeter() { record r = rec_corrente(); return r == null || r.geom == null ? 0 : r.geom.Length; }
        public int rs_current_num_vertexes() { record r = rec_corrente(); return r == null || r.geom == null ? 0 : r.geom.NumPoints; }

        // ---------------------------------------------------------------- clip
        /// <summary>Target is modified, clipper cuts: intersection, difference, interior, union_all (dissolve).</summary>
        public void context_clip(string context_name, string clip_context, string parameters)
        {
            contesto t = ctx(context_name), c = ctx(clip_context);
            if (t == null || c == null) return;
            Dictionary<string, string> p = parametri(parameters);
            string tipo;
            p.TryGetValue("type", out tipo);
            strato s = t.base_;
            List<record> bersagli = t.records().ToList();
            if (tipo == "union_all")
            {
                if (bersagli.Count == 0) return;
                int k = s.max_chiave() + 1;
                record nuovo = bersagli[0].clona();
                nuovo.chiave = k;
                nuovo.geom = pulisci(unione(bersagli.Select(r => r.geom)), s.tipo);
                string clear;
                if (p.TryGetValue("clear", out clear) && clear == "source")
                    foreach (record r in bersagli) s.elimina(r.chiave);
                s.inserisci(nuovo);
                if (t.sess != null) t.sess.aggiungi(k);
                Invalidate();
                return;
            }
            List<record> taglianti = c.records().ToList();
            foreach (record r in bersagli)
            {
                if (r.geom == null) continue;
                Geometry u = unione(taglianti.Where(x => !(x.chiave == r.chiave && c.base_ == s)).Where(x => x.geom != null && x.geom.EnvelopeInternal.Intersects(r.geom.EnvelopeInternal)).Select(x => x.geom));
                Geometry g;
                if (tipo == "difference") g = u == null ? r.geom : opera(r.geom, u, SpatialFunction.Difference);
                else if (tipo == "intersection" || tipo == "interior") g = u == null ? null : opera(r.geom, u, SpatialFunction.Intersection);
                else if (tipo == "intersection_divide")
                {
                    if (u == null) continue;
                    g = r.geom;
                    foreach (record x in taglianti.Where(x => x.geom != null && x.geom.Intersects(r.geom)))
                    {
                        Geometry pezzo = pulisci(opera(r.geom, x.geom, SpatialFunction.Intersection), s.tipo);
                        if (pezzo == null) continue;
                        record n = r.clona(); n.chiave = 0; n.geom = pezzo; s.inserisci(n);
                        g = opera(g, x.geom, SpatialFunction.Difference);
                    }
                }
                else continue;
                g = pulisci(g, s.tipo);
                if (g == null) s.elimina(r.chiave);
                else r.geom = g;
            }
            Invalidate();
        }

        private static Dictionary<string, string> parametri(string s)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string p in (s ?? "").Split(';'))
            {
                int i = p.IndexOf(':');
                if (i > 0) d[p.Substring(0, i).Trim()] = p.Substring(i + 1).Trim();
                else if (p.Trim().Length > 0) d[p.Trim()] = "";
            }
            return d;
        }

        // ---------------------------------------------------------------- apply
        public void context_apply(string context_name, string parameters)
        {
            contesto c = ctx(context_name);
            if (c == null) return;
            string par = (parameters ?? "").Trim();
            int i = par.IndexOf(':');
            string op = (i < 0 ? par : par.Substring(0, i)).ToLowerInvariant();
            string arg = i < 0 ? "" : par.Substring(i + 1);
            strato s = c.base_;
            switch (op)
            {
                case "decompose": decomponi(c); break;
                case "sup_compose": componi_piccoli(c, valore.a_reale(arg)); break;
                case "filter_delete":
                    {
                        filtro f;
                        if (filtri.TryGetValue(arg, out f))
                            foreach (record r in c.records().ToList()) if (f.verifica(r)) s.elimina(r.chiave);
                        break;
                    }
                case "rectify_tol":
                    {
                        double tol = valore.a_reale(arg);
                        foreach (record r in c.records().Where(r => r.geom != null))
                        {
                            Geometry g = pulisci(TopologyPreservingSimplifier.Simplify(r.geom, tol), s.tipo);
                            if (g != null) r.geom = g;
                        }
                        break;
                    }
                case "transform":
                    {
                        NetTopologySuite.Geometries.Utilities.AffineTransformation at;
                        if (trasformazioni_fatte.TryGetValue(arg, out at))
                            foreach (record r in c.records().Where(r => r.geom != null)) r.geom = at.Transform(r.geom);
                        break;
                    }
                case "clear_holes":
                case "fill_holes":
                    foreach (record r in c.records().Where(r => r.geom != null && s.tipo == 3))
                    {
                        var pp = PolygonExtracter.GetPolygons(r.geom).Cast<Polygon>().Select(p => fabbrica.CreatePolygon((LinearRing)p.ExteriorRing.Copy())).ToArray();
                        Geometry g = pulisci(unione(pp), 3);
                        if (g != null) r.geom = g;
                    }
                    break;
                case "min_allowed":
                    {
                        double min = valore.a_reale(arg);
                        foreach (record r in c.records().ToList()) if (r.geom == null || r.geom.Area < min) s.elimina(r.chiave);
                        break;
                    }
                default: registra("context_apply", context_name, parameters); break;
            }
            Invalidate();
        }

        /// <summary>Multipart entities become single parts; the first keeps the key, the others get new keys with the same fields.</summary>
        private void decomponi(contesto c)
        {
            strato s = c.base_;
            foreach (record r in c.records().ToList())
            {
                if (r.geom == null || r.geom.NumGeometries < 2 || s.tipo == 1) continue;
                List<Geometry> pp = parti(r.geom).Select(g => pulisci(g, s.tipo)).Where(g => g != null).ToList();
                if (pp.Count == 0) continue;
                r.geom = pp[0];
                foreach (Geometry g in pp.Skip(1))
                {
                    record n = r.clona();
                    n.chiave = 0;
                    n.geom = g;
                    s.inserisci(n);
                    if (c.sess != null) c.sess.aggiungi(n.chiave);
                }
            }
        }

        private static double bordo_comune(Geometry a, Geometry b)
        {
            try { return opera(a.Boundary, b.Buffer(0.01), SpatialFunction.Intersection).Length; }
            catch { return 0; }
        }

        /// <summary>Polygons under the area are merged into the neighbour sharing the longest border.</summary>
        private void componi_piccoli(contesto c, double soglia)
        {
            strato s = c.base_;
            if (s.tipo != 3) return;
            foreach (record r in c.records().Where(r => r.geom != null && r.geom.Area < soglia).OrderBy(r => r.geom.Area).ToList())
            {
                if (!s.righe.ContainsKey(r.chiave)) continue;
                record migliore = null;
                double lung = 0;
                Envelope e = r.geom.EnvelopeInternal.Copy();
                e.ExpandBy(0.02);
                foreach (int k in s.ordine)
                {
                    record x = s.righe[k];
                    if (x == r || x.geom == null || !x.geom.EnvelopeInternal.Intersects(e)) continue;
                    if (x.geom.Distance(r.geom) > 0.01) continue;
                    double l = bordo_comune(r.geom, x.geom);
                    if (l > lung) { lung = l; migliore = x; }
                }
                if (migliore == null) continue;
                Geometry g = pulisci(unione(new[] { migliore.geom, r.geom }), 3);
                if (g == null) continue;
                migliore.geom = g;
                s.elimina(r.chiave);
            }
        }

        // ---------------------------------------------------------------- extraction
        /// <summary>"neighbors:k": N, then (key, shared border / perimeter of k); "intersect:k;context:L": N, then (key, overlap / area of k).</summary>
        public int context_extract_ntts(string context_name, string extract_parameters, int bin_store)
        {
            bin_store b = store(bin_store);
            strato s = strato_di(context_name);
            if (b == null || s == null) return 0;
            Dictionary<string, string> p = parametri(extract_parameters);
            var ris = new List<KeyValuePair<int, double>>();
            string v;
            if (p.TryGetValue("neighbors", out v))
            {
                record r;
                if (s.righe.TryGetValue(valore.a_intero(v), out r) && r.geom != null)
                {
                    double per = Math.Max(r.geom.Length, 1e-9);
                    Envelope e = r.geom.EnvelopeInternal.Copy();
                    e.ExpandBy(0.02);
                    foreach (int k in s.ordine)
                    {
                        record x = s.righe[k];
                        if (x == r || x.geom == null || !x.geom.EnvelopeInternal.Intersects(e) || x.geom.Distance(r.geom) > 0.01) continue;
                        ris.Add(new KeyValuePair<int, double>(k, Math.Min(1.0, bordo_comune(r.geom, x.geom) / per)));
                    }
                }
            }
            else if (p.TryGetValue("intersect", out v))
            {
                string altro;
                strato o = p.TryGetValue("context", out altro) ? strato_di(altro) : s;
                record r;
                if (o != null && o.righe.TryGetValue(valore.a_intero(v), out r) && r.geom != null && r.geom.Area > 0)
                    foreach (int k in s.ordine)
                    {
                        record x = s.righe[k];
                        if (x.geom == null || !x.geom.EnvelopeInternal.Intersects(r.geom.EnvelopeInternal) || !x.geom.Intersects(r.geom)) continue;
                        double a = opera(x.geom, r.geom, SpatialFunction.Intersection).Area;
                        if (a > 0) ris.Add(new KeyValuePair<int, double>(k, a / r.geom.Area));
                    }
            }
            b.valori.Clear();
            b.pos = 0;
            b.valori.Add(ris.Count);
            foreach (var kv in ris) { b.valori.Add(kv.Key); b.valori.Add(kv.Value); }
            return ris.Count;
        }

        // ---------------------------------------------------------------- picking
        private double tolleranza_pick = 0;

        public void pick_set_window(byte pixel_coordinates, double wnd_range_x, double wnd_range_y)
        {
            tolleranza_pick = pixel_coordinates != 0 ? wnd_range_x * upp : wnd_range_x;
        }

        /// <summary>Entity of the layer under the point (polygons: containing, topmost; points, lines: nearest within tolerance).</summary>
        private record sotto(strato s, double x, double y)
        {
            Point pt = fabbrica.CreatePoint(new Coordinate(x, y));
            double tol = tolleranza_pick > 0 ? tolleranza_pick : 8 * upp;
            record migliore = null;
            double dmin = double.MaxValue;
            for (int i = s.ordine.Count - 1; i >= 0; i--)
            {
                record r = s.righe[s.ordine[i]];
                if (r.geom == null) continue;
                if (s.tipo == 3)
                {
                    if (r.geom.EnvelopeInternal.Contains(x, y) && r.geom.Covers(pt)) return r;
                    continue;
                }
                double d = r.geom.Distance(pt);
                if (d <= tol && d < dmin) { dmin = d; migliore = r; }
            }
            return migliore;
        }

        /// <summary>Acts on the current context's layer and fills its "_picked" session: "inv", "add", "add+wnd" (window).</summary>
        public int pick_xy(double x1, double y1, double x2, double y2, string options)
        {
            if (corrente == null) return 0;
            strato s = corrente.base_;
            contesto pk = picked(s);
            string o = (options ?? "").ToLowerInvariant();
            int n = 0;
            if (o.Contains("wnd"))
            {
                Geometry w = fabbrica.ToGeometry(new Envelope(x1, x2, y1, y2));
                foreach (int k in s.ordine)
                {
                    record r = s.righe[k];
                    if (r.geom == null || !r.geom.Intersects(w)) continue;
                    if (o.Contains("inv") && pk.sess.membri.Contains(k)) pk.sess.togli(k); else pk.sess.aggiungi(k);
                    n++;
                }
            }
            else
            {
                record r = sotto(s, x1, y1);
                if (r != null)
                {
                    if (o.Contains("inv") && pk.sess.membri.Contains(r.chiave)) pk.sess.togli(r.chiave);
                    else pk.sess.aggiungi(r.chiave);
                    n = 1;
                }
            }
            Invalidate();
            return n;
        }

        // ---------------------------------------------------------------- affine transforms
        private readonly Dictionary<string, List<Coordinate>[]> trasformazioni = new Dictionary<string, List<Coordinate>[]>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, AffineTransformation> trasformazioni_fatte = new Dictionary<string, AffineTransformation>(StringComparer.OrdinalIgnoreCase);

        public void trans_define(string transform_name, string transform_params)
        {
            trasformazioni[transform_name] = new[] { new List<Coordinate>(), new List<Coordinate>() };
            trasformazioni_fatte.Remove(transform_name);
        }

        /// <summary>"origin" points are the sources, "dest" points the targets; pairs match in insertion order.</summary>
        public void trans_add_point(string transform_name, double px, double py, string point_params)
        {
            List<Coordinate>[] t;
            if (!trasformazioni.TryGetValue(transform_name, out t)) return;
            bool dest = (point_params ?? "").Trim().StartsWith("dest", StringComparison.OrdinalIgnoreCase);
            t[dest ? 1 : 0].Add(new Coordinate(px, py));
        }

        /// <summary>Least-squares affine fit (exact for three pairs).</summary>
        public void trans_commit(string transform_name, string transform_params)
        {
            List<Coordinate>[] t;
            if (!trasformazioni.TryGetValue(transform_name, out t)) return;
            int n = Math.Min(t[0].Count, t[1].Count);
            if (n < 3) return;
            double[,] m = new double[3, 3];
            double[] bx = new double[3], by = new double[3];
            for (int i = 0; i < n; i++)
            {
                double[] v = { t[0][i].X, t[0][i].Y, 1 };
                for (int a = 0; a < 3; a++)
                {
                    for (int b = 0; b < 3; b++) m[a, b] += v[a] * v[b];
                    bx[a] += v[a] * t[1][i].X;
                    by[a] += v[a] * t[1][i].Y;
                }
            }
            double[] px = risolvi3(m, bx), py = risolvi3(m, by);
            if (px == null || py == null) return;
            trasformazioni_fatte[transform_name] = new AffineTransformation(px[0], px[1], px[2], py[0], py[1], py[2]);
        }

        private static double[] risolvi3(double[,] m0, double[] b0)
        {
            double[,] m = (double[,])m0.Clone();
            double[] b = (double[])b0.Clone();
            for (int c = 0; c < 3; c++)
            {
                int piv = c;
                for (int r = c + 1; r < 3; r++) if (Math.Abs(m[r, c]) > Math.Abs(m[piv, c])) piv = r;
                if (Math.Abs(m[piv, c]) < 1e-12) return null;
                for (int k = 0; k < 3; k++) { double tmp = m[c, k]; m[c, k] = m[piv, k]; m[piv, k] = tmp; }
                { double tmp = b[c]; b[c] = b[piv]; b[piv] = tmp; }
                for (int r = 0; r < 3; r++)
                {
                    if (r == c) continue;
                    double f = m[r, c] / m[c, c];
                    for (int k = 0; k < 3; k++) m[r, k] -= f * m[c, k];
                    b[r] -= f * b[c];
                }
            }
            return new[] { b[0] / m[0, 0], b[1] / m[1, 1], b[2] / m[2, 2] };
        }

        public void trans_get_affine_params(string transform_name, ref double p1, ref double p2, ref double p3, ref double p4, ref double p5, ref double p6)
        {
            AffineTransformation at;
            if (!trasformazioni_fatte.TryGetValue(transform_name, out at)) return;
            double[] m = at.MatrixEntries;
            p1 = m[0]; p2 = m[1]; p3 = m[2]; p4 = m[3]; p5 = m[4]; p6 = m[5];
        }

        // ---------------------------------------------------------------- undo
        private class istantanea { public string etichetta; public List<record> righe; }
        private readonly Dictionary<string, Stack<istantanea>> annulla = new Dictionary<string, Stack<istantanea>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Stack<istantanea>> ripeti = new Dictionary<string, Stack<istantanea>>(StringComparer.OrdinalIgnoreCase);

        private Stack<istantanea> pila(Dictionary<string, Stack<istantanea>> d, string nome)
        {
            Stack<istantanea> p;
            if (!d.TryGetValue(nome, out p)) d[nome] = p = new Stack<istantanea>();
            return p;
        }

        private static istantanea fotografa(strato s, string etichetta)
        {
            return new istantanea { etichetta = etichetta, righe = s.ordine.Select(k => s.righe[k].clona()).ToList() };
        }

        private static void ripristina(strato s, istantanea i)
        {
            s.svuota();
            foreach (record r in i.righe) s.inserisci(r.clona());
        }

        public void context_undo_add(string context_name, string undo_name)
        {
            strato s = strato_di(context_name);
            if (s == null) return;
            pila(annulla, s.nome).Push(fotografa(s, undo_name));
            pila(ripeti, s.nome).Clear();
        }

        public void context_undo_restore(string context_name)
        {
            strato s = strato_di(context_name);
            if (s == null || pila(annulla, s.nome).Count == 0) return;
            istantanea i = pila(annulla, s.nome).Pop();
            pila(ripeti, s.nome).Push(fotografa(s, i.etichetta));
            ripristina(s, i);
            Invalidate();
        }

        public void context_undo_redo(string context_name)
        {
            strato s = strato_di(context_name);
            if (s == null || pila(ripeti, s.nome).Count == 0) return;
            istantanea i = pila(ripeti, s.nome).Pop();
            pila(annulla, s.nome).Push(fotografa(s, i.etichetta));
            ripristina(s, i);
            Invalidate();
        }

        public string context_undo_getlist(string context_name, string list_separator, ref int list_count)
        {
            strato s = strato_di(context_name);
            if (s == null) { list_count = 0; return ""; }
            List<string> l = pila(annulla, s.nome).Select(i => i.etichetta).ToList();
            list_count = l.Count;
            return string.Join(list_separator ?? "", l);
        }

        public void context_operator(string op1_context, string op2_context, string result_context, string operation_type, string parameters)
        {
            registra("context_operator", op1_context, op2_context, result_context, operation_type, parameters);
        }
    }
}
