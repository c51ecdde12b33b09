namespace dordavel
{
    partial class frmSbloccaFog
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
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
            this.listaFogli = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.COMUNE = new System.Windows.Forms.ColumnHeader();
            this.FOGLIO = new System.Windows.Forms.ColumnHeader();
            this.UTENTE = new System.Windows.Forms.ColumnHeader();
            this.sblocca = new System.Windows.Forms.Button();
            this.chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listaFogli
            // 
            this.listaFogli.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.COMUNE,
            this.FOGLIO,
            this.UTENTE});
            this.listaFogli.FullRowSelect = true;
            this.listaFogli.HideSelection = false;
            this.listaFogli.Location = new System.Drawing.Point(12, 12);
            this.listaFogli.MultiSelect = false;
            this.listaFogli.Name = "listaFogli";
            this.listaFogli.Size = new System.Drawing.Size(360, 250);
            this.listaFogli.TabIndex = 0;
            this.listaFogli.UseCompatibleStateImageBehavior = false;
            this.listaFogli.View = System.Windows.Forms.View.Details;
            // 
            // ID
            // 
            this.ID.Text = "Id";
            this.ID.Width = 50;
            // 
            // COMUNE
            // 
            this.COMUNE.Text = "Comune";
            this.COMUNE.Width = 130;
            // 
            // FOGLIO
            // 
            this.FOGLIO.Text = "Foglio";
            this.FOGLIO.Width = 55;
            // 
            // UTENTE
            // 
            this.UTENTE.Text = "Utente";
            this.UTENTE.Width = 100;
            // 
            // sblocca
            // 
            this.sblocca.Image = global::dordavel.Properties.Resources.key_grigio1;
            this.sblocca.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sblocca.Location = new System.Drawing.Point(296, 270);
            this.sblocca.Name = "sblocca";
            this.sblocca.Size = new System.Drawing.Size(76, 25);
            this.sblocca.TabIndex = 1;
            this.sblocca.Text = "Sblocca";
            this.sblocca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sblocca.UseVisualStyleBackColor = true;
            this.sblocca.Click += new System.EventHandler(this.sblocca_Click);
            // 
            // chiudi
            // 
            this.chiudi.Image = global::dordavel.Properties.Resources.cancel;
            this.chiudi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chiudi.Location = new System.Drawing.Point(12, 270);
            this.chiudi.Name = "chiudi";
            this.chiudi.Size = new System.Drawing.Size(64, 25);
            this.chiudi.TabIndex = 2;
            this.chiudi.Text = "Chiudi";
            this.chiudi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chiudi.UseVisualStyleBackColor = true;
            this.chiudi.Click += new System.EventHandler(this.chiudi_Click);
            // 
            // frmSbloccaFog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 306);
            this.Controls.Add(this.listaFogli);
            this.Controls.Add(this.sblocca);
            this.Controls.Add(this.chiudi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSbloccaFog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sblocca foglio";
            this.Load += new System.EventHandler(this.frmSbloccaFog_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listaFogli;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader COMUNE;
        private System.Windows.Forms.ColumnHeader FOGLIO;
        private System.Windows.Forms.ColumnHeader UTENTE;
        private System.Windows.Forms.Button sblocca;
        private System.Windows.Forms.Button chiudi;
    }
}
