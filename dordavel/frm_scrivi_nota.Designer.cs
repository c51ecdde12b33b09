namespace dordavel
{
    partial class frm_scrivi_nota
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
            this.lblEsito = new System.Windows.Forms.Label();
            this.grpRiepilogo = new System.Windows.Forms.GroupBox();
            this.lblRiepilogo = new System.Windows.Forms.Label();
            this.lblNota = new System.Windows.Forms.Label();
            this.txtNota = new System.Windows.Forms.TextBox();
            this.chkQualita = new System.Windows.Forms.CheckBox();
            this.txtNotaQualita = new System.Windows.Forms.TextBox();
            this.salva = new System.Windows.Forms.Button();
            this.annulla = new System.Windows.Forms.Button();
            this.grpRiepilogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEsito
            // 
            this.lblEsito.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsito.Location = new System.Drawing.Point(12, 9);
            this.lblEsito.Name = "lblEsito";
            this.lblEsito.Size = new System.Drawing.Size(336, 18);
            this.lblEsito.TabIndex = 0;
            this.lblEsito.Text = "Esito:";
            // 
            // grpRiepilogo
            // 
            this.grpRiepilogo.Controls.Add(this.lblRiepilogo);
            this.grpRiepilogo.Location = new System.Drawing.Point(12, 30);
            this.grpRiepilogo.Name = "grpRiepilogo";
            this.grpRiepilogo.Size = new System.Drawing.Size(336, 150);
            this.grpRiepilogo.TabIndex = 1;
            this.grpRiepilogo.TabStop = false;
            this.grpRiepilogo.Text = "Riepilogo";
            // 
            // lblRiepilogo
            // 
            this.lblRiepilogo.Location = new System.Drawing.Point(8, 16);
            this.lblRiepilogo.Name = "lblRiepilogo";
            this.lblRiepilogo.Size = new System.Drawing.Size(320, 128);
            this.lblRiepilogo.TabIndex = 0;
            // 
            // lblNota
            // 
            this.lblNota.Location = new System.Drawing.Point(12, 186);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(100, 16);
            this.lblNota.TabIndex = 2;
            this.lblNota.Text = "Nota:";
            // 
            // txtNota
            // 
            this.txtNota.Location = new System.Drawing.Point(12, 204);
            this.txtNota.MaxLength = 2048;
            this.txtNota.Multiline = true;
            this.txtNota.Name = "txtNota";
            this.txtNota.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNota.Size = new System.Drawing.Size(336, 60);
            this.txtNota.TabIndex = 3;
            // 
            // chkQualita
            // 
            this.chkQualita.Location = new System.Drawing.Point(12, 270);
            this.chkQualita.Name = "chkQualita";
            this.chkQualita.Size = new System.Drawing.Size(200, 20);
            this.chkQualita.TabIndex = 4;
            this.chkQualita.Text = "Controllo qualità";
            this.chkQualita.UseVisualStyleBackColor = true;
            this.chkQualita.CheckedChanged += new System.EventHandler(this.chkQualita_CheckedChanged);
            // 
            // txtNotaQualita
            // 
            this.txtNotaQualita.Enabled = false;
            this.txtNotaQualita.Location = new System.Drawing.Point(12, 292);
            this.txtNotaQualita.MaxLength = 2048;
            this.txtNotaQualita.Multiline = true;
            this.txtNotaQualita.Name = "txtNotaQualita";
            this.txtNotaQualita.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotaQualita.Size = new System.Drawing.Size(336, 60);
            this.txtNotaQualita.TabIndex = 5;
            // 
            // salva
            // 
            this.salva.Image = global::dordavel.Properties.Resources.ok;
            this.salva.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.salva.Location = new System.Drawing.Point(264, 362);
            this.salva.Name = "salva";
            this.salva.Size = new System.Drawing.Size(84, 25);
            this.salva.TabIndex = 6;
            this.salva.Text = "Salva";
            this.salva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.salva.UseVisualStyleBackColor = true;
            this.salva.Click += new System.EventHandler(this.salva_Click);
            // 
            // annulla
            // 
            this.annulla.Image = global::dordavel.Properties.Resources.cancel;
            this.annulla.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.annulla.Location = new System.Drawing.Point(12, 362);
            this.annulla.Name = "annulla";
            this.annulla.Size = new System.Drawing.Size(84, 25);
            this.annulla.TabIndex = 7;
            this.annulla.Text = "Annulla";
            this.annulla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.annulla.UseVisualStyleBackColor = true;
            this.annulla.Click += new System.EventHandler(this.annulla_Click);
            // 
            // frm_scrivi_nota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.annulla;
            this.ClientSize = new System.Drawing.Size(360, 398);
            this.Controls.Add(this.annulla);
            this.Controls.Add(this.salva);
            this.Controls.Add(this.txtNotaQualita);
            this.Controls.Add(this.chkQualita);
            this.Controls.Add(this.txtNota);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.grpRiepilogo);
            this.Controls.Add(this.lblEsito);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_scrivi_nota";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Salvataggio foglio";
            this.Load += new System.EventHandler(this.frm_scrivi_nota_Load);
            this.grpRiepilogo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEsito;
        private System.Windows.Forms.GroupBox grpRiepilogo;
        private System.Windows.Forms.Label lblRiepilogo;
        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.TextBox txtNota;
        private System.Windows.Forms.CheckBox chkQualita;
        private System.Windows.Forms.TextBox txtNotaQualita;
        private System.Windows.Forms.Button salva;
        private System.Windows.Forms.Button annulla;
    }
}
