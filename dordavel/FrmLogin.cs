/*
 * Login dialog. When it is built, it fills the address box and the option check boxes from values
 * saved under the current user's Software registry key. On the Login click it opens a remote
 * server through the parent form's gis object, registers a connection with the typed credentials
 * and reads the user's role. Shared state lives in the static costanti fields and in mio_padre's
 * server handle and server_opened flag, which decide whether a later attempt reopens the server.
 * mio_padre must be assigned before the button is pressed, and the Shown handler must run first so
 * that both drop-downs have a selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using lordeLix;
using dordavel.siti_class_fun;

namespace dordavel
{
    public class FrmLogin : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button do_login;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.CheckBox chkLocal;
        private System.Windows.Forms.ComboBox cmbAnnoLavoro;
        private System.Windows.Forms.TextBox textIp;
        private System.Windows.Forms.CheckBox chkEsteso;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Parent form that supplies the gis object, the server handle, the server_opened flag and
        /// the admin menu item used by the click handler.
        /// </summary>
        public Form1 mio_padre;

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkEsteso = new System.Windows.Forms.CheckBox();
            this.textIp = new System.Windows.Forms.TextBox();
            this.cmbAnnoLavoro = new System.Windows.Forms.ComboBox();
            this.chkLocal = new System.Windows.Forms.CheckBox();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.do_login = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chkEsteso);
            this.groupBox1.Controls.Add(this.textIp);
            this.groupBox1.Controls.Add(this.cmbAnnoLavoro);
            this.groupBox1.Controls.Add(this.chkLocal);
            this.groupBox1.Controls.Add(this.cmbPort);
            this.groupBox1.Controls.Add(this.do_login);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtPass);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtNome);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 325);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1 Autenticazione";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 241);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Porta:";
            // 
            // chkEsteso
            // 
            this.chkEsteso.AutoSize = true;
            this.chkEsteso.Location = new System.Drawing.Point(7, 150);
            this.chkEsteso.Name = "chkEsteso";
            this.chkEsteso.Size = new System.Drawing.Size(184, 17);
            this.chkEsteso.TabIndex = 14;
            this.chkEsteso.Text = "Entro per lavorare Refresh esteso";
            this.chkEsteso.UseVisualStyleBackColor = true;
            this.chkEsteso.Visible = false;
            // 
            // textIp
            // 
            this.textIp.Location = new System.Drawing.Point(6, 201);
            this.textIp.Name = "textIp";
            this.textIp.Size = new System.Drawing.Size(190, 20);
            this.textIp.TabIndex = 13;
            this.textIp.Text = "127.0.0.1";
            this.textIp.Visible = false;
            // 
            // cmbAnnoLavoro
            // 
            this.cmbAnnoLavoro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnnoLavoro.FormattingEnabled = true;
            this.cmbAnnoLavoro.Items.AddRange(new object[] {
            "2008",
            "2007"});
            this.cmbAnnoLavoro.Location = new System.Drawing.Point(6, 23);
            this.cmbAnnoLavoro.Name = "cmbAnnoLavoro";
            this.cmbAnnoLavoro.Size = new System.Drawing.Size(190, 21);
            this.cmbAnnoLavoro.TabIndex = 12;
            // 
            // chkLocal
            // 
            this.chkLocal.AutoSize = true;
            this.chkLocal.Location = new System.Drawing.Point(7, 178);
            this.chkLocal.Name = "chkLocal";
            this.chkLocal.Size = new System.Drawing.Size(134, 17);
            this.chkLocal.TabIndex = 11;
            this.chkLocal.Text = "Specificare un indirizzo";
            this.chkLocal.UseVisualStyleBackColor = true;
            this.chkLocal.Visible = false;
            // 
            // cmbPort
            // 
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Items.AddRange(new object[] {
            "8080",
            "80",
            "8889",
            "8888"});
            this.cmbPort.Location = new System.Drawing.Point(6, 260);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(190, 21);
            this.cmbPort.TabIndex = 10;
            // 
            // do_login
            // 
            this.do_login.Location = new System.Drawing.Point(7, 287);
            this.do_login.Name = "do_login";
            this.do_login.Size = new System.Drawing.Size(190, 32);
            this.do_login.TabIndex = 9;
            this.do_login.Text = "Login";
            this.do_login.UseVisualStyleBackColor = true;
            this.do_login.Click += new System.EventHandler(this.do_login_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Password";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(6, 124);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(190, 20);
            this.txtPass.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Nome utente";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(6, 75);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(190, 20);
            this.txtNome.TabIndex = 5;
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.do_login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 349);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Login";
            this.Shown += new System.EventHandler(this.frm_shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        public FrmLogin()
        {
            InitializeComponent();
            // CreateSubKey creates the keys if they are absent, so on a first run GetValue returns
            // null instead of failing.
            string nkey = "SNERefresh";
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey("Software");
            RegistryKey regapp = regkey.CreateSubKey(nkey);
            // A missing or empty server_ip leaves the box empty, and the next check restores the
            // default loopback address.
            textIp.Text = (string)regapp.GetValue("server_ip");
            if (textIp.Text.Length == 0)
            {
                textIp.Text = "127.0.0.1";
            }
            string st = (string)regapp.GetValue("esteso");
            if (st != null && st.Equals("SI"))
                chkEsteso.Checked = true;
            // Only the exact value "SI" shows the address box and its check box; otherwise the
            // fixed server host is used.
            st = (string)regapp.GetValue("bigno");
            if (st != null && st.Equals("SI"))
            {
                chkLocal.Visible = true;
                textIp.Visible = true;
            }
            regapp.Close();
            regkey.Close();
        }

        private void do_login_Click(object sender, EventArgs e)
        {
            // Both fields must be non-empty. The check runs before any server work, so nothing
            // needs cleanup on this return.
            if (txtNome.Text.Length == 0 || txtPass.Text.Length == 0)
            {
                MessageBox.Show("Indicare utente e password.", "Avviso", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Maps the chosen year onto a work id: 2008 gives 2 - 0 = 2, and 2007 gives 2 - 1 = 1.
            costanti.id_lavoro = 2 - (2008 - int.Parse(cmbAnnoLavoro.SelectedItem.ToString()));
            // The typed address is used only when the address box is ticked; either way the port
            // comes from the drop-down, for example 8080 by default.
            if (chkLocal.Checked == true)
                mio_padre.remote_server_catasto = mio_padre.gis.remote_register_server(textIp.Text,
                    int.Parse(cmbPort.SelectedItem.ToString()));
            else
                mio_padre.remote_server_catasto = mio_padre.gis.remote_register_server("catasto-server.example", 
                    int.Parse(cmbPort.SelectedItem.ToString()));
             
            // Each block defines a layer without geometry and a record set with the listed
            // columns, then binds them, so the remote calls below have a named target to fill;
            // rs_login supplies the ruolo column read later.
            mio_padre.gis.layer_define("ll_login", (int)GEOMETRIES.NONE);
            mio_padre.gis.rs_define("rs_login", "ruolo varchar2(20)");
            mio_padre.gis.rs_bind("rs_login", "ll_login");
            mio_padre.gis.layer_define("ll_cod_vari", (int)GEOMETRIES.NONE);
            mio_padre.gis.rs_define("rs_cod_vari", "COD_CLASSE long,DESCRIZIONE varchar2(255),STILE varchar2(2048)," +
                "STILE_PIANTE varchar2(2048),AGGREGALO int,OBBLIGA_SPECIE int");
            mio_padre.gis.rs_bind("rs_cod_vari", "ll_cod_vari");
            mio_padre.gis.layer_define("ll_cod_esteso", (int)GEOMETRIES.NONE);
            mio_padre.gis.rs_define("rs_cod_esteso", "cod_refresh long,cod_esteso long,descrizione string");
            mio_padre.gis.rs_bind("rs_cod_esteso", "ll_cod_esteso");
            mio_padre.gis.layer_define("ll_codici_promiscui", (int)GEOMETRIES.NONE);
            mio_padre.gis.rs_define("rs_codici_promiscui", "codice long,DESCRIZIONE varchar2(255)");
            mio_padre.gis.rs_bind("rs_codici_promiscui", "ll_codici_promiscui");
            mio_padre.gis.layer_define("ll_id_indirizzo", (int)GEOMETRIES.NONE);
            mio_padre.gis.rs_define("rs_id_indirizzo", "id_indirizzo long");
            mio_padre.gis.rs_bind("rs_id_indirizzo", "ll_id_indirizzo");

            // The buffer carries the upper-cased user name and the work id as the arguments of the
            // "ruolo_utente" call. It is freed on both paths below.
            int hbin = mio_padre.gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
            mio_padre.gis.bin_store_ins_string(hbin, txtNome.Text.ToUpper(), txtNome.Text.Length);
            mio_padre.gis.bin_store_ins_long(hbin, costanti.id_lavoro);
            mio_padre.gis.bin_store_commit(hbin);
            byte esito = 0;
            // The server is opened only while server_opened is false; once it is true, further
            // clicks reuse the handle and only register the connection again.
            if (mio_padre.server_opened == false)
            {
                // A return of 0 means the open failed. The server is then asked whether it is
                // compatible, to choose between the two messages, and the handle is cleared so the
                // final else branch does not try to close it.
                if (mio_padre.gis.remote_server_open(mio_padre.remote_server_catasto,
                "user=" + txtNome.Text + ";session_path=" + costanti.percorso_cache) == 0)
                {
                    string serv_info = mio_padre.gis.remote_get_server_info(mio_padre.remote_server_catasto, "compatible_server");
                    if (serv_info.Equals("n"))
                        MessageBox.Show("Il server al quale si tenta di connettersi non è compatibile con questa applicazione",
                            "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        string code_err = mio_padre.gis.remote_get_server_info(mio_padre.remote_server_catasto, "open_server_error");
                        MessageBox.Show(string.Format("Errore in fase di connessione al server remoto\nCodice errore:{0}", code_err),
                            "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    mio_padre.remote_server_catasto = 0;
                }
                else
                {
                    // The address and the option flag are saved only after a successful open, so a
                    // failed attempt never overwrites the stored address; work_esteso is set here
                    // only when the box is ticked.
                    mio_padre.server_opened = true;
                    string nkey = "SNERefresh";
                    RegistryKey regkey = Registry.CurrentUser.CreateSubKey("Software");
                    RegistryKey regapp = regkey.CreateSubKey(nkey);
                    regapp.SetValue("server_ip", textIp.Text);
                    if (chkEsteso.Checked)
                    {
                        regapp.SetValue("esteso", "SI");
                        scelte_utente.work_esteso = true;
                    }
                    else
                        regapp.SetValue("esteso", "NO");
                    regapp.Close();
                    regkey.Close();
                }
            }
            // If the server is not open, esito stays 0. That matches none of the codes below and goes
            // to the else branch at the end.
            if (mio_padre.server_opened == true)
            esito = mio_padre.gis.remote_register_connection(mio_padre.remote_server_catasto, costanti.conn_name,
                                    string.Format("buffer_path={0};user={1};pass={2};version={3}",
                                    costanti.percorso_cache, txtNome.Text, txtPass.Text, costanti.service_build_number));
            // Codes 1, 100 and 101 each show their own message and, like any value other than 2,
            // reach the final else that closes the server; only 2 goes on with the session.
            if (esito == 1)
                MessageBox.Show("Nome utente/password errata", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (esito == 100)
                MessageBox.Show("Il server non riconosce il servizio richiesto", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (esito == 101)
                MessageBox.Show("Il server è troppo 'recente' per il client corrente, è necessario aggiornare il software.", "Avviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (esito == 2)
            {
                // Calls ruolo_utente with the buffer holding the name and the work id; the result
                // rows land in ll_login.
                mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                    "ruolo_utente", hbin, "", "ll_login", 1, "", "caption:Login error", "");

                // Each code table is fetched only while its layer is empty, so repeated logins
                // with the same parent keep the rows already loaded.
                if (mio_padre.gis.context_count("ll_cod_vari") == 0)
                    mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                        "load_cod_utilizzo", 0, "", "ll_cod_vari", 1, "", "caption:Login error", "");
                if (mio_padre.gis.context_count("ll_id_indirizzo") == 0)
                    mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                        "get_id_indirizzo", 0, "", "ll_id_indirizzo", 1, "", "caption:Login error", "");
                if (mio_padre.gis.context_count("ll_codici_promiscui") == 0)
                    mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                        "load_codici_promiscui", 0, "", "ll_codici_promiscui", 1, "", "caption:Login error", "");
                if (mio_padre.gis.context_count("ll_cod_esteso") == 0)
                    mio_padre.gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, mio_padre.remote_server_catasto, costanti.conn_name,
                        "load_codici_estesi", 0, "", "ll_cod_esteso", 1, "", "caption:Login error", "");

                mio_padre.gis.bin_store_free(hbin);
                int req_num = 0;
                mio_padre.gis.remote_get_request_queue(ref req_num);
                // context_set_ext selects the record set that rs_eof and rs_get_fs read from, so
                // it must come before them; rs_eof returns 0 when a row is there.
                mio_padre.gis.context_set_ext("ll_login", 0, 1, "");
                if (mio_padre.gis.rs_eof() == 0)
                {
                    costanti.ruolo_utente = mio_padre.gis.rs_get_fs("ruolo");
                    costanti.nome_utente = txtNome.Text.ToUpper();
                }
                // A non-empty role closes the dialog; only ADMIN and R.UFF keep the admin menu
                // item visible.
                if (costanti.ruolo_utente.Length > 0)
                {
                    if(costanti.ruolo_utente.Equals("ADMIN") == false && costanti.ruolo_utente.Equals("R.UFF") == false)
                        mio_padre.amministratoreToolStripMenuItem.Visible = false;
                    Close();
                }
                else
                {
                    MessageBox.Show("L'utente indicato non ha un 'RUOLO' per questa applicazione.", "Avviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The state is reset as after a refused login, so the next attempt reopens the
                    // server.
                    mio_padre.gis.remote_server_close(mio_padre.remote_server_catasto);
                    mio_padre.remote_server_catasto = 0;
                    mio_padre.server_opened = false;
                }

                // Runs in both role branches, including after Close, and reads the id from its
                // layer only if a row exists.
                mio_padre.gis.context_set_ext("ll_id_indirizzo", 0, 1, "");
                if (mio_padre.gis.rs_eof() == 0)
                {
                    costanti.id_indirizzo = mio_padre.gis.rs_get_fl("id_indirizzo");
                }
            }
            else
            {
                // The buffer is freed here because the success branch frees it itself. The server
                // is closed only when a handle is held, so after a failed open, where the handle
                // is 0, nothing is closed.
                mio_padre.gis.bin_store_free(hbin);
                if (mio_padre.remote_server_catasto != 0)
                {
                    mio_padre.gis.remote_server_close(mio_padre.remote_server_catasto);
                    mio_padre.remote_server_catasto = 0;
                    mio_padre.server_opened = false;
                }
            }
        }

        /// <summary>
        /// Selecting the first items, 8080 and 2008, gives the click handler a non-null
        /// SelectedItem, since both lists are drop-down only and start with no selection.
        /// </summary>
        private void frm_shown(object sender, EventArgs e)
        {
            cmbPort.SelectedItem = cmbPort.Items[0];
            cmbAnnoLavoro.SelectedItem = cmbAnnoLavoro.Items[0];
        }
    }
}
