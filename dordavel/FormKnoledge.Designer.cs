namespace dordavel
{
    partial class FormKnoledge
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
            this.listView1 = new System.Windows.Forms.ListView();
            this.CODICE = new System.Windows.Forms.ColumnHeader();
            this.PARAMETRO = new System.Windows.Forms.ColumnHeader();
            this.COUNT = new System.Windows.Forms.ColumnHeader();
            this.MIN = new System.Windows.Forms.ColumnHeader();
            this.MAX = new System.Windows.Forms.ColumnHeader();
            this.AVG = new System.Windows.Forms.ColumnHeader();
            this.chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CODICE,
            this.PARAMETRO,
            this.COUNT,
            this.MIN,
            this.MAX,
            this.AVG});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 12);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(400, 300);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // CODICE
            // 
            this.CODICE.Text = "Codice";
            // 
            // PARAMETRO
            // 
            this.PARAMETRO.Text = "Parametro";
            this.PARAMETRO.Width = 80;
            // 
            // COUNT
            // 
            this.COUNT.Text = "Occorrenze";
            this.COUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.COUNT.Width = 70;
            // 
            // MIN
            // 
            this.MIN.Text = "Min";
            this.MIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MIN.Width = 55;
            // 
            // MAX
            // 
            this.MAX.Text = "Max";
            this.MAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MAX.Width = 55;
            // 
            // AVG
            // 
            this.AVG.Text = "Media";
            this.AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AVG.Width = 55;
            // 
            // chiudi
            // 
            this.chiudi.Image = global::dordavel.Properties.Resources.cancel;
            this.chiudi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chiudi.Location = new System.Drawing.Point(12, 320);
            this.chiudi.Name = "chiudi";
            this.chiudi.Size = new System.Drawing.Size(64, 25);
            this.chiudi.TabIndex = 1;
            this.chiudi.Text = "Chiudi";
            this.chiudi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chiudi.UseVisualStyleBackColor = true;
            this.chiudi.Click += new System.EventHandler(this.chiudi_Click);
            // 
            // FormKnoledge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 356);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.chiudi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKnoledge";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Browse knowledge";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader CODICE;
        private System.Windows.Forms.ColumnHeader PARAMETRO;
        private System.Windows.Forms.ColumnHeader COUNT;
        private System.Windows.Forms.ColumnHeader MIN;
        private System.Windows.Forms.ColumnHeader MAX;
        private System.Windows.Forms.ColumnHeader AVG;
        private System.Windows.Forms.Button chiudi;
    }
}
