namespace dordavel
{
    partial class frm_sel_promiscuo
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
            this.lstCodici = new System.Windows.Forms.CheckedListBox();
            this.ok = new System.Windows.Forms.Button();
            this.annulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstCodici
            // 
            this.lstCodici.CheckOnClick = true;
            this.lstCodici.FormattingEnabled = true;
            this.lstCodici.Location = new System.Drawing.Point(12, 12);
            this.lstCodici.Name = "lstCodici";
            this.lstCodici.Size = new System.Drawing.Size(276, 244);
            this.lstCodici.TabIndex = 0;
            // 
            // ok
            // 
            this.ok.Image = global::dordavel.Properties.Resources.ok;
            this.ok.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ok.Location = new System.Drawing.Point(224, 264);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(64, 25);
            this.ok.TabIndex = 1;
            this.ok.Text = "OK";
            this.ok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // annulla
            // 
            this.annulla.Image = global::dordavel.Properties.Resources.cancel;
            this.annulla.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.annulla.Location = new System.Drawing.Point(12, 264);
            this.annulla.Name = "annulla";
            this.annulla.Size = new System.Drawing.Size(72, 25);
            this.annulla.TabIndex = 2;
            this.annulla.Text = "Annulla";
            this.annulla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.annulla.UseVisualStyleBackColor = true;
            this.annulla.Click += new System.EventHandler(this.annulla_Click);
            // 
            // frm_sel_promiscuo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.annulla;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.annulla);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.lstCodici);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_sel_promiscuo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Codici aparb del suolo";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox lstCodici;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button annulla;
    }
}
