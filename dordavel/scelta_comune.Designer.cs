using System;
using System.Windows.Forms;

namespace dordavel
{
	public partial class scelta_comune : Form
	{
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
		private ListView listaProv;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private GroupBox groupBox2;
		private ListView listaComu;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private GroupBox groupBox3;
		private ListView listaFogli;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader11;
		private ColumnHeader columnHeader12;
        private Button button1;
		private ColumnHeader IDINT;
        private Button aggiorna;
		private ColumnHeader columnHeader9;
		private ColumnHeader columnHeader10;
		private ColumnHeader columnHeader13;
		private ColumnHeader columnHeader14;
		private ColumnHeader columnHeader15;
		private ColumnHeader columnHeader16;
		private ColumnHeader columnHeader17;
		private ColumnHeader columnHeader18;
		private ColumnHeader LAVCOM;
		private Button button2;
		private ColumnHeader columnHeader19;
		private ColumnHeader columnHeader20;
        public Form1 mio_padre;
        private ListViewColumnSorter lvwColumnSorterp;
        private ListViewColumnSorter lvwColumnSorterc;

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		 #region Codice generato da Progettazione Windows Form
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listaProv = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listaComu = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.IDINT = new System.Windows.Forms.ColumnHeader();
            this.LAVCOM = new System.Windows.Forms.ColumnHeader();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.aggiorna = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.listaFogli = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listaProv);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 202);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Elenco delle province";
            // 
            // listaProv
            // 
            this.listaProv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader6});
            this.listaProv.FullRowSelect = true;
            this.listaProv.HideSelection = false;
            this.listaProv.Location = new System.Drawing.Point(6, 19);
            this.listaProv.MultiSelect = false;
            this.listaProv.Name = "listaProv";
            this.listaProv.Size = new System.Drawing.Size(284, 177);
            this.listaProv.TabIndex = 0;
            this.listaProv.UseCompatibleStateImageBehavior = false;
            this.listaProv.View = System.Windows.Forms.View.Details;
            this.listaProv.SelectedIndexChanged += new System.EventHandler(this.listaProv_SelectedIndexChanged);
            this.listaProv.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listaProv_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Istatp";
            this.columnHeader1.Width = 55;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Provincia";
            this.columnHeader2.Width = 180;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "N°";
            this.columnHeader6.Width = 40;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listaComu);
            this.groupBox2.Location = new System.Drawing.Point(314, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(406, 202);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Elenco dei comuni";
            // 
            // listaComu
            // 
            this.listaComu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader7,
            this.IDINT,
            this.LAVCOM});
            this.listaComu.FullRowSelect = true;
            this.listaComu.HideSelection = false;
            this.listaComu.Location = new System.Drawing.Point(6, 19);
            this.listaComu.MultiSelect = false;
            this.listaComu.Name = "listaComu";
            this.listaComu.Size = new System.Drawing.Size(394, 177);
            this.listaComu.TabIndex = 0;
            this.listaComu.UseCompatibleStateImageBehavior = false;
            this.listaComu.View = System.Windows.Forms.View.Details;
            this.listaComu.SelectedIndexChanged += new System.EventHandler(this.listaComu_SelectedIndexChanged);
            this.listaComu.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listaComu_ColumnClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Istatc";
            this.columnHeader3.Width = 51;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Nome";
            this.columnHeader4.Width = 220;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Cod. Naz.";
            this.columnHeader5.Width = 63;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "ID";
            this.columnHeader7.Width = 0;
            // 
            // IDINT
            // 
            this.IDINT.Text = "Id int";
            this.IDINT.Width = 0;
            // 
            // LAVCOM
            // 
            this.LAVCOM.Text = "Lav comu";
            this.LAVCOM.Width = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.aggiorna);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.listaFogli);
            this.groupBox3.Location = new System.Drawing.Point(12, 220);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(708, 422);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Elenco dei fogli del comune";
            // 
            // button2
            // 
            this.button2.Image = global::dordavel.Properties.Resources.lavora;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.Location = new System.Drawing.Point(470, 388);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(109, 26);
            this.button2.TabIndex = 18;
            this.button2.Text = "Lavora comune";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // aggiorna
            // 
            this.aggiorna.Image = global::dordavel.Properties.Resources.reload;
            this.aggiorna.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.aggiorna.Location = new System.Drawing.Point(6, 388);
            this.aggiorna.Name = "aggiorna";
            this.aggiorna.Size = new System.Drawing.Size(109, 26);
            this.aggiorna.TabIndex = 17;
            this.aggiorna.Text = "Aggiorna lista";
            this.aggiorna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.aggiorna.UseVisualStyleBackColor = true;
            this.aggiorna.Click += new System.EventHandler(this.aggiorna_Click);
            // 
            // button1
            // 
            this.button1.Image = global::dordavel.Properties.Resources.lavora;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(593, 388);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(109, 26);
            this.button1.TabIndex = 16;
            this.button1.Text = "Lavora foglio";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listaFogli
            // 
            this.listaFogli.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader19,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader20});
            this.listaFogli.FullRowSelect = true;
            this.listaFogli.HideSelection = false;
            this.listaFogli.Location = new System.Drawing.Point(6, 19);
            this.listaFogli.MultiSelect = false;
            this.listaFogli.Name = "listaFogli";
            this.listaFogli.Size = new System.Drawing.Size(696, 363);
            this.listaFogli.TabIndex = 0;
            this.listaFogli.UseCompatibleStateImageBehavior = false;
            this.listaFogli.View = System.Windows.Forms.View.Details;
            this.listaFogli.SelectedIndexChanged += new System.EventHandler(this.listaFogli_SelectedIndexChanged);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Tavola";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Stato";
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "ID";
            this.columnHeader12.Width = 0;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Nota";
            this.columnHeader9.Width = 180;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "B.O.";
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Foglio";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Utentelav";
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "D.Lav";
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "D.Esteso";
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "D.Qualità";
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Utente Qual.";
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Note Qual.";
            this.columnHeader18.Width = 120;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Part";
            // 
            // scelta_comune
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 658);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "scelta_comune";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scegli comune";
            this.Shown += new System.EventHandler(this.scelta_comune_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.scelta_comune_FormClosing);
            this.Load += new System.EventHandler(this.scelta_comune_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
