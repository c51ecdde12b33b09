namespace dordavel
{
    partial class annualita_ortofoto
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
            this.lvVoli = new System.Windows.Forms.ListView();
            this.VOLO = new System.Windows.Forms.ColumnHeader();
            this.ID_PATH = new System.Windows.Forms.ColumnHeader();
            this.ok = new System.Windows.Forms.Button();
            this.annulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvVoli
            // 
            this.lvVoli.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.VOLO,
            this.ID_PATH});
            this.lvVoli.FullRowSelect = true;
            this.lvVoli.HideSelection = false;
            this.lvVoli.Location = new System.Drawing.Point(12, 12);
            this.lvVoli.MultiSelect = false;
            this.lvVoli.Name = "lvVoli";
            this.lvVoli.Size = new System.Drawing.Size(256, 180);
            this.lvVoli.TabIndex = 0;
            this.lvVoli.UseCompatibleStateImageBehavior = false;
            this.lvVoli.View = System.Windows.Forms.View.Details;
            this.lvVoli.DoubleClick += new System.EventHandler(this.ok_Click);
            // 
            // VOLO
            // 
            this.VOLO.Text = "Volo";
            this.VOLO.Width = 170;
            // 
            // ID_PATH
            // 
            this.ID_PATH.Text = "Id";
            this.ID_PATH.Width = 60;
            // 
            // ok
            // 
            this.ok.Image = global::dordavel.Properties.Resources.ok;
            this.ok.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ok.Location = new System.Drawing.Point(204, 200);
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
            this.annulla.Location = new System.Drawing.Point(12, 200);
            this.annulla.Name = "annulla";
            this.annulla.Size = new System.Drawing.Size(72, 25);
            this.annulla.TabIndex = 2;
            this.annulla.Text = "Annulla";
            this.annulla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.annulla.UseVisualStyleBackColor = true;
            this.annulla.Click += new System.EventHandler(this.annulla_Click);
            // 
            // annualita_ortofoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.annulla;
            this.ClientSize = new System.Drawing.Size(280, 236);
            this.Controls.Add(this.annulla);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.lvVoli);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "annualita_ortofoto";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scegli volo ortofoto";
            this.Load += new System.EventHandler(this.annualita_ortofoto_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.annualita_ortofoto_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvVoli;
        private System.Windows.Forms.ColumnHeader VOLO;
        private System.Windows.Forms.ColumnHeader ID_PATH;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button annulla;
    }
}
