// Stand-in for the ActiveX map control (lordeLix "meltetia"): the view window, the plain drawing
// (outlines of visible layers in one colour, the message text), mouse operations and keys.
// The mouse handlers turn pixels into map coordinates and call the public methods below, which
// tests may call directly with map coordinates.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Overlay;
using NetTopologySuite.Operation.Polygonize;
using dordavel.siti_class_fun;

namespace lordeLix
{
    public partial class meltetia_control
    {
        // ---------------------------------------------------------------- view window
        private double cx, cy, upp = 1;   // centre and map units per pixel
        private readonly Stack<double[]> viste_precedenti = new Stack<double[]>();
        private int blocco_refresh;

        private int larghezza { get { return Width > 0 ? Width : 800; } }
        private int altezza { get { return Height > 0 ? Height : 600; } }

        /// <summary>Map coordinates of a pixel of the control.</summary>
        public void mappa_da_pixel(int px, int py, out double x, out double y)
        {
            x = cx + (px - larghezza / 2.0) * upp;
            y = cy - (py - altezza / 2.0) * upp;
        }

        /// <summary>Pixel of the control where a map point is drawn.</summary>
        public PointF pixel_da_mappa(double x, double y)
        {
            return new PointF((float)((x - cx) / upp + larghezza / 2.0), (float)((cy - y) / upp + altezza / 2.0));
        }

        private void salva_vista() { viste_precedenti.Push(new[] { cx, cy, upp }); }

        private void mostra(Envelope e, double margine)
        {
            if (e == null || e.IsNull) return;
            salva_vista();
            cx = e.Centre.X; cy = e.Centre.Y;
            double w = Math.Max(e.Width, 1) * margine, h = Math.Max(e.Height, 1) * margine;
            upp = Math.Max(w / larghezza, h / altezza);
            Invalidate();
        }

        /// <summary>1 zoom out, 2 zoom in (around the centre, or the point given when not 0,0), 8 previous view.</summary>
        public void zoom(int zoom_type, double center_x, double center_y)
        {
            if (zoom_type == 8)
            {
                if (viste_precedenti.Count == 0) return;
                double[] v = viste_precedenti.Pop();
                cx = v[0]; cy = v[1]; upp = v[2];
                Invalidate();
                return;
            }
            salva_vista();
            if (center_x != 0 || center_y != 0) { cx = center_x; cy = center_y; }
            if (zoom_type == 2) upp /= 2;
            else if (zoom_type == 1) upp *= 2;
            Invalidate();
        }

        private Envelope estensione(contesto c)
        {
            Envelope e = new Envelope();
            if (c != null) foreach (record r in c.records()) if (r.geom != null && !r.geom.IsEmpty) e.ExpandToInclude(r.geom.EnvelopeInternal);
            return e;
        }

        public byte zoom_extension(string context_name, double min_pixel_factor)
        {
            Envelope e = estensione(ctx(context_name));
            if (e.IsNull) return 0;
            mostra(e, 1.1);
            return 1;
        }

        /// <summary>Scale 1:n at 96 dpi.</summary>
        public void zoom_to_scale(double scale_to_go)
        {
            if (scale_to_go <= 0) return;
            salva_vista();
            upp = scale_to_go * 0.0254 / 96.0;
            Invalidate();
        }

        /// <summary>"[context:C;]margin:±m;pos:top-left|bottom-right" (map units, always outward), "pos:...;coords:map", "pos:delta;coords:win|map".</summary>
        public void window_get_coordinate(string what_to_get, ref double x1, ref double y1)
        {
            Dictionary<string, string> p = parametri(what_to_get);
            string pos, c, m, coords;
            p.TryGetValue("pos", out pos);
            p.TryGetValue("coords", out coords);
            pos = (pos ?? "").ToLowerInvariant();
            if (pos == "delta")
            {
                bool win = string.Equals(coords, "win", StringComparison.OrdinalIgnoreCase);
                x1 = win ? larghezza : larghezza * upp;
                y1 = win ? altezza : altezza * upp;
                return;
            }
            double xmin, ymin, xmax, ymax;
            if (p.TryGetValue("context", out c))
            {
                Envelope e = estensione(ctx(c));
                if (e.IsNull) return;
                xmin = e.MinX; ymin = e.MinY; xmax = e.MaxX; ymax = e.MaxY;
            }
            else
            {
                mappa_da_pixel(0, 0, out xmin, out ymax);
                mappa_da_pixel(larghezza, altezza, out xmax, out ymin);
            }
            double mar = p.TryGetValue("margin", out m) ? Math.Abs(valore.a_reale(m.Replace("+", ""))) : 0;
            if (pos == "bottom-right") { x1 = xmax + mar; y1 = ymin - mar; }
            else if (pos == "top-right") { x1 = xmax + mar; y1 = ymax + mar; }
            else if (pos == "bottom-left") { x1 = xmin - mar; y1 = ymin - mar; }
            else { x1 = xmin - mar; y1 = ymax + mar; }
        }

        // ---------------------------------------------------------------- drawing
        private string messaggio = "";
        /// <summary>The text last shown by dispaly_message.</summary>
        public string messaggio_corrente { get { return messaggio; } }
        /// <summary>The cursor id last set by mouse_set_cursor (only recorded).</summary>
        public int cursore_corrente { get; private set; }

        public void render() { if (blocco_refresh == 0) Invalidate(); }
        public void lock_refresh(int lock_what, int lock_value) { blocco_refresh = lock_value; if (lock_value == 0) Invalidate(); }
        public void dispaly_message(string message) { messaggio = message ?? ""; Invalidate(); }
        public void dispaly_graph_message(string message) { registra("dispaly_graph_message", message); }
        public void mouse_set_cursor(int cursor_type) { cursore_corrente = cursor_type; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (Pen penna = new Pen(Color.DarkBlue, 1))
            using (Pen spessa = new Pen(Color.DarkBlue, 3))
            {
                foreach (strato s in strati.Values.ToList())
                {
                    if (s.tipo == 4 || !acceso(s.nome)) continue;
                    HashSet<int> sel = picked(s).sess.membri;
                    foreach (int k in s.ordine)
                    {
                        record r = s.righe[k];
                        if (r.geom != null) disegna(g, r.geom, sel.Contains(k) ? spessa : penna);
                    }
                }
                if (vertici.Count > 0)
                {
                    PointF[] pp = vertici.Select(c => pixel_da_mappa(c.X, c.Y)).ToArray();
                    if (pp.Length > 1) g.DrawLines(penna, pp);
                    foreach (PointF p in pp) g.DrawRectangle(penna, p.X - 2, p.Y - 2, 4, 4);
                }
            }
            if (messaggio.Length > 0)
                using (Font f = new Font(FontFamily.GenericSansSerif, 9))
                    g.DrawString(messaggio, f, Brushes.Black, 4, 4);
        }

        private void disegna(Graphics g, Geometry geo, Pen penna)
        {
            for (int i = 0; i < geo.NumGeometries; i++)
            {
                Geometry p = geo.GetGeometryN(i);
                if (p is Polygon)
                {
                    Polygon pol = (Polygon)p;
                    linea(g, pol.ExteriorRing.Coordinates, penna);
                    foreach (LineString h in pol.InteriorRings) linea(g, h.Coordinates, penna);
                }
                else if (p is LineString) linea(g, p.Coordinates, penna);
                else if (p is NetTopologySuite.Geometries.Point)
                {
                    PointF q = pixel_da_mappa(p.Coordinate.X, p.Coordinate.Y);
                    g.DrawLine(penna, q.X - 3, q.Y, q.X + 3, q.Y);
                    g.DrawLine(penna, q.X, q.Y - 3, q.X, q.Y + 3);
                }
            }
        }

        private void linea(Graphics g, Coordinate[] cc, Pen penna)
        {
            if (cc.Length < 2) return;
            PointF[] pp = cc.Select(c => pixel_da_mappa(c.X, c.Y)).ToArray();
            RectangleF r = RectangleF.FromLTRB(pp.Min(p => p.X), pp.Min(p => p.Y), pp.Max(p => p.X), pp.Max(p => p.Y));
            if (!r.IntersectsWith(new RectangleF(0, 0, larghezza, altezza))) return;
            try { g.DrawLines(penna, pp); } catch (OverflowException) { }
        }

        // ---------------------------------------------------------------- operations
        private int operazione = 0, operazione_dopo = 0;
        private readonly List<Coordinate> vertici = new List<Coordinate>();
        private contesto contesto_operazione;   // the current context when the operation was set: drawings go there
        private const int OP_DEFAULT = 1, OP_ZOOM_FINESTRA = 2, OP_POLIGONO = 7, OP_POLIGONO_DA_LINEA = 12;

        public byte mouse_set_operation(int current_operation, int next_operation)
        {
            operazione = current_operation;
            operazione_dopo = next_operation;
            contesto_operazione = corrente;
            vertici.Clear();
            Invalidate();
            return 1;
        }

        public int mouse_get_operation() { return operazione; }

        private void fine_operazione()
        {
            vertici.Clear();
            operazione = operazione_dopo;
            Invalidate();
        }

        private bool traccia_linea()
        {
            return operazione == OP_POLIGONO || operazione == OP_POLIGONO_DA_LINEA || operazione == (int)IS_OPERATION_t.IS_OPERATION_DIVIDE_ALL
                || operazione == (int)IS_OPERATION_t.IS_OPERATION_INSERT || operazione == (int)IS_OPERATION_t.IS_OPERATION_SPLIT_LINE;
        }

        /// <summary>A click at a map point (button 0 left, 1 right). In the default modes it raises
        /// MouseClickMap; while drawing it adds a vertex (right button cancels the drawing).</summary>
        public void clic_mappa(double x, double y, byte pulsante)
        {
            if (traccia_linea())
            {
                if (pulsante != 0) { fine_operazione(); return; }
                vertici.Add(new Coordinate(x, y));
                Invalidate();
                return;
            }
            if (operazione == 0 || operazione == OP_DEFAULT)
                solleva(s => s.MouseClickMap(pulsante, x, y));
        }

        /// <summary>A double click at a map point: closes the polygon or line being drawn, otherwise raises MouseDblCkickMap.</summary>
        public void doppio_clic_mappa(double x, double y, byte pulsante)
        {
            if (traccia_linea() && pulsante == 0)
            {
                Coordinate c = new Coordinate(x, y);
                if (vertici.Count == 0 || vertici[vertici.Count - 1].Distance(c) > upp * 0.5) vertici.Add(c);
                if (vertici.Count < (operazione == OP_POLIGONO ? 3 : 2)) { Invalidate(); return; }   // too few: keep drawing
                chiudi_tracciato();
                return;
            }
            if (operazione == 0 || operazione == OP_DEFAULT)
                solleva(s => s.MouseDblCkickMap(pulsante, x, y));
        }

        /// <summary>A box dragged from (x1,y1) to (x2,y2): zoom window (2), window select (MouseWindowMap), quality (MouseDrag).</summary>
        public void trascina_mappa(double x1, double y1, double x2, double y2)
        {
            if (operazione == OP_ZOOM_FINESTRA)
            {
                mostra(new Envelope(x1, x2, y1, y2), 1.0);
                fine_operazione();
            }
            else if (operazione == (int)IS_OPERATION_t.IS_OPERATION_WINDOW)
            {
                fine_operazione();
                solleva(s => s.MouseWindowMap(Math.Min(x1, x2), Math.Min(y1, y2), Math.Max(x1, x2), Math.Max(y1, y2)));
            }
            else if (operazione == (int)OPERATION.OP_QUALITA)
            {
                fine_operazione();
                solleva(s => s.MouseDrag(x1, y1, x2, y2));
            }
        }

        /// <summary>The mouse at a map point: MouseMoveMap.</summary>
        public void muovi_mappa(double x, double y) { solleva(s => s.MouseMoveMap(x, y)); }

        /// <summary>A key pressed (Windows virtual-key code): KeyboardKeyPressed; it stays "down" for key_is_pressed until rilascia_tasto.</summary>
        public void premi_tasto(int vk)
        {
            tasti_premuti.Add(vk);
            solleva(s => s.KeyboardKeyPressed(vk));
        }

        public void rilascia_tasto(int vk) { tasti_premuti.Remove(vk); }

        private readonly HashSet<int> tasti_premuti = new HashSet<int>();

        public byte key_is_pressed(int virtual_key_code_1, int virtual_key_code_2)
        {
            bool a = tasti_premuti.Contains(virtual_key_code_1);
            bool b = virtual_key_code_2 == 0 || tasti_premuti.Contains(virtual_key_code_2);
            return (byte)(a && b ? 1 : 0);
        }

        public int edit_undo_vertex()
        {
            if (vertici.Count == 0) return 0;
            vertici.RemoveAt(vertici.Count - 1);
            Invalidate();
            return 1;
        }

        /// <summary>Ends the line or polygon being drawn and does what the operation asks.</summary>
        private void chiudi_tracciato()
        {
            int op = operazione;
            List<Coordinate> cc = vertici.ToList();
            contesto c = contesto_operazione != null && strati.ContainsKey(contesto_operazione.base_.nome) ? contesto_operazione : corrente;
            fine_operazione();
            if (c == null) return;
            strato s = c.base_;
            string nome = s.nome;
            if (op == OP_POLIGONO || op == OP_POLIGONO_DA_LINEA)
            {
                Geometry g;
                if (op == OP_POLIGONO)
                {
                    if (cc.Count < 3) return;
                    cc.Add(cc[0].Copy());
                    g = fabbrica.CreatePolygon(cc.ToArray());
                    if (!g.IsValid) g = g.Buffer(0);
                }
                else
                {
                    if (cc.Count < 2) return;
                    double b = valore.a_reale(context_get_config(s.nome, "line_buffer_size"));
                    g = fabbrica.CreateLineString(cc.ToArray()).Buffer(b > 0 ? b : 2);
                }
                int chiave = inserisci_disegnato(s, g);
                solleva(x => x.EntityDrawn(nome, chiave));
            }
            else if (op == (int)IS_OPERATION_t.IS_OPERATION_INSERT)
            {
                if (cc.Count < 2) return;
                record r = s.inserisci(new record { geom = fabbrica.CreateLineString(cc.ToArray()) });
                rendi_corrente(s, r.chiave);
                Invalidate();
                solleva(x => x.ContextEdit(nome));
            }
            else if (op == (int)IS_OPERATION_t.IS_OPERATION_DIVIDE_ALL)
            {
                if (cc.Count < 2) return;
                dividi(s, fabbrica.CreateLineString(cc.ToArray()));
                Invalidate();
                solleva(x => x.ContextEdit(nome));
            }
            else if (op == (int)IS_OPERATION_t.IS_OPERATION_SPLIT_LINE)
            {
                if (cc.Count < 2) return;
                double l = fabbrica.CreateLineString(cc.ToArray()).Length;
                dispaly_message("Lunghezza: " + l.ToString("0.00", CultureInfo.InvariantCulture) + " m");
            }
        }

        /// <summary>Inserts the drawn polygon with the next key and applies drawing_polygon_cut; returns the key (0 when nothing is left).</summary>
        private int inserisci_disegnato(strato s, Geometry g)
        {
            g = pulisci(g, 3);
            if (g == null) return 0;
            string taglio = leggi_config(s.nome, "drawing_polygon_cut", "");
            List<record> altri = s.ordine.Select(k => s.righe[k]).Where(r => r.geom != null && r.geom.EnvelopeInternal.Intersects(g.EnvelopeInternal) && r.geom.Intersects(g)).ToList();
            if (taglio == "cut_drawn" && altri.Count > 0)
            {
                g = pulisci(opera(g, unione(altri.Select(r => r.geom)), SpatialFunction.Difference), 3);
                if (g == null) return 0;
            }
            else if (taglio == "cut_layer")
            {
                foreach (record r in altri)
                {
                    Geometry d = pulisci(opera(r.geom, g, SpatialFunction.Difference), 3);
                    if (d == null) s.elimina(r.chiave); else r.geom = d;
                }
            }
            record n = s.inserisci(new record { geom = g });
            rendi_corrente(s, n.chiave);
            Invalidate();
            return n.chiave;
        }

        /// <summary>Each polygon the line crosses is split into the pieces the line makes; the first keeps the key.</summary>
        private void dividi(strato s, LineString linea_)
        {
            foreach (int k in s.ordine.ToList())
            {
                record r = s.righe[k];
                if (r.geom == null || !r.geom.Intersects(linea_)) continue;
                Polygonizer pz = new Polygonizer();
                pz.Add(opera(r.geom.Boundary, linea_, SpatialFunction.Union));
                List<Geometry> pezzi = pz.GetPolygons().Where(p => r.geom.Covers(p.InteriorPoint)).ToList();
                if (pezzi.Count < 2) continue;
                r.geom = pezzi[0];
                foreach (Geometry p in pezzi.Skip(1))
                {
                    record n = r.clona();
                    n.chiave = 0;
                    n.geom = p;
                    s.inserisci(n);
                }
            }
        }

        // ---------------------------------------------------------------- real mouse and keys
        private System.Drawing.Point? premuto;
        private bool trascinando;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            premuto = e.Location;
            trascinando = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            double x, y;
            mappa_da_pixel(e.X, e.Y, out x, out y);
            if (premuto.HasValue && (Math.Abs(e.X - premuto.Value.X) > 4 || Math.Abs(e.Y - premuto.Value.Y) > 4)) trascinando = true;
            solleva(s => s.MouseMove((short)(e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : 0), 0, e.X, e.Y));
            muovi_mappa(x, y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            trascinando = trascinando && (operazione == OP_ZOOM_FINESTRA || operazione == (int)IS_OPERATION_t.IS_OPERATION_WINDOW || operazione == (int)OPERATION.OP_QUALITA);
            if (premuto.HasValue && trascinando)
            {
                double x1, y1, x2, y2;
                mappa_da_pixel(premuto.Value.X, premuto.Value.Y, out x1, out y1);
                mappa_da_pixel(e.X, e.Y, out x2, out y2);
                premuto = null;
                trascina_mappa(x1, y1, x2, y2);
                return;
            }
            premuto = null;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (trascinando) return;   // MouseClick comes before MouseUp: the drag ends in OnMouseUp
            double x, y;
            mappa_da_pixel(e.X, e.Y, out x, out y);
            clic_mappa(x, y, (byte)(e.Button == MouseButtons.Left ? 0 : 1));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            double x, y;
            mappa_da_pixel(e.X, e.Y, out x, out y);
            doppio_clic_mappa(x, y, (byte)(e.Button == MouseButtons.Left ? 0 : 1));
        }

        protected override bool IsInputKey(Keys keyData) { return true; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            premi_tasto(e.KeyValue);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            rilascia_tasto(e.KeyValue);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }
    }
}
