namespace dordavel {
    partial class classifica_selezione {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.irb = new System.Windows.Forms.TextBox();
            this.irg = new System.Windows.Forms.TextBox();
            this.irr = new System.Windows.Forms.TextBox();
            this.ab = new System.Windows.Forms.TextBox();
            this.ag = new System.Windows.Forms.TextBox();
            this.ar = new System.Windows.Forms.TextBox();
            this.perimetro = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lista_confini = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.irst_b = new System.Windows.Forms.TextBox();
            this.irst_g = new System.Windows.Forms.TextBox();
            this.irst_r = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.st_b = new System.Windows.Forms.TextBox();
            this.st_g = new System.Windows.Forms.TextBox();
            this.st_r = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.iravg_color = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.avg_color = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.superficie = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lista_indicatori = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lista_indicatori);
            this.groupBox1.Controls.Add(this.irb);
            this.groupBox1.Controls.Add(this.irg);
            this.groupBox1.Controls.Add(this.irr);
            this.groupBox1.Controls.Add(this.ab);
            this.groupBox1.Controls.Add(this.ag);
            this.groupBox1.Controls.Add(this.ar);
            this.groupBox1.Controls.Add(this.perimetro);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lista_confini);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.irst_b);
            this.groupBox1.Controls.Add(this.irst_g);
            this.groupBox1.Controls.Add(this.irst_r);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.st_b);
            this.groupBox1.Controls.Add(this.st_g);
            this.groupBox1.Controls.Add(this.st_r);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.iravg_color);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.avg_color);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.superficie);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 445);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // irb
            // 
            this.irb.Location = new System.Drawing.Point(184, 93);
            this.irb.Name = "irb";
            this.irb.Size = new System.Drawing.Size(29, 20);
            this.irb.TabIndex = 28;
            // 
            // irg
            // 
            this.irg.Location = new System.Drawing.Point(147, 93);
            this.irg.Name = "irg";
            this.irg.Size = new System.Drawing.Size(30, 20);
            this.irg.TabIndex = 27;
            // 
            // irr
            // 
            this.irr.Location = new System.Drawing.Point(110, 93);
            this.irr.Name = "irr";
            this.irr.Size = new System.Drawing.Size(30, 20);
            this.irr.TabIndex = 26;
            // 
            // ab
            // 
            this.ab.Location = new System.Drawing.Point(184, 68);
            this.ab.Name = "ab";
            this.ab.Size = new System.Drawing.Size(29, 20);
            this.ab.TabIndex = 25;
            // 
            // ag
            // 
            this.ag.Location = new System.Drawing.Point(147, 68);
            this.ag.Name = "ag";
            this.ag.Size = new System.Drawing.Size(30, 20);
            this.ag.TabIndex = 24;
            // 
            // ar
            // 
            this.ar.Location = new System.Drawing.Point(110, 68);
            this.ar.Name = "ar";
            this.ar.Size = new System.Drawing.Size(30, 20);
            this.ar.TabIndex = 23;
            // 
            // perimetro
            // 
            this.perimetro.AutoSize = true;
            this.perimetro.Location = new System.Drawing.Point(107, 38);
            this.perimetro.Name = "perimetro";
            this.perimetro.Size = new System.Drawing.Size(24, 13);
            this.perimetro.TabIndex = 22;
            this.perimetro.Text = "0 m";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "Perimetro:";
            // 
            // button3
            // 
            this.button3.Image = global::dordavel.Properties.Resources.ok;
            this.button3.Location = new System.Drawing.Point(188, 406);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(25, 25);
            this.button3.TabIndex = 20;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(107, 418);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Nessuno";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 418);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "Codice proposto:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(107, 396);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Nessuno";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 396);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Codice attuale:";
            // 
            // lista_confini
            // 
            this.lista_confini.FormattingEnabled = true;
            this.lista_confini.Location = new System.Drawing.Point(110, 173);
            this.lista_confini.Name = "lista_confini";
            this.lista_confini.Size = new System.Drawing.Size(103, 82);
            this.lista_confini.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Neighboring:";
            // 
            // irst_b
            // 
            this.irst_b.Location = new System.Drawing.Point(184, 145);
            this.irst_b.Name = "irst_b";
            this.irst_b.Size = new System.Drawing.Size(29, 20);
            this.irst_b.TabIndex = 13;
            // 
            // irst_g
            // 
            this.irst_g.Location = new System.Drawing.Point(147, 145);
            this.irst_g.Name = "irst_g";
            this.irst_g.Size = new System.Drawing.Size(30, 20);
            this.irst_g.TabIndex = 12;
            // 
            // irst_r
            // 
            this.irst_r.Location = new System.Drawing.Point(110, 145);
            this.irst_r.Name = "irst_r";
            this.irst_r.Size = new System.Drawing.Size(30, 20);
            this.irst_r.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "St Dev (IR):";
            // 
            // st_b
            // 
            this.st_b.Location = new System.Drawing.Point(184, 119);
            this.st_b.Name = "st_b";
            this.st_b.Size = new System.Drawing.Size(29, 20);
            this.st_b.TabIndex = 9;
            // 
            // st_g
            // 
            this.st_g.Location = new System.Drawing.Point(147, 119);
            this.st_g.Name = "st_g";
            this.st_g.Size = new System.Drawing.Size(30, 20);
            this.st_g.TabIndex = 8;
            // 
            // st_r
            // 
            this.st_r.Location = new System.Drawing.Point(110, 119);
            this.st_r.Name = "st_r";
            this.st_r.Size = new System.Drawing.Size(30, 20);
            this.st_r.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "St Dev:";
            // 
            // iravg_color
            // 
            this.iravg_color.BackColor = System.Drawing.Color.Red;
            this.iravg_color.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.iravg_color.Location = new System.Drawing.Point(83, 93);
            this.iravg_color.Name = "iravg_color";
            this.iravg_color.Size = new System.Drawing.Size(17, 20);
            this.iravg_color.TabIndex = 5;
            this.iravg_color.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Avg IR color:";
            // 
            // avg_color
            // 
            this.avg_color.BackColor = System.Drawing.Color.Red;
            this.avg_color.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.avg_color.Location = new System.Drawing.Point(83, 67);
            this.avg_color.Name = "avg_color";
            this.avg_color.Size = new System.Drawing.Size(17, 20);
            this.avg_color.TabIndex = 3;
            this.avg_color.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Avg color:";
            // 
            // superficie
            // 
            this.superficie.AutoSize = true;
            this.superficie.Location = new System.Drawing.Point(107, 16);
            this.superficie.Name = "superficie";
            this.superficie.Size = new System.Drawing.Size(49, 13);
            this.superficie.TabIndex = 1;
            this.superficie.Text = "1000 Mq";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Superfice:";
            // 
            // lista_indicatori
            // 
            this.lista_indicatori.FormattingEnabled = true;
            this.lista_indicatori.Location = new System.Drawing.Point(110, 261);
            this.lista_indicatori.Name = "lista_indicatori";
            this.lista_indicatori.Size = new System.Drawing.Size(103, 121);
            this.lista_indicatori.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 261);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Indicators:";
            // 
            // classifica_selezione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(243, 467);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "classifica_selezione";
            this.ShowInTaskbar = false;
            this.Text = "Classifica Selezione";
            this.Shown += new System.EventHandler(this.classifica_selezione_Shown);
            this.VisibleChanged += new System.EventHandler(this.classifica_selezione_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.classifica_selezione_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label superficie;
        private System.Windows.Forms.Button avg_color;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button iravg_color;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox st_b;
        private System.Windows.Forms.TextBox st_g;
        private System.Windows.Forms.TextBox st_r;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox irst_b;
        private System.Windows.Forms.TextBox irst_g;
        private System.Windows.Forms.TextBox irst_r;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListBox lista_confini;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label perimetro;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox irb;
        private System.Windows.Forms.TextBox irg;
        private System.Windows.Forms.TextBox irr;
        private System.Windows.Forms.TextBox ab;
        private System.Windows.Forms.TextBox ag;
        private System.Windows.Forms.TextBox ar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lista_indicatori;
    }
}
