namespace dordavel
{
    partial class frm_associa_comune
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbUtente = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbProvincia = new System.Windows.Forms.ComboBox();
            this.listaComu = new System.Windows.Forms.ListView();
            this.CF = new System.Windows.Forms.ColumnHeader();
            this.NOME = new System.Windows.Forms.ColumnHeader();
            this.salva = new System.Windows.Forms.Button();
            this.chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Utente";
            // 
            // cmbUtente
            // 
            this.cmbUtente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUtente.Location = new System.Drawing.Point(70, 12);
            this.cmbUtente.Name = "cmbUtente";
            this.cmbUtente.Size = new System.Drawing.Size(170, 21);
            this.cmbUtente.TabIndex = 1;
            this.cmbUtente.SelectedIndexChanged += new System.EventHandler(this.cmbUtente_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Provincia";
            // 
            // cmbProvincia
            // 
            this.cmbProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvincia.Location = new System.Drawing.Point(70, 42);
            this.cmbProvincia.Name = "cmbProvincia";
            this.cmbProvincia.Size = new System.Drawing.Size(170, 21);
            this.cmbProvincia.TabIndex = 3;
            this.cmbProvincia.SelectedIndexChanged += new System.EventHandler(this.cmbProvincia_SelectedIndexChanged);
            // 
            // listaComu
            // 
            this.listaComu.CheckBoxes = true;
            this.listaComu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CF,
            this.NOME});
            this.listaComu.FullRowSelect = true;
            this.listaComu.HideSelection = false;
            this.listaComu.Location = new System.Drawing.Point(12, 72);
            this.listaComu.Name = "listaComu";
            this.listaComu.Size = new System.Drawing.Size(228, 220);
            this.listaComu.TabIndex = 4;
            this.listaComu.UseCompatibleStateImageBehavior = false;
            this.listaComu.View = System.Windows.Forms.View.Details;
            this.listaComu.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listaComu_ItemChecked);
            // 
            // CF
            // 
            this.CF.Text = "Codice";
            this.CF.Width = 65;
            // 
            // NOME
            // 
            this.NOME.Text = "Comune";
            this.NOME.Width = 140;
            // 
            // salva
            // 
            this.salva.Image = global::dordavel.Properties.Resources.salva;
            this.salva.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.salva.Location = new System.Drawing.Point(176, 300);
            this.salva.Name = "salva";
            this.salva.Size = new System.Drawing.Size(64, 25);
            this.salva.TabIndex = 5;
            this.salva.Text = "Salva";
            this.salva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.salva.UseVisualStyleBackColor = true;
            this.salva.Click += new System.EventHandler(this.salva_Click);
            // 
            // chiudi
            // 
            this.chiudi.Image = global::dordavel.Properties.Resources.cancel;
            this.chiudi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chiudi.Location = new System.Drawing.Point(12, 300);
            this.chiudi.Name = "chiudi";
            this.chiudi.Size = new System.Drawing.Size(64, 25);
            this.chiudi.TabIndex = 6;
            this.chiudi.Text = "Chiudi";
            this.chiudi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chiudi.UseVisualStyleBackColor = true;
            this.chiudi.Click += new System.EventHandler(this.chiudi_Click);
            // 
            // frm_associa_comune
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 336);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbUtente);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbProvincia);
            this.Controls.Add(this.listaComu);
            this.Controls.Add(this.salva);
            this.Controls.Add(this.chiudi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_associa_comune";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assegna comuni a utente";
            this.Load += new System.EventHandler(this.frm_associa_comune_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbUtente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbProvincia;
        private System.Windows.Forms.ListView listaComu;
        private System.Windows.Forms.ColumnHeader CF;
        private System.Windows.Forms.ColumnHeader NOME;
        private System.Windows.Forms.Button salva;
        private System.Windows.Forms.Button chiudi;
    }
}
