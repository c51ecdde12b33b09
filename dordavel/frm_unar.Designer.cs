namespace dordavel
{
    partial class frm_unar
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
            this.lvParticelle = new System.Windows.Forms.ListView();
            this.PARTICELLA = new System.Windows.Forms.ColumnHeader();
            this.PERC = new System.Windows.Forms.ColumnHeader();
            this.lvUnar = new System.Windows.Forms.ListView();
            this.U_PARTICELLA = new System.Windows.Forms.ColumnHeader();
            this.UNAR = new System.Windows.Forms.ColumnHeader();
            this.TIPO = new System.Windows.Forms.ColumnHeader();
            this.AREA = new System.Windows.Forms.ColumnHeader();
            this.SESTO = new System.Windows.Forms.ColumnHeader();
            this.CEPPI = new System.Windows.Forms.ColumnHeader();
            this.ANNO = new System.Windows.Forms.ColumnHeader();
            this.VARIETA = new System.Windows.Forms.ColumnHeader();
            this.lblTotale = new System.Windows.Forms.Label();
            this.chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvParticelle
            // 
            this.lvParticelle.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PARTICELLA,
            this.PERC});
            this.lvParticelle.FullRowSelect = true;
            this.lvParticelle.HideSelection = false;
            this.lvParticelle.Location = new System.Drawing.Point(12, 12);
            this.lvParticelle.MultiSelect = false;
            this.lvParticelle.Name = "lvParticelle";
            this.lvParticelle.Size = new System.Drawing.Size(180, 250);
            this.lvParticelle.TabIndex = 0;
            this.lvParticelle.UseCompatibleStateImageBehavior = false;
            this.lvParticelle.View = System.Windows.Forms.View.Details;
            this.lvParticelle.SelectedIndexChanged += new System.EventHandler(this.lvParticelle_SelectedIndexChanged);
            // 
            // PARTICELLA
            // 
            this.PARTICELLA.Text = "Particella";
            this.PARTICELLA.Width = 80;
            // 
            // PERC
            // 
            this.PERC.Text = "% poligono";
            this.PERC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PERC.Width = 80;
            // 
            // lvUnar
            // 
            this.lvUnar.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.U_PARTICELLA,
            this.UNAR,
            this.TIPO,
            this.AREA,
            this.SESTO,
            this.CEPPI,
            this.ANNO,
            this.VARIETA});
            this.lvUnar.FullRowSelect = true;
            this.lvUnar.Location = new System.Drawing.Point(200, 12);
            this.lvUnar.Name = "lvUnar";
            this.lvUnar.Size = new System.Drawing.Size(520, 250);
            this.lvUnar.TabIndex = 1;
            this.lvUnar.UseCompatibleStateImageBehavior = false;
            this.lvUnar.View = System.Windows.Forms.View.Details;
            // 
            // U_PARTICELLA
            // 
            this.U_PARTICELLA.Text = "Particella";
            this.U_PARTICELLA.Width = 70;
            // 
            // UNAR
            // 
            this.UNAR.Text = "Unar";
            this.UNAR.Width = 45;
            // 
            // TIPO
            // 
            this.TIPO.Text = "Tipo";
            this.TIPO.Width = 45;
            // 
            // AREA
            // 
            this.AREA.Text = "Superficie";
            this.AREA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AREA.Width = 70;
            // 
            // SESTO
            // 
            this.SESTO.Text = "Sesto";
            this.SESTO.Width = 60;
            // 
            // CEPPI
            // 
            this.CEPPI.Text = "Ceppi";
            this.CEPPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CEPPI.Width = 60;
            // 
            // ANNO
            // 
            this.ANNO.Text = "Anno impianto";
            this.ANNO.Width = 90;
            // 
            // VARIETA
            // 
            this.VARIETA.Text = "Varietà";
            this.VARIETA.Width = 60;
            // 
            // lblTotale
            // 
            this.lblTotale.Location = new System.Drawing.Point(200, 268);
            this.lblTotale.Name = "lblTotale";
            this.lblTotale.Size = new System.Drawing.Size(200, 16);
            this.lblTotale.TabIndex = 2;
            // 
            // chiudi
            // 
            this.chiudi.Image = global::dordavel.Properties.Resources.cancel;
            this.chiudi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chiudi.Location = new System.Drawing.Point(656, 268);
            this.chiudi.Name = "chiudi";
            this.chiudi.Size = new System.Drawing.Size(64, 25);
            this.chiudi.TabIndex = 3;
            this.chiudi.Text = "Chiudi";
            this.chiudi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chiudi.UseVisualStyleBackColor = true;
            this.chiudi.Click += new System.EventHandler(this.chiudi_Click);
            // 
            // frm_unar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.chiudi;
            this.ClientSize = new System.Drawing.Size(732, 304);
            this.Controls.Add(this.chiudi);
            this.Controls.Add(this.lblTotale);
            this.Controls.Add(this.lvUnar);
            this.Controls.Add(this.lvParticelle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_unar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unità arboree";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvParticelle;
        private System.Windows.Forms.ColumnHeader PARTICELLA;
        private System.Windows.Forms.ColumnHeader PERC;
        private System.Windows.Forms.ListView lvUnar;
        private System.Windows.Forms.ColumnHeader U_PARTICELLA;
        private System.Windows.Forms.ColumnHeader UNAR;
        private System.Windows.Forms.ColumnHeader TIPO;
        private System.Windows.Forms.ColumnHeader AREA;
        private System.Windows.Forms.ColumnHeader SESTO;
        private System.Windows.Forms.ColumnHeader CEPPI;
        private System.Windows.Forms.ColumnHeader ANNO;
        private System.Windows.Forms.ColumnHeader VARIETA;
        private System.Windows.Forms.Label lblTotale;
        private System.Windows.Forms.Button chiudi;
    }
}
