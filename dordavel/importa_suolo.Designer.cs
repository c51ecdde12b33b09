namespace dordavel
{
    partial class importa_suolo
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
            this.btnSelSian = new System.Windows.Forms.Button();
            this.btnTuttoSian = new System.Windows.Forms.Button();
            this.btnSelPart = new System.Windows.Forms.Button();
            this.grpCxf = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLayer = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCodice = new System.Windows.Forms.ComboBox();
            this.btnCxf = new System.Windows.Forms.Button();
            this.chiudi = new System.Windows.Forms.Button();
            this.grpCxf.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelSian
            // 
            this.btnSelSian.Location = new System.Drawing.Point(12, 12);
            this.btnSelSian.Name = "btnSelSian";
            this.btnSelSian.Size = new System.Drawing.Size(256, 25);
            this.btnSelSian.TabIndex = 0;
            this.btnSelSian.Text = "Seleziona suolo SIAN da importare";
            this.btnSelSian.UseVisualStyleBackColor = true;
            this.btnSelSian.Click += new System.EventHandler(this.btnSelSian_Click);
            // 
            // btnTuttoSian
            // 
            this.btnTuttoSian.Location = new System.Drawing.Point(12, 43);
            this.btnTuttoSian.Name = "btnTuttoSian";
            this.btnTuttoSian.Size = new System.Drawing.Size(256, 25);
            this.btnTuttoSian.TabIndex = 1;
            this.btnTuttoSian.Text = "Importa tutto il suolo SIAN";
            this.btnTuttoSian.UseVisualStyleBackColor = true;
            this.btnTuttoSian.Click += new System.EventHandler(this.btnTuttoSian_Click);
            // 
            // btnSelPart
            // 
            this.btnSelPart.Location = new System.Drawing.Point(12, 74);
            this.btnSelPart.Name = "btnSelPart";
            this.btnSelPart.Size = new System.Drawing.Size(256, 25);
            this.btnSelPart.TabIndex = 2;
            this.btnSelPart.Text = "Seleziona particelle da importare";
            this.btnSelPart.UseVisualStyleBackColor = true;
            this.btnSelPart.Click += new System.EventHandler(this.btnSelPart_Click);
            // 
            // grpCxf
            // 
            this.grpCxf.Controls.Add(this.label1);
            this.grpCxf.Controls.Add(this.cmbLayer);
            this.grpCxf.Controls.Add(this.label2);
            this.grpCxf.Controls.Add(this.cmbCodice);
            this.grpCxf.Controls.Add(this.btnCxf);
            this.grpCxf.Location = new System.Drawing.Point(12, 107);
            this.grpCxf.Name = "grpCxf";
            this.grpCxf.Size = new System.Drawing.Size(256, 112);
            this.grpCxf.TabIndex = 3;
            this.grpCxf.TabStop = false;
            this.grpCxf.Text = "Importa layer CXF";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Layer:";
            // 
            // cmbLayer
            // 
            this.cmbLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayer.Location = new System.Drawing.Point(64, 19);
            this.cmbLayer.Name = "cmbLayer";
            this.cmbLayer.Size = new System.Drawing.Size(184, 21);
            this.cmbLayer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Codice:";
            // 
            // cmbCodice
            // 
            this.cmbCodice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodice.Location = new System.Drawing.Point(64, 46);
            this.cmbCodice.Name = "cmbCodice";
            this.cmbCodice.Size = new System.Drawing.Size(184, 21);
            this.cmbCodice.TabIndex = 3;
            // 
            // btnCxf
            // 
            this.btnCxf.Image = global::dordavel.Properties.Resources.importa;
            this.btnCxf.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCxf.Location = new System.Drawing.Point(148, 76);
            this.btnCxf.Name = "btnCxf";
            this.btnCxf.Size = new System.Drawing.Size(100, 25);
            this.btnCxf.TabIndex = 4;
            this.btnCxf.Text = "Importa CXF";
            this.btnCxf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCxf.UseVisualStyleBackColor = true;
            this.btnCxf.Click += new System.EventHandler(this.btnCxf_Click);
            // 
            // chiudi
            // 
            this.chiudi.Image = global::dordavel.Properties.Resources.cancel;
            this.chiudi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chiudi.Location = new System.Drawing.Point(204, 227);
            this.chiudi.Name = "chiudi";
            this.chiudi.Size = new System.Drawing.Size(64, 25);
            this.chiudi.TabIndex = 4;
            this.chiudi.Text = "Chiudi";
            this.chiudi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chiudi.UseVisualStyleBackColor = true;
            this.chiudi.Click += new System.EventHandler(this.chiudi_Click);
            // 
            // importa_suolo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 264);
            this.Controls.Add(this.chiudi);
            this.Controls.Add(this.grpCxf);
            this.Controls.Add(this.btnSelPart);
            this.Controls.Add(this.btnTuttoSian);
            this.Controls.Add(this.btnSelSian);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "importa_suolo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "Importa suolo";
            this.VisibleChanged += new System.EventHandler(this.importa_suolo_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.importa_suolo_FormClosing);
            this.grpCxf.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSelSian;
        private System.Windows.Forms.Button btnTuttoSian;
        private System.Windows.Forms.Button btnSelPart;
        private System.Windows.Forms.GroupBox grpCxf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbLayer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCodice;
        private System.Windows.Forms.Button btnCxf;
        private System.Windows.Forms.Button chiudi;
    }
}
