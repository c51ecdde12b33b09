namespace dordavel
{
    partial class frm_attendere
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
            this.lblAttendere = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblAttendere
            // 
            this.lblAttendere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAttendere.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttendere.Location = new System.Drawing.Point(0, 0);
            this.lblAttendere.Name = "lblAttendere";
            this.lblAttendere.Size = new System.Drawing.Size(260, 70);
            this.lblAttendere.TabIndex = 0;
            this.lblAttendere.Text = "Attendere prego...";
            this.lblAttendere.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm_attendere
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblAttendere);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_attendere";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Attendere";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_attendere_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblAttendere;
    }
}
