// Stand-in for the ActiveX map control (lordeLix "meltetia"): bin stores, the remote members
// (forwarded to the in-process data server of stubs/catasto), context_save/context_load, and
// the members that only record their call (images, rasters) or that nothing in the program calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;

namespace lordeLix
{
    public partial class meltetia_control
    {
        // ---------------------------------------------------------------- bin stores
        private readonly Dictionary<int, bin_store> stores = new Dictionary<int, bin_store>();
        /// <summary>
        /// Numbers bin stores from 1 upward; each store is a list of values that esegui passes to
        /// the in-process data server as call parameters. remote_call_server queues the answer for
        /// the request-info and fill calls. remote_call_server_ext instead defers filling a
        /// destination layer into riempimenti, and those fills run, and the failure count is
        /// returned and reset, at the next remote_get_request_queue. context_save and context_load
        /// write and read a tab-separated UTF-8 text form whose record keys are kept on load. Image
        /// and raster calls only record their name and arguments.
        /// </summary>
        private int prossimo_store = 1;

        private bin_store store(int h) { bin_store b; return stores.TryGetValue(h, out b) ? b : null; }
        private void metti(int h, object v) { bin_store b = store(h); if (b != null) b.valori.Add(v); }

        public int bin_store_create(int bin_store_type)
        {
            int h = prossimo_store++;
            stores[h] = new bin_store { tipo = bin_store_type };
            return h;
        }

        public void bin_store_free(int bin_store) { stores.Remove(bin_store); }
        public void bin_store_commit(int bin_store) { }
        public void bin_store_ins_long(int bin_store, int value) { metti(bin_store, value); }
        public void bin_store_ins_short(int bin_store, int value) { metti(bin_store, (short)value); }
        public void bin_store_ins_double(int bin_store, double value) { metti(bin_store, value); }
        public void bin_store_ins_char(int bin_store, byte value) { metti(bin_store, value); }
        public void bin_store_ins_null(int bin_store) { metti(bin_store, null); }

        public void bin_store_ins_string(int bin_store, string value, int value_len)
        {
            string s = value ?? "";
            metti(bin_store, value_len >= 0 && value_len < s.Length ? s.Substring(0, value_len) : s);
        }

        public void bin_store_ins_current_geometry(int bin_store)
        {
            record r = rec_corrente();
            metti(bin_store, r == null || r.geom == null ? null : r.geom.Copy());
        }

        public void bin_store_ins_spatial_box(int bin_store, double vx1, double vy1, double vx2, double vy2)
        {
            metti(bin_store, new Envelope(vx1, vx2, vy1, vy2));
        }

        public int bin_store_get_long(int bin_store) { bin_store b = store(bin_store); return b == null ? 0 : valore.a_intero(b.leggi()); }
        public double bin_store_get_double(int bin_store) { bin_store b = store(bin_store); return b == null ? 0 : valore.a_reale(b.leggi()); }
        public string bin_store_get_string(int bin_store) { bin_store b = store(bin_store); return b == null ? "" : valore.a_testo(b.leggi()); }
        public string bin_store_get_long_string(int bin_store) { return bin_store_get_string(bin_store); }
        public int bin_store_get_size(int bin_store) { bin_store b = store(bin_store); return b == null ? 0 : b.valori.Count; }
        public byte bin_store_ins_file(int bin_store, string file_name)
        {
            if (store(bin_store) == null || !File.Exists(file_name)) return 0;
            metti(bin_store, File.ReadAllBytes(file_name));
            return 1;
        }
        public byte bin_store_get_file(int bin_store, string file_name)
        {
            bin_store b = store(bin_store);
            byte[] dati = b == null ? null : b.leggi() as byte[];
            if (dati == null) return 0;
            File.WriteAllBytes(file_name, dati);
            return 1;
        }

        // ---------------------------------------------------------------- remote server
        private class richiesta
        {
            public int id;
            public string funzione;
            public catasto.risposta risposta;
        }

        /// <summary>When false, failed ext calls are counted but no MessageBox is shown (for tests).</summary>
        public static bool mostra_errori_remoti = true;
        private readonly Dictionary<int, string> server_registrati = new Dictionary<int, string>();
        private readonly List<richiesta> coda = new List<richiesta>();
        private int prossima_richiesta = 1, errori_ext;

        private int registra_server(string indirizzo)
        {
            int id = server_registrati.Count + 1;
            server_registrati[id] = indirizzo ?? "";
            return id;
        }

        public int remote_register_server(string server_address, int server_port) { return registra_server(server_address + ":" + server_port); }
        public int remote_register_server_ext(string server_address, int server_port, string server_resource) { return registra_server(server_address + ":" + server_port + "/" + server_resource); }
        public int remote_server_byname(string server_address, int server_port) { return registra_server(server_address + ":" + server_port); }
        // A connection is registered only on a server that is open.
        private readonly HashSet<int> server_aperti = new HashSet<int>();
        public byte remote_server_open(int serverid, string server_params) { byte r = (byte)catasto.server.apri(server_params); if (r != 0) server_aperti.Add(serverid); return r; }
        public byte remote_server_close(int serverid) { server_aperti.Remove(serverid); return 1; }
        public byte remote_register_connection(int serverid, string connection_name, string connection_params) { return server_aperti.Contains(serverid) ? (byte)catasto.server.registra_connessione(connection_name, connection_params) : (byte)0; }
        public byte remote_connection_is_valid(int serverid, string connection_name) { return 1; }

        public string remote_get_server_info(int server_id, string parameter)
        {
            if (string.Equals(parameter, "compatible_server", StringComparison.OrdinalIgnoreCase)) return "y";
            return "";
        }

        private catasto.risposta esegui(string servizio, int bin_store, string call_parameters)
        {
            bin_store b = store(bin_store);
            List<object> par = b == null ? new List<object>() : b.valori.ToList();
            try { return catasto.server.esegui(servizio, par, call_parameters ?? ""); }
            catch (Exception ex)
            {
                return new catasto.risposta { success = false, db_error = "-1", db_error_text = ex.Message };
            }
        }

        /// <summary>Runs the service and queues its result for remote_check_request_queue.</summary>
        public int remote_call_server(int request_type, int serverid, string connection_name, string function_name, int bin_store, string user_tag)
        {
            richiesta r = new richiesta { id = prossima_richiesta++, funzione = function_name, risposta = esegui(function_name, bin_store, "") };
            coda.Add(r);
            return r.id;
        }

        /// <summary>Runs the service at once; a layer as context_dest receives the rows at the next
        /// remote_get_request_queue, as an answer arriving later would. Failures are counted for it.</summary>
        public int remote_call_server_ext(int request_type, int serverid, string connection_name, string serivce_name, int parameters, string user_tag, string context_dest, byte clear_dest, string field_bindings, string error_handling, string call_parameters)
        {
            catasto.risposta ris = esegui(serivce_name, parameters, call_parameters);
            if (ris == null) { errori_ext++; return 0; }
            if (!ris.success)
            {
                errori_ext++;
                if (mostra_errori_remoti)
                {
                    string titolo = "";
                    foreach (string p in (error_handling ?? "").Split(';'))
                        if (p.Trim().StartsWith("caption:", StringComparison.OrdinalIgnoreCase)) titolo = p.Substring(p.IndexOf(':') + 1).Trim();
                    MessageBox.Show(ris.db_error_text, titolo);
                }
            }
            else if (!string.Equals(context_dest, "execute_service", StringComparison.OrdinalIgnoreCase) && !string.Equals(context_dest, "image_service", StringComparison.OrdinalIgnoreCase))
            {
                strato s = strato_di(context_dest);
                if (s != null)
                    riempimenti.Add(() => { if (clear_dest != 0) s.svuota(); riempi(s, ris); });
            }
            return prossima_richiesta++;
        }

        /// <summary>Appends the rows: fields by name to the bound descriptor, "geometria" as the geometry, keys max+1.</summary>
        private void riempi(strato s, catasto.risposta ris)
        {
            if (ris == null || ris.righe == null) return;
            int k = s.max_chiave();
            foreach (Dictionary<string, object> riga in ris.righe)
            {
                record r = new record { chiave = ++k };
                foreach (var kv in riga)
                {
                    if (string.Equals(kv.Key, "geometria", StringComparison.OrdinalIgnoreCase))
                    {
                        Geometry g = kv.Value as Geometry;
                        r.geom = g == null ? null : g.Copy();
                        continue;
                    }
                    campo c = s.desc == null ? null : s.desc.trova(kv.Key);
                    if (c != null) r.valori[c.nome] = strato.converti(kv.Value, c.tipo);
                }
                s.inserisci(r);
            }
            Invalidate();
        }

        /// <summary>Returns the plain requests still queued; errors = ext calls failed since the last check.</summary>
        private readonly List<Action> riempimenti = new List<Action>();

        public int remote_get_request_queue(ref int errors)
        {
            foreach (Action a in riempimenti.ToList()) a();
            riempimenti.Clear();
            errors = errori_ext;
            errori_ext = 0;
            return coda.Count;
        }

        public int remote_check_request_queue() { return coda.Count > 0 ? coda[0].id : 0; }

        private richiesta trova_richiesta(int id) { return coda.FirstOrDefault(r => r.id == id); }

        public string remote_get_request_info(int request_id, string parameter)
        {
            richiesta r = trova_richiesta(request_id);
            if (r == null) return "";
            switch ((parameter ?? "").ToLowerInvariant())
            {
                case "success": return r.risposta.success ? "1" : "0";
                case "function_name": return r.funzione ?? "";
                case "db_error": return r.risposta.db_error ?? "";
                case "db_error_text": return r.risposta.db_error_text ?? "";
                default: return "";
            }
        }

        public byte remote_fill_layer(int request_id, string layer_name, string filed_bindings)
        {
            richiesta r = trova_richiesta(request_id);
            strato s = strato_di(layer_name);
            if (r == null || s == null || !r.risposta.success) return 0;
            riempi(s, r.risposta);
            return 1;
        }

        public void remote_clear_request(int request_id) { coda.RemoveAll(r => r.id == request_id); }

        // ---------------------------------------------------------------- context_save / context_load
        // Text file, UTF-8, one line each:
        //   meltetia_context<TAB>1<TAB><layer name><TAB><layer type>
        //   <key><TAB><geometry as WKT, or empty><TAB>name=value<TAB>name=value...
        // values: "\N" null, "i:<int>", "d:<double R>", "s:<text>" with \\, \t, \n escaped.
        private static string escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }

        private static string unescape(string s)
        {
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 >= s.Length) { b.Append(s[i]); continue; }
                char c = s[++i];
                b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return b.ToString();
        }

        public byte context_save(string context_name, string file_name, string file_params)
        {
            contesto c = ctx(context_name);
            if (c == null) return 0;
            try
            {
                WKTWriter w = new WKTWriter();
                using (StreamWriter sw = new StreamWriter(file_name, false, new UTF8Encoding(false)))
                {
                    sw.WriteLine("meltetia_context\t1\t" + escape(c.base_.nome) + "\t" + c.base_.tipo);
                    foreach (record r in c.records())
                    {
                        StringBuilder b = new StringBuilder();
                        b.Append(r.chiave.ToString(CultureInfo.InvariantCulture)).Append('\t');
                        if (r.geom != null) b.Append(w.Write(r.geom));
                        foreach (var kv in r.valori)
                        {
                            b.Append('\t').Append(escape(kv.Key)).Append('=');
                            if (kv.Value == null) b.Append("\\N");
                            else if (kv.Value is double) b.Append("d:").Append(((double)kv.Value).ToString("R", CultureInfo.InvariantCulture));
                            else if (kv.Value is int) b.Append("i:").Append(((int)kv.Value).ToString(CultureInfo.InvariantCulture));
                            else b.Append("s:").Append(escape(valore.a_testo(kv.Value)));
                        }
                        sw.WriteLine(b.ToString());
                    }
                }
                return 1;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>Replaces the layer's content with the file's records, keys kept.</summary>
        public byte context_load(string context_name, string file_name, string file_params)
        {
            strato s = strato_di(context_name);
            if (s == null || !File.Exists(file_name) || string.Equals(file_params, "shp", StringComparison.OrdinalIgnoreCase)) return 0;
            try
            {
                string[] righe = File.ReadAllLines(file_name, Encoding.UTF8);
                if (righe.Length == 0 || !righe[0].StartsWith("meltetia_context\t")) return 0;
                WKTReader wr = new WKTReader();
                List<record> nuovi = new List<record>();
                foreach (string l in righe.Skip(1))
                {
                    if (l.Length == 0) continue;
                    string[] t = l.Split('\t');
                    record r = new record { chiave = int.Parse(t[0], CultureInfo.InvariantCulture) };
                    if (t.Length > 1 && t[1].Length > 0) r.geom = wr.Read(t[1]);
                    for (int i = 2; i < t.Length; i++)
                    {
                        int u = t[i].IndexOf('=');
                        if (u <= 0) continue;
                        string nome = unescape(t[i].Substring(0, u)), v = t[i].Substring(u + 1);
                        object o = null;
                        if (v.StartsWith("i:")) o = int.Parse(v.Substring(2), CultureInfo.InvariantCulture);
                        else if (v.StartsWith("d:")) o = double.Parse(v.Substring(2), CultureInfo.InvariantCulture);
                        else if (v.StartsWith("s:")) o = unescape(v.Substring(2));
                        r.valori[nome] = o;
                    }
                    nuovi.Add(r);
                }
                s.svuota();
                foreach (record r in nuovi) s.inserisci(r);
                Invalidate();
                return 1;
            }
            catch (Exception) { return 0; }
        }

        // ---------------------------------------------------------------- images and rasters: recorded only
        public void img_open_buffer(string image_name) { registra("img_open_buffer", image_name); }
        public void img_fill_buffer(string image_name, string layer_name, string parameters) { registra("img_fill_buffer", image_name, layer_name, parameters); }
        public void img_close_buffer(string image_name) { registra("img_close_buffer", image_name); }
        public void img_apply_filter(string image_name, string parameters) { registra("img_apply_filter", image_name, parameters); }
        public void img_vectorialize(string image_name, string layer_destination, string parameters) { registra("img_vectorialize", image_name, layer_destination, parameters); }
        public void img_compute_raster_infos(string image_name, string layer_destination, string fileds_parameters) { registra("img_compute_raster_infos", image_name, layer_destination, fileds_parameters); }
        public void img_mask(string image_name, string layer_destination, string parameters) { registra("img_mask", image_name, layer_destination, parameters); }
        public void img_preview(string image_name) { registra("img_preview", image_name); }
        public void raster_set_local_path(string value) { registra("raster_set_local_path", value); }
        public void raster_set_local_path_alt(string value) { registra("raster_set_local_path_alt", value); }
        public void raster_set_driver(string driver, string value) { registra("raster_set_driver", driver, value); }
        public void raster_get_local_file(double real_x1, double real_y1, double real_x2, double real_y2, int tile_size, string out_file_name, int quality) { registra("raster_get_local_file", real_x1, real_y1, real_x2, real_y2, tile_size, out_file_name, quality); }
        public void raster_get_local_file_alt(double real_x1, double real_y1, double real_x2, double real_y2, int tile_size, string out_file_name, int quality) { registra("raster_get_local_file_alt", real_x1, real_y1, real_x2, real_y2, tile_size, out_file_name, quality); }

        // ---------------------------------------------------------------- members nothing in the program calls
        public void layer_import_ntt(int dbcad_ntt, int ntt_key) { }
        public int rs_current_dbcad_ntt() { return 0; }
        public void free_dbcad_ntt(int dbcad_ntt) { }
        public int download_file(string http_url, int http_port, string http_resource, string post_data, int post_data_len, int min_file_size, string local_file_name) { return 0; }
        public int download_bin_store(string http_url, int http_port, string http_resource, string post_data, int post_data_len, int min_file_size, int bin_store) { return 0; }
        public byte remote_login_dialog(int serverid, string connection_name, string login_driver, string driver_parameters) { return 0; }
        public string remote_get_service_descriptor(int server_id, string connection_name, string function_name) { return ""; }
        public int remote_get_services(int server_id, string connection_name, int bin_store) { return 0; }
        public int storage_add_local(string error_handling, string base_path, string archive_path, string config_file, string user_name, string call_parameters) { return 0; }
        public int storage_add_remote(int serverid, string connection_name, string error_handling, string call_parameters) { return 0; }
        public int storage_get_file(int storage_id, string storage_name, int file_id, ref int return_bistore) { return 0; }
        public int storage_put_file(int storage_id, string storage_name, int store_parameters, ref int file_id) { return 0; }
    }
}
