using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dordavel
{
    /// <summary>
    /// Chooses the promiscuous ("aparb") codes of one soil polygon. load_promiscui lists the codes
    /// of ll_codici_promiscui, checking those in codici_scelti; OK replaces the suolo_promiscuo rows
    /// of prog_suolo with the checked codes and closes with DialogResult.OK, cancel changes nothing.
    /// </summary>
    public partial class frm_sel_promiscuo : Form
    {
        public Form1 mio_padre;
        /// <summary>The polygon's current codes, comma-separated (Form1's label text).</summary>
        public string codici_scelti = "";
        /// <summary>Key of the polygon in ll_suolo.</summary>
        public int prog_suolo;

        /// <summary>Codes of the list rows, in the same order.</summary>
        List<int> codici = new List<int>();

        public frm_sel_promiscuo()
        {
            InitializeComponent();
        }

        public void load_promiscui()
        {
            AxlordeLix.Axmeltetia gis = mio_padre.gis;
            List<string> scelti = new List<string>();
            foreach (string c in (codici_scelti ?? "").Split(','))
                if (c.Trim().Length > 0)
                    scelti.Add(c.Trim());

            lstCodici.Items.Clear();
            codici.Clear();
            gis.context_set_ext("ll_codici_promiscui", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                int codice = gis.rs_get_fl("codice");
                codici.Add(codice);
                lstCodici.Items.Add(codice + " - " + gis.rs_get_fs("descrizione"), scelti.Contains(codice.ToString()));
                gis.rs_goto_next();
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            AxlordeLix.Axmeltetia gis = mio_padre.gis;
            // The polygon's rows, found as Form1 does with the get_suolo_prom filter.
            List<int> vecchie = new List<int>();
            gis.filter_define("get_suolo_prom", string.Format("prog_suolo = {0}", prog_suolo));
            gis.context_clear("suolo_promiscuo_corr");
            gis.session_add_from_filter("suolo_promiscuo_corr", "get_suolo_prom");
            gis.context_set_ext("suolo_promiscuo_corr", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                vecchie.Add(gis.rs_current_key());
                gis.rs_goto_next();
            }
            gis.context_clear("suolo_promiscuo_corr");

            gis.context_set("suolo_promiscuo");
            foreach (int k in vecchie)
                gis.layer_delete_ntt(k);
            foreach (int i in lstCodici.CheckedIndices)
            {
                gis.context_set("suolo_promiscuo");
                gis.layer_insert_record(0);
                gis.rs_set_fl("prog_suolo", prog_suolo);
                gis.rs_set_fl("codice", codici[i]);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void annulla_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
