namespace dordavel
{
    partial class info_particella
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblParticella = new System.Windows.Forms.Label();
            this.lblSuperficie = new System.Windows.Forms.Label();
            this.lblCondotta = new System.Windows.Forms.Label();
            this.lstAziende = new System.Windows.Forms.ListBox();
            this.chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Particella:";
            // 
            // lblParticella
            // 
            this.lblParticella.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParticella.Location = new System.Drawing.Point(98, 12);
            this.lblParticella.Name = "lblParticella";
            this.lblParticella.Size = new System.Drawing.Size(160, 16);
            this.lblParticella.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Superficie:";
            // 
            // lblSuperficie
            // 
            this.lblSuperficie.Location = new System.Drawing.Point(98, 34);
            this.lblSuperficie.Name = "lblSuperficie";
            this.lblSuperficie.Size = new System.Drawing.Size(160, 16);
            this.lblSuperficie.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Condotta:";
            // 
            // lblCondotta
            // 
            this.lblCondotta.Location = new System.Drawing.Point(98, 56);
            this.lblCondotta.Name = "lblCondotta";
            this.lblCondotta.Size = new System.Drawing.Size(160, 16);
            this.lblCondotta.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(246, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Aziende conduttrici (CUAA):";
            // 
            // lstAziende
            // 
            this.lstAziende.Location = new System.Drawing.Point(12, 96);
            this.lstAziende.Name = "lstAziende";
            this.lstAziende.Size = new System.Drawing.Size(246, 82);
            this.lstAziende.TabIndex = 7;
            // 
            // chiudi
            // 
            this.chiudi.Image = global::dordavel.Properties.Resources.cancel;
            this.chiudi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chiudi.Location = new System.Drawing.Point(194, 186);
            this.chiudi.Name = "chiudi";
            this.chiudi.Size = new System.Drawing.Size(64, 25);
            this.chiudi.TabIndex = 8;
            this.chiudi.Text = "Chiudi";
            this.chiudi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chiudi.UseVisualStyleBackColor = true;
            this.chiudi.Click += new System.EventHandler(this.chiudi_Click);
            // 
            // info_particella
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 222);
            this.Controls.Add(this.chiudi);
            this.Controls.Add(this.lstAziende);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblCondotta);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblSuperficie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblParticella);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "info_particella";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "Interroga particella";
            this.VisibleChanged += new System.EventHandler(this.info_particella_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.info_particella_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblParticella;
        private System.Windows.Forms.Label lblSuperficie;
        private System.Windows.Forms.Label lblCondotta;
        private System.Windows.Forms.ListBox lstAziende;
        private System.Windows.Forms.Button chiudi;
    }
}
