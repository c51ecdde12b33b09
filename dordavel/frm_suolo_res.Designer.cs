namespace dordavel
{
    partial class frm_suolo_res
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.SUPERFICE = new System.Windows.Forms.ColumnHeader();
            this.zooma = new System.Windows.Forms.Button();
            this.chiudi = new System.Windows.Forms.Button();
            this.lblTotale = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.SUPERFICE});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 11);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(226, 251);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // ID
            // 
            this.ID.Text = "Id";
            this.ID.Width = 60;
            // 
            // SUPERFICE
            // 
            this.SUPERFICE.Text = "Superficie (mq)";
            this.SUPERFICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SUPERFICE.Width = 130;
            // 
            // lblTotale
            // 
            this.lblTotale.Location = new System.Drawing.Point(12, 266);
            this.lblTotale.Name = "lblTotale";
            this.lblTotale.Size = new System.Drawing.Size(226, 16);
            this.lblTotale.TabIndex = 3;
            // 
            // zooma
            // 
            this.zooma.Image = global::dordavel.Properties.Resources.zoom_wnd;
            this.zooma.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.zooma.Location = new System.Drawing.Point(174, 288);
            this.zooma.Name = "zooma";
            this.zooma.Size = new System.Drawing.Size(64, 25);
            this.zooma.TabIndex = 2;
            this.zooma.Text = "Zoom";
            this.zooma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.zooma.UseVisualStyleBackColor = true;
            this.zooma.Click += new System.EventHandler(this.zooma_Click);
            // 
            // chiudi
            // 
            this.chiudi.Image = global::dordavel.Properties.Resources.cancel;
            this.chiudi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chiudi.Location = new System.Drawing.Point(12, 288);
            this.chiudi.Name = "chiudi";
            this.chiudi.Size = new System.Drawing.Size(64, 25);
            this.chiudi.TabIndex = 1;
            this.chiudi.Text = "Chiudi";
            this.chiudi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chiudi.UseVisualStyleBackColor = true;
            this.chiudi.Click += new System.EventHandler(this.chiudi_Click);
            // 
            // frm_suolo_res
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 324);
            this.Controls.Add(this.lblTotale);
            this.Controls.Add(this.zooma);
            this.Controls.Add(this.chiudi);
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_suolo_res";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elenco suolo residuo";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader SUPERFICE;
        private System.Windows.Forms.Button zooma;
        private System.Windows.Forms.Button chiudi;
        private System.Windows.Forms.Label lblTotale;
    }
}
