namespace dordavel
{
    partial class frm_suolo_no_dettagli_res
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.zooma = new System.Windows.Forms.Button();
            this.chiudi = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.CODICE = new System.Windows.Forms.ColumnHeader();
            this.SUPERFICE = new System.Windows.Forms.ColumnHeader();
            this.PERIMETRO = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // zooma
            // 
            this.zooma.Image = global::dordavel.Properties.Resources.zoom_wnd;
            this.zooma.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.zooma.Location = new System.Drawing.Point(234, 288);
            this.zooma.Name = "zooma";
            this.zooma.Size = new System.Drawing.Size(64, 25);
            this.zooma.TabIndex = 5;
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
            this.chiudi.TabIndex = 4;
            this.chiudi.Text = "Chiudi";
            this.chiudi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chiudi.UseVisualStyleBackColor = true;
            this.chiudi.Click += new System.EventHandler(this.chiudi_Click_1);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.CODICE,
            this.SUPERFICE,
            this.PERIMETRO});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 11);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(286, 271);
            this.listView1.TabIndex = 3;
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
            // button1
            // 
            this.button1.Image = global::dordavel.Properties.Resources.alberello_giallo;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(147, 288);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(81, 25);
            this.button1.TabIndex = 6;
            this.button1.Text = "Modifica";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frm_suolo_no_dettagli_res
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 324);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.zooma);
            this.Controls.Add(this.chiudi);
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_suolo_no_dettagli_res";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Elenco suolo senza aparb";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button zooma;
        private System.Windows.Forms.Button chiudi;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader CODICE;
        private System.Windows.Forms.ColumnHeader SUPERFICE;
        private System.Windows.Forms.ColumnHeader PERIMETRO;
        private System.Windows.Forms.Button button1;

    }
}
