using System;
using System.Globalization;
using System.Windows.Forms;
using dordavel.siti_class_fun;

namespace dordavel
{
    /// <summary>
    /// Lists the residual: the parts of the work area (graf_part_condotte) or of the whole sheet
    /// (ll_foglio) that a layer does not cover. The parts are built in ll_tmp, one polygon per
    /// row; the callers unbind the styles and clear ll_tmp when the dialog closes.
    /// </summary>
    public partial class frm_suolo_res : Form
    {
        public AxlordeLix.Axmeltetia gis;
        ListViewColumnSorter lvwColumnSortersuolo;

        public frm_suolo_res()
        {
            InitializeComponent();
            lvwColumnSortersuolo = new ListViewColumnSorter();
            this.listView1.ListViewItemSorter = lvwColumnSortersuolo;
        }

        /// <summary>
        /// foglio true takes the whole sheet, false the work area; layer is the one whose cover is
        /// subtracted (ll_suolo or ll_particelle). The last argument is not used (the callers
        /// always pass 0). The list is rebuilt on every call.
        /// </summary>
        public void FillSuolo(bool foglio, string layer, int n)
        {
            listView1.Items.Clear();
            string area_base = foglio ? "ll_foglio" : "graf_part_condotte";
            this.Text = "Elenco " + (layer == "ll_particelle" ? "particelle" : "suolo") + " residuo"
                + (foglio ? " (foglio)" : " (area lav.)");

            // Same computation as Form1.calcola_percentuale_completamento: area minus cover,
            // then split into single polygons; slivers under 1 mq left by shared borders go.
            gis.layer_define("ll_tmp", (int)GEOMETRIES.SURFACE);
            gis.rs_define("rs_tmp_res", "area double");
            gis.rs_bind("rs_tmp_res", "ll_tmp");
            gis.style_define("ss_tmp_res", "fill_color:120,255,0,0;line_color:255,255,0,0;line_width:2");
            gis.style_define("ss_tmp_res_picked", "fill_color:160,255,255,0;line_color:255,255,255,0;line_width:3");
            gis.style_bind("ss_tmp_res", "ll_tmp");
            gis.style_bind("ss_tmp_res_picked", "ll_tmp_picked");
            gis.context_clear("ll_tmp");
            gis.context_copy(area_base, "ll_tmp");
            // Adjacent parcels of the work area become one area, so a gap across their border
            // is one row.
            gis.context_clip("ll_tmp", "ll_tmp", "type:union_all;clear:source");
            gis.context_clip("ll_tmp", layer, "type:difference");
            gis.context_apply("ll_tmp", "decompose");
            gis.filter_define("flt_res_micro", "geometry:area < 1");
            gis.context_apply("ll_tmp", "filter_delete:flt_res_micro");

            gis.context_set_ext("ll_tmp", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                double area = gis.rs_current_area();
                gis.rs_set_fd("area", area);
                ListViewItem riga = listView1.Items.Add(gis.rs_current_key().ToString());
                riga.SubItems.Add(string.Format("{0,10}", Math.Round(area).ToString(CultureInfo.InvariantCulture)));
                gis.rs_goto_next();
            }
            gis.context_clear("ll_tmp_picked");
            lblTotale.Text = "Poligoni residui: " + listView1.Items.Count;
            gis.render();
        }

        private void seleziona_riga()
        {
            gis.context_set_ext("ll_tmp_picked", 1, 0, "");
            gis.session_add(int.Parse(listView1.SelectedItems[0].Text));
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            seleziona_riga();
            gis.render();
        }

        private void zooma_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            seleziona_riga();
            gis.zoom_extension("ll_tmp_picked", 1);
            gis.render();
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == lvwColumnSortersuolo.SortColumn)
            {
                lvwColumnSortersuolo.Order = lvwColumnSortersuolo.Order == SortOrder.Ascending
                    ? SortOrder.Descending : SortOrder.Ascending;
            }
            else
            {
                lvwColumnSortersuolo.SortColumn = e.Column;
                lvwColumnSortersuolo.Order = SortOrder.Ascending;
            }
            this.listView1.Sort();
        }
    }
}
