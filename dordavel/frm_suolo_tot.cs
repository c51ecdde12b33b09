/*
 * A dialog that lists the soil polygons of layer ll_suolo with id, code, area, perimeter,
 * reliability and extended code. The caller sets gis, and mio_padre if extended codes are
 * assigned, and then calls FillSuolo. Selecting a row highlights that polygon through
 * ll_suolo_picked, and Zoom zooms the map to it. When scelte_utente.work_esteso is on, two more
 * buttons appear. One filters the list to codes that have extended codes. The other offers those
 * extended codes in a menu and writes the chosen one back to the polygon record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dordavel
{
    public class frm_suolo_tot : Form
    {
        /// <summary>
        /// Owner form; its codice_est box receives the extended code chosen from the menu.
        /// </summary>
        public Form1 mio_padre;
        public AxlordeLix.Axmeltetia gis;

        private ListViewColumnSorter lvwColumnSortersuolo;
        /// <summary>
        /// When true, FillSuolo lists only polygons whose key is also found in ll_suolo_picked.
        /// </summary>
        public bool soloSelezionato;
        /// <summary>
        /// Toggled by the filter button. When true, only polygons whose codice appears as a
        /// cod_refresh in ll_cod_esteso are listed.
        /// </summary>
        bool soloRichiesto;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione non modificare il contenuto del metodo
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.CODICE = new System.Windows.Forms.ColumnHeader();
            this.SUPERFICE = new System.Windows.Forms.ColumnHeader();
            this.PERIMETRO = new System.Windows.Forms.ColumnHeader();
            this.ATTENDIBILE = new System.Windows.Forms.ColumnHeader();
            this.ESTESO = new System.Windows.Forms.ColumnHeader();
            this.chiudi = new System.Windows.Forms.Button();
            this.zooma = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.contextEsteso = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.CODICE,
            this.SUPERFICE,
            this.PERIMETRO,
            this.ATTENDIBILE,
            this.ESTESO});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 12);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(439, 271);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // ID
            // 
            this.ID.Text = "Id";
            this.ID.Width = 40;
            // 
            // CODICE
            // 
            this.CODICE.Text = "Codice";
            // 
            // SUPERFICE
            // 
            this.SUPERFICE.Text = "Superficie (mq)";
            this.SUPERFICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SUPERFICE.Width = 90;
            // 
            // PERIMETRO
            // 
            this.PERIMETRO.Text = "Perimetro (mt)";
            this.PERIMETRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PERIMETRO.Width = 90;
            // 
            // ATTENDIBILE
            // 
            this.ATTENDIBILE.Text = "Attendibilità";
            this.ATTENDIBILE.Width = 80;
            // 
            // ESTESO
            // 
            this.ESTESO.Text = "C.Esteso";
            this.ESTESO.Width = 75;
            // 
            // chiudi
            // 
            this.chiudi.Image = global::dordavel.Properties.Resources.cancel;
            this.chiudi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chiudi.Location = new System.Drawing.Point(12, 289);
            this.chiudi.Name = "chiudi";
            this.chiudi.Size = new System.Drawing.Size(64, 25);
            this.chiudi.TabIndex = 1;
            this.chiudi.Text = "Chiudi";
            this.chiudi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chiudi.UseVisualStyleBackColor = true;
            this.chiudi.Click += new System.EventHandler(this.chiudi_Click);
            // 
            // zooma
            // 
            this.zooma.Image = global::dordavel.Properties.Resources.zoom_wnd;
            this.zooma.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.zooma.Location = new System.Drawing.Point(387, 289);
            this.zooma.Name = "zooma";
            this.zooma.Size = new System.Drawing.Size(64, 25);
            this.zooma.TabIndex = 2;
            this.zooma.Text = "Zoom";
            this.zooma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.zooma.UseVisualStyleBackColor = true;
            this.zooma.Click += new System.EventHandler(this.zooma_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(248, 289);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(133, 25);
            this.button1.TabIndex = 3;
            this.button1.Text = "Assegna cod. esteso";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // contextEsteso
            // 
            this.contextEsteso.Name = "contextEsteso";
            this.contextEsteso.Size = new System.Drawing.Size(61, 4);
            this.contextEsteso.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextEsteso_ItemClicked);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(82, 289);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 25);
            this.button2.TabIndex = 4;
            this.button2.Text = "Filtra cod. estesi";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frm_suolo_tot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 324);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.zooma);
            this.Controls.Add(this.chiudi);
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_suolo_tot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elenco suolo disegnato";
            this.Shown += new System.EventHandler(this.frm_suolo_tot_Shown);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader CODICE;
        private System.Windows.Forms.ColumnHeader SUPERFICE;
        private System.Windows.Forms.ColumnHeader PERIMETRO;
        private System.Windows.Forms.Button chiudi;
        private System.Windows.Forms.Button zooma;
        private System.Windows.Forms.ColumnHeader ATTENDIBILE;
        private System.Windows.Forms.ColumnHeader ESTESO;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip contextEsteso;
        private System.Windows.Forms.Button button2;
        #endregion
        public frm_suolo_tot()
        {
            soloSelezionato = false;
            InitializeComponent();

            // Create an instance of a ListView column sorter and assign it 
            // to the ListView control.
            lvwColumnSortersuolo = new ListViewColumnSorter();
            // The sorter is attached after InitializeComponent, because listView1 is created
            // there.
            this.listView1.ListViewItemSorter = lvwColumnSortersuolo;
            soloRichiesto = false;
        }

        /// <summary>
        /// Rebuilds the list from scratch by walking every record of ll_suolo and applying the two
        /// optional filters before adding a row.
        /// </summary>
        public void FillSuolo()
        {

            listView1.Items.Clear();
            int idsuolo, cod;
            double area, peri;
            string car;
            ListViewItem riga;
            // Used as a set of cod_refresh values. Key and value are the same value.
            System.Collections.Hashtable codici_con_esteso = new System.Collections.Hashtable();
            if (soloRichiesto)
            {
                gis.context_set_ext("ll_cod_esteso", 0, 1, "");
                while (gis.rs_eof() == 0)
                {
                    // The Contains check matters because Hashtable.Add throws on a duplicate key,
                    // and several records can share a cod_refresh.
                    if (!codici_con_esteso.Contains(gis.rs_get_fl("cod_refresh")))
                        codici_con_esteso.Add(gis.rs_get_fl("cod_refresh"), gis.rs_get_fl("cod_refresh"));
                    gis.rs_goto_next();
                }

            }

            gis.context_set_ext("ll_suolo", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                bool prosegui = true;
                idsuolo = gis.rs_current_key();

                if (soloSelezionato)
                {
                    // The lookup has to happen in ll_suolo_picked, so the context is switched back
                    // right away; the reads and rs_goto_next that follow are meant for ll_suolo.
                    gis.context_set("ll_suolo_picked");
                    if (gis.rs_goto_key(idsuolo) == 0)
                        prosegui = false;
                    gis.context_set("ll_suolo");
                }
                if (prosegui)
                {
                    if (soloRichiesto)
                    {
                        // Both the stored keys and this value come from rs_get_fl, so matching
                        // codes compare equal as boxed keys.
                        if (!codici_con_esteso.Contains(gis.rs_get_fl("codice")))
                        {
                            prosegui = false;
                        }
                    }
                }
                if (prosegui)
                {
                    area = gis.rs_current_area();
                    peri = gis.rs_current_perimeter();
                    cod = gis.rs_get_fl("codice");
                    riga = listView1.Items.Add(idsuolo.ToString());
                    riga.SubItems.Add(cod.ToString());
                    // Area and perimeter are rounded to whole units and padded to at least 8
                    // characters.
                    car = string.Format("{0,8}", Math.Round(area).ToString());
                    riga.SubItems.Add(car);
                    car = string.Format("{0,8}", Math.Round(peri).ToString());
                    riga.SubItems.Add(car);
                    car = gis.rs_get_fs("attendibilita");
                    riga.SubItems.Add(car);
                    car = gis.rs_get_fs("corine");
                    riga.SubItems.Add(car);
                }
                gis.rs_goto_next();

            }
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void zooma_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            // Puts the selected polygon id into the picked layer's session and zooms to that
            // layer's extent. Only the first selected row is used.
            gis.context_set_ext("ll_suolo_picked", 1, 0, "");
            gis.session_add(int.Parse(listView1.SelectedItems[0].Text));
            gis.zoom_extension("ll_suolo_picked", 1);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            // The same highlight as Zoom, but the map is re-rendered in place and not zoomed.
            gis.context_set_ext("ll_suolo_picked", 1, 0, "");
            gis.session_add(int.Parse(listView1.SelectedItems[0].Text));
            gis.render();
        }

        /// <summary>
        /// Clicking the sorted column again reverses the direction; clicking any other column sorts
        /// it ascending.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if the clicked column is already the column that is 
            // being sorted.
            if (e.Column == lvwColumnSortersuolo.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSortersuolo.Order == SortOrder.Ascending)
                {
                    lvwColumnSortersuolo.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSortersuolo.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSortersuolo.SortColumn = e.Column;
                lvwColumnSortersuolo.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.listView1.Sort();
        }

        /// <summary>
        /// Builds the extended-code menu for the selected polygon. It filters ll_cod_esteso records
        /// on cod_refresh equal to the polygon's codice, loads them into ll_cod_esteso_picked, and
        /// adds one item per record as code plus description. It shows a warning when nothing
        /// matches and ends with ll_suolo as the current context.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            contextEsteso.Items.Clear();
            gis.context_set("ll_suolo");
            if (gis.rs_goto_key(int.Parse(listView1.SelectedItems[0].Text)) != 0)
            {
                string suolo = gis.rs_get_fs("codice");
                if (suolo.Length == 0)
                    suolo = "0";
                gis.filter_define("cesteso", "cod_refresh = " + suolo);

                gis.context_clear("ll_cod_esteso_picked");
                gis.session_add_from_filter("ll_cod_esteso_picked", "cesteso");
                gis.context_set_ext("ll_cod_esteso_picked", 0, 1, "");
                while (gis.rs_eof() == 0)
                {
                    // The code is formatted with a width of 5. ContextEsteso_ItemClicked depends
                    // on this width when it cuts the code back out of the item text.
                    siti_format codice_esteso = new siti_format(gis.rs_get_fl("cod_esteso"), 5, ' ');
                    contextEsteso.Items.Add(codice_esteso.ToString() + "   " + gis.rs_get_fs("descrizione"));
                    gis.rs_goto_next();
                }
            }
            if (contextEsteso.Items.Count == 0)
                MessageBox.Show("Nessun codice esteso definito per il codice refresh selezionato", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                contextEsteso.Show(MousePosition);
            gis.context_set("ll_suolo");
        }

        private void contextEsteso_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            gis.context_set("ll_suolo");
            if (gis.rs_goto_key(int.Parse(listView1.SelectedItems[0].Text)) != 0)
            {
                // Takes the first five characters of the menu text, the field width used when the
                // item was built, and trims the padding.
                string codice_es = e.ClickedItem.Text.Substring(0, 5).Trim();
                gis.rs_set_fs("corine", codice_es);
                // Assigning an extended code resets the reliability to 0. The row is updated to
                // match: subitem 4 is the Attendibilità column and subitem 5 is the C.Esteso
                // column.
                gis.rs_set_fl("attendibilita", 0);
                listView1.SelectedItems[0].SubItems[4].Text = "0";
                listView1.SelectedItems[0].SubItems[5].Text = codice_es;
                mio_padre.codice_est.Text = codice_es;

            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Flips the extended-code filter and reloads the list straight away.
            if (soloRichiesto)
                soloRichiesto = false;
            else
                soloRichiesto = true;
            FillSuolo();
        }

        private void frm_suolo_tot_Shown(object sender, EventArgs e)
        {
            // Both extended-code buttons start hidden in the designer and appear only when
            // scelte_utente.work_esteso is set.
            if (scelte_utente.work_esteso)
            {
                button2.Visible = true;
                button1.Visible = true;
            }
        }



    }
}
