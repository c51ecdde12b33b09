/*
 * Lists the soil polygons that the parent form reports as lacking details, and ties the list to
 * the GIS control. FillSuolo gets the keys from mio_padre.estrai_poligoni_senza_dettagli, reads
 * each one's key, area, perimeter and "codice" in the "ll_suolo" context, and adds one row per key
 * it finds. Selecting a row, Zoom and Modifica put the selected id into the "ll_suolo_picked"
 * context and call back into the parent. The public fields gis and mio_padre must be set before
 * FillSuolo or any handler runs.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace dordavel
{
    public partial class frm_suolo_no_dettagli_res : Form
    {
        public AxlordeLix.Axmeltetia gis;
        public Form1 mio_padre ;
        /// <summary>
        /// Keeps the last clicked column and its sort direction between header clicks.
        /// </summary>
        ListViewColumnSorter lvwColumnSortersuolo;

        public frm_suolo_no_dettagli_res()
        {
            InitializeComponent();

            // Create an instance of a ListView column sorter and assign it 
            // to the ListView control.
            lvwColumnSortersuolo = new ListViewColumnSorter();
            this.listView1.ListViewItemSorter = lvwColumnSortersuolo;

        }

        public void FillSuolo()
        {
            this.listView1.Items.Clear();
            int chiave, codice;
            double area, perimetro;
            string stringa;

            System.Windows.Forms.ListViewItem riga;
            List<int> keys = mio_padre.estrai_poligoni_senza_dettagli();


            gis.context_set_ext("ll_suolo", 0, 1, "");
            foreach (int key in keys)
            {
                gis.rs_goto_key(key);
                // A key is skipped when rs_eof does not return 0, so the list can have fewer rows
                // than keys has entries.
                if (gis.rs_eof() == 0)
                {
                    chiave = gis.rs_current_key();
                    area = gis.rs_current_area();
                    perimetro = gis.rs_current_perimeter();
                    codice = gis.rs_get_fl("codice");


                    // The first column holds the key as plain integer text, which the handlers
                    // turn back into an id with int.Parse.
                    riga = listView1.Items.Add(chiave.ToString());
                    riga.SubItems.Add(codice.ToString());
                    // Values are rounded to whole numbers and padded to at least eight characters,
                    // so an area of 1234.6 shows as "    1235". Math.Round rounds .5 to the even
                    // number, so 2.5 becomes 2.
                    stringa = string.Format("{0,8}", System.Math.Round(area).ToString());
                    riga.SubItems.Add(stringa);
                    stringa = string.Format("{0,8}", System.Math.Round(perimetro).ToString());
                    riga.SubItems.Add(stringa);

                }
            }
            // The picked context is emptied after the refill, so no earlier selection stays
            // highlighted when the view is rendered.
            gis.context_clear("ll_suolo_picked");

            gis.render();
        }

        private void chiudi_Click_1(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void zooma_Click(object sender, System.EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            // Only the first selected row is used. It is added to the picked context, and the view
            // then zooms to that context.
            gis.context_set_ext("ll_suolo_picked", 1, 0, "");
            gis.session_add(int.Parse(listView1.SelectedItems[0].Text));
            gis.zoom_extension("ll_suolo_picked", 1);
            mio_padre.seleziona_suolo_disegnato(0, 0, 0);
        }

        private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            // Does the same as Zoom but leaves the view extent unchanged and only re-renders.
            gis.context_set_ext("ll_suolo_picked", 1, 0, "");
            gis.session_add(int.Parse(listView1.SelectedItems[0].Text));
            mio_padre.seleziona_suolo_disegnato(0, 0, 0);
            gis.render();

        }

        private void listView1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {

            // Determine whether the column is the same as the last column clicked.
            if (e.Column == lvwColumnSortersuolo.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSortersuolo.Order == System.Windows.Forms.SortOrder.Ascending)
                {
                    lvwColumnSortersuolo.Order = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    lvwColumnSortersuolo.Order = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSortersuolo.SortColumn = e.Column;
                // Clicking a column other than the current one always restarts at ascending order.
                lvwColumnSortersuolo.Order = System.Windows.Forms.SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.listView1.Sort();



        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }

            // Reads no row itself. It relies on the picked context that
            // listView1_SelectedIndexChanged has already filled with the selected row.
            mio_padre.clicco_promiscua();
            mio_padre.seleziona_suolo_disegnato(0, 0, 0);

        }
    }
}
