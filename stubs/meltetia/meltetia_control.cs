// Stand-in for the ActiveX map control (lordeLix "meltetia", CLSID E50A6786-...). A plain Windows
// Forms control written for this project: the AxHost stand-in (stubs/AxHost.cs) creates it by its
// [Guid] and 001's wrapper forwards every call to it. This file: the class, its events
// (connection point for _DmeltetiaEvents), layers, descriptors, contexts, cursors, sessions,
// fields, filters and configuration. Geometry, view/mouse and remote/storage are in the other
// files of this folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace lordeLix
{
    [Guid("E50A6786-C122-44E8-9A18-EC1BB6AA9BBF")]
    public partial class meltetia_control : Control, _Dmeltetia, IConnectionPointContainer
    {
        /// <summary>
        /// Keeps layers, descriptors, contexts, filters and per-context settings in
        /// case-insensitive dictionaries. Defining a layer also creates a context with the layer's
        /// name and a session named after it plus "_picked"; ctx creates that session on demand
        /// when a "_picked" name is asked for a layer that lacks one. Cursor and field calls act on
        /// the current record of the context last chosen with context_set or context_set_ext. Style
        /// and theme calls only append a line to chiamate_registrate, which drops its oldest 1000
        /// lines once it holds more than 5000. Events reach the sinks advised on the single
        /// connection point that FindConnectionPoint returns.
        /// </summary>
        private readonly Dictionary<string, descrittore> descrittori = new Dictionary<string, descrittore>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, strato> strati = new Dictionary<string, strato>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, contesto> contesti = new Dictionary<string, contesto>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, filtro> filtri = new Dictionary<string, filtro>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Dictionary<string, string>> config = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Calls only recorded (styles, themes, rasters, images...): name and arguments.</summary>
        public readonly List<string> chiamate_registrate = new List<string>();
        private contesto corrente;

        public meltetia_control()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = System.Drawing.Color.White;
            TabStop = true;
        }

        private void registra(string nome, params object[] args)
        {
            if (chiamate_registrate.Count > 5000) chiamate_registrate.RemoveRange(0, 1000);
            chiamate_registrate.Add(nome + "(" + string.Join(", ", args.Select(a => Convert.ToString(a, CultureInfo.InvariantCulture))) + ")");
        }

        // ---------------------------------------------------------------- events
        private sealed class punto_connessione : IConnectionPoint
        {
            public readonly meltetia_control padrone;
            public readonly List<KeyValuePair<int, _DmeltetiaEvents>> sinks = new List<KeyValuePair<int, _DmeltetiaEvents>>();
            private int prossimo = 1;
            public static readonly Guid iid = new Guid("7C448FB0-89DB-45E3-A98B-D41729DF2115");

            public punto_connessione(meltetia_control p) { padrone = p; }
            public void GetConnectionInterface(out Guid pIID) { pIID = iid; }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = padrone; }
            public void Advise(object pUnkSink, out int pdwCookie)
            {
                _DmeltetiaEvents s = pUnkSink as _DmeltetiaEvents;
                if (s == null) throw new InvalidCastException("Il sink non implementa _DmeltetiaEvents");
                pdwCookie = prossimo++;
                sinks.Add(new KeyValuePair<int, _DmeltetiaEvents>(pdwCookie, s));
            }
            public void Unadvise(int dwCookie) { sinks.RemoveAll(k => k.Key == dwCookie); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }

        private punto_connessione eventi_;
        private punto_connessione eventi { get { return eventi_ ?? (eventi_ = new punto_connessione(this)); } }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != punto_connessione.iid) throw new ArgumentException("Connection point sconosciuto: " + riid);
            ppCP = eventi;
        }

        private void solleva(Action<_DmeltetiaEvents> a)
        {
            foreach (var kv in eventi.sinks.ToList()) a(kv.Value);
        }

        // ---------------------------------------------------------------- contexts
        private contesto ctx(string nome)
        {
            if (string.IsNullOrEmpty(nome)) return null;
            contesto c;
            if (contesti.TryGetValue(nome, out c)) return c;
            if (nome.EndsWith("_picked", StringComparison.OrdinalIgnoreCase))
            {
                strato s;
                if (strati.TryGetValue(nome.Substring(0, nome.Length - 7), out s)) return nuova_sessione(nome, s);
            }
            return null;
        }

        private contesto nuova_sessione(string nome, strato s)
        {
            contesto c = new contesto { nome = nome, base_ = s, sess = new sessione() };
            s.sessioni.Add(c.sess);
            contesti[nome] = c;
            return c;
        }

        private contesto picked(strato s) { return ctx(s.nome + "_picked"); }

        private strato strato_di(string nome)
        {
            contesto c = ctx(nome);
            return c == null ? null : c.base_;
        }

        private record rec_corrente() { return corrente == null ? null : corrente.corrente(); }

        /// <summary>Makes a new record current in its layer's own context (and in the current one when it is that layer).</summary>
        private void rendi_corrente(strato s, int k)
        {
            contesto c = ctx(s.nome);
            if (c != null) c.vai(k);
            if (corrente != null && corrente.base_ == s && corrente != c) corrente.vai(k);
        }

        public void layer_define(string layer_name, byte type_of_layer)
        {
            strato s;
            if (strati.TryGetValue(layer_name, out s))
            {
                if (s.tipo != type_of_layer) { s.svuota(); s.tipo = type_of_layer; }
                return;
            }
            s = new strato { nome = layer_name, tipo = type_of_layer };
            strati[layer_name] = s;
            contesti[layer_name] = new contesto { nome = layer_name, base_ = s };
            nuova_sessione(layer_name + "_picked", s);
        }

        public void layer_undefine(string layer_name)
        {
            strato s;
            if (!strati.TryGetValue(layer_name, out s)) return;
            strati.Remove(layer_name);
            foreach (var k in contesti.Where(kv => kv.Value.base_ == s).Select(kv => kv.Key).ToList()) contesti.Remove(k);
            if (corrente != null && corrente.base_ == s) corrente = null;
        }

        public void rs_define(string descriptor_name, string descriptor_specs)
        {
            descrittore d;
            if (!descrittori.TryGetValue(descriptor_name, out d)) descrittori[descriptor_name] = d = new descrittore { nome = descriptor_name };
            string spec = descriptor_specs ?? "";
            d.definisci(spec, spec.TrimStart().StartsWith(","));
        }

        public void rs_undefine(string descriptor_name) { descrittori.Remove(descriptor_name); }

        public void rs_bind(string descriptor_name, string layer_name)
        {
            descrittore d; strato s;
            if (descrittori.TryGetValue(descriptor_name, out d) && strati.TryGetValue(layer_name, out s)) s.desc = d;
        }

        public byte context_set(string context_name)
        {
            contesto c = ctx(context_name);
            if (c == null) return 0;
            corrente = c;
            return 1;
        }

        public byte context_set_ext(string context_name, byte clear, byte goto_begin, string context_parameters)
        {
            contesto c = ctx(context_name);
            if (c == null) return 0;
            corrente = c;
            if (clear != 0) svuota_contesto(c);
            if (goto_begin != 0) c.inizio();
            return 1;
        }

        private void svuota_contesto(contesto c)
        {
            if (c.sess != null) c.sess.svuota();
            else c.base_.svuota();
        }

        public void context_clear(string context_name)
        {
            contesto c = ctx(context_name);
            if (c != null) svuota_contesto(c);
        }

        public int context_count(string context_name)
        {
            contesto c = ctx(context_name);
            return c == null ? 0 : c.conta();
        }

        public byte context_get_type(string context_name)
        {
            strato s = strato_di(context_name);
            return (byte)(s == null ? 0 : s.tipo);
        }

        public string session_get_layer(string session_name)
        {
            strato s = strato_di(session_name);
            return s == null ? "" : s.nome;
        }

        // ---------------------------------------------------------------- cursor
        public void rs_goto_begin() { if (corrente != null) corrente.inizio(); }
        public void rs_goto_next() { if (corrente != null) corrente.prossimo(); }
        public byte rs_eof() { return (byte)(rec_corrente() == null ? 1 : 0); }
        public byte rs_goto_key(int key) { return (byte)(corrente != null && corrente.vai(key) ? 1 : 0); }
        public int rs_current_key() { record r = rec_corrente(); return r == null ? 0 : r.chiave; }
        public int rs_count() { return corrente == null ? 0 : corrente.conta(); }
        public void rs_commit() { }
        public byte rs_is_modified() { return 0; }
        public byte rs_check_filter() { return 0; }

        public int layer_get_max_key() { return corrente == null ? 0 : corrente.base_.max_chiave(); }

        public int layer_get_maxkey(string layer_name)
        {
            strato s = strato_di(layer_name);
            return s == null ? 0 : s.max_chiave();
        }

        // ---------------------------------------------------------------- fields
        private campo campo_ordinale(int i)
        {
            if (corrente == null || corrente.base_.desc == null) return null;
            List<campo> l = corrente.base_.desc.campi;
            return i >= 0 && i < l.Count ? l[i] : null;
        }

        private object leggi_campo(string nome)
        {
            record r = rec_corrente();
            object v;
            if (r == null || nome == null || !r.valori.TryGetValue(nome, out v)) return null;
            return v;
        }

        private void scrivi_campo(string nome, object v)
        {
            record r = rec_corrente();
            if (r == null || nome == null) return;
            corrente.base_.scrivi(r, nome, v);
        }

        public string rs_get_fs(string field_name) { return valore.a_testo(leggi_campo(field_name)); }
        public int rs_get_fl(string field_name) { return valore.a_intero(leggi_campo(field_name)); }
        public double rs_get_fd(string field_name) { return valore.a_reale(leggi_campo(field_name)); }
        public void rs_set_fs(string field_name, string field_value) { scrivi_campo(field_name, field_value); }
        public void rs_set_fl(string field_name, int field_value) { scrivi_campo(field_name, field_value); }
        public void rs_set_fd(string field_name, double field_value) { scrivi_campo(field_name, field_value); }
        public byte rs_is_null_f(string field_name) { return (byte)(leggi_campo(field_name) == null ? 1 : 0); }

        private string nome_ordinale(int i) { campo c = campo_ordinale(i); return c == null ? null : c.nome; }
        public string rs_get_is(int field_index) { return rs_get_fs(nome_ordinale(field_index)); }
        public int rs_get_il(int field_index) { return rs_get_fl(nome_ordinale(field_index)); }
        public double rs_get_id(int field_index) { return rs_get_fd(nome_ordinale(field_index)); }
        public void rs_set_is(int field_index, string field_value) { scrivi_campo(nome_ordinale(field_index), field_value); }
        public void rs_set_il(int field_index, int field_value) { scrivi_campo(nome_ordinale(field_index), field_value); }
        public void rs_set_id(int field_index, double field_value) { scrivi_campo(nome_ordinale(field_index), field_value); }
        public byte rs_is_null_i(int field_index) { return rs_is_null_f(nome_ordinale(field_index)); }

        private descrittore desc_di(string nome)
        {
            descrittore d;
            return descrittori.TryGetValue(nome ?? "", out d) ? d : null;
        }

        public int rs_fields_count(string descriptor_name) { descrittore d = desc_di(descriptor_name); return d == null ? 0 : d.campi.Count; }
        public string rs_get_field_name(string descriptor_name, int ordinal)
        {
            descrittore d = desc_di(descriptor_name);
            return d != null && ordinal >= 0 && ordinal < d.campi.Count ? d.campi[ordinal].nome : "";
        }
        public string rs_get_field_type(string descriptor_name, int ordinal)
        {
            descrittore d = desc_di(descriptor_name);
            return d != null && ordinal >= 0 && ordinal < d.campi.Count ? d.campi[ordinal].tipo.ToString() : "";
        }
        public int rs_get_field_length(string descriptor_name, int ordinal) { return 0; }

        /// <summary>"a|b": the fields' text values (trimmed) joined by "|", the form of the layer index.</summary>
        private static string valore_composto(record r, string campi)
        {
            return string.Join("|", campi.Split('|').Select(f =>
            {
                object v;
                r.valori.TryGetValue(f.Trim(), out v);
                return valore.a_testo(v).Trim();
            }));
        }

        public string rs_get_funz_fs(string field_name)
        {
            record r = rec_corrente();
            return r == null ? "" : valore_composto(r, field_name ?? "");
        }

        public void layer_index_create(string layer_name, string index_fields, string index_parameters)
        {
            strato s = strato_di(layer_name);
            if (s != null) s.indice = index_fields;
        }

        /// <summary>Looks the value up in the current layer's index (computed on live data): the key of a match, or 0.</summary>
        public int rs_index_seek(string to_seek_value)
        {
            if (corrente == null || corrente.base_.indice == null) return 0;
            string cerca = (to_seek_value ?? "").Trim();
            foreach (int k in corrente.base_.ordine)
                if (valore_composto(corrente.base_.righe[k], corrente.base_.indice) == cerca) return k;
            return 0;
        }

        // ---------------------------------------------------------------- sessions
        public void session_define(string session_name, string layer_name)
        {
            strato s;
            if (!strati.TryGetValue(layer_name ?? "", out s)) return;
            contesto c;
            if (contesti.TryGetValue(session_name, out c) && c.sess != null && c.base_ == s) { c.sess.svuota(); return; }
            if (c != null && c.sess != null) c.base_.sessioni.Remove(c.sess);
            nuova_sessione(session_name, s);
        }

        /// <summary>Adds a key to the current session; 0 adds every record of its layer.</summary>
        public void session_add(int ntt_index)
        {
            if (corrente == null || corrente.sess == null) return;
            if (ntt_index == 0) { foreach (int k in corrente.base_.ordine) corrente.sess.aggiungi(k); return; }
            if (corrente.base_.righe.ContainsKey(ntt_index)) corrente.sess.aggiungi(ntt_index);
        }

        public byte session_rem(int ntt_index)
        {
            return (byte)(corrente != null && corrente.sess != null && corrente.sess.togli(ntt_index) ? 1 : 0);
        }

        public byte session_exists(int ntt_index)
        {
            return (byte)(corrente != null && corrente.sess != null && corrente.sess.membri.Contains(ntt_index) ? 1 : 0);
        }

        /// <summary>Adds the layer's records matching the filter (a snapshot); the session becomes current.</summary>
        public byte session_add_from_filter(string session_name, string filter_name)
        {
            contesto c = ctx(session_name);
            filtro f;
            if (c == null || c.sess == null || !filtri.TryGetValue(filter_name ?? "", out f)) return 0;
            foreach (int k in c.base_.ordine.ToList())
                if (f.verifica(c.base_.righe[k])) c.sess.aggiungi(k);
            corrente = c;
            return 1;
        }

        public void layer_delete_from_session(string session_name)
        {
            contesto c = ctx(session_name);
            if (c == null) return;
            foreach (int k in c.chiavi().ToList()) c.base_.elimina(k);
        }

        // ---------------------------------------------------------------- filters, styles, themes
        public void filter_define(string filter_name, string criteria) { filtri[filter_name] = filtro.leggi(criteria); }
        public byte filter_set_check(string filter_name) { return 0; }
        public int filter_count() { return 0; }
        public int filter_is_majour_of(int requested) { return 0; }

        public void style_define(string style_name, string style_properties) { registra("style_define", style_name, style_properties); }
        public byte style_bind(string style_name, string context_name) { registra("style_bind", style_name, context_name); return 1; }
        public void theme_define(string theme_name) { registra("theme_define", theme_name); }
        public byte theme_add_filter(string theme_name, string filter_name, string style_name) { registra("theme_add_filter", theme_name, filter_name, style_name); return 1; }
        public byte theme_bind(string theme_name, string context_name) { registra("theme_bind", theme_name, context_name); return 1; }
        public void theme_unbind(string context_name) { registra("theme_unbind", context_name); }
        public string context_get_style(string session_name) { return ""; }
        public string context_get_theme(string session_name) { return ""; }
        public void context_zorder(string layer_name) { registra("context_zorder", layer_name); }
        public byte layer_define_custom_field(string context_name, string field_name, string custom_function) { registra("layer_define_custom_field", context_name, field_name, custom_function); return 1; }

        // ---------------------------------------------------------------- configuration
        private Dictionary<string, string> config_di(string nome)
        {
            Dictionary<string, string> d;
            if (!config.TryGetValue(nome ?? "", out d)) config[nome ?? ""] = d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            return d;
        }

        /// <summary>"key:value;key:value" pairs, merged into the context's settings.</summary>
        public void context_set_config(string session_name, string config_parameters)
        {
            Dictionary<string, string> d = config_di(session_name);
            foreach (string p in (config_parameters ?? "").Split(';'))
            {
                int i = p.IndexOf(':');
                if (i > 0) d[p.Substring(0, i).Trim()] = p.Substring(i + 1).Trim();
            }
            Invalidate();
        }

        private string leggi_config(string contesto_, string chiave, string predefinito)
        {
            string v;
            return config_di(contesto_).TryGetValue(chiave, out v) ? v : predefinito;
        }

        public string context_get_config(string context_name, string param_name)
        {
            switch ((param_name ?? "").ToLowerInvariant())
            {
                case "maxkey": return layer_get_maxkey(context_name).ToString(CultureInfo.InvariantCulture);
                case "line_buffer_size": return leggi_config(context_name, "line_buffer_size", "2");
                case "raster_x_costant":
                case "raster_y_costant": return leggi_config(context_name, param_name, "0");
                default: return leggi_config(context_name, param_name, "");
            }
        }

        private bool acceso(string nome) { return !string.Equals(leggi_config(nome, "on_off", "on"), "off", StringComparison.OrdinalIgnoreCase); }

        public void AboutBox() { }
    }
}
