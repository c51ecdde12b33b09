using System;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using AxlordeLix;


namespace dordavel
{
    public partial class Form1 : System.Windows.Forms.Form {
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor
		/// </summary>
		private void InitializeComponent() { 
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.salvaTemporaneoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reloadTemporaneoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reloadprimaDiSalvareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.salvataggioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.esportaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.impostaCartellaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ortofotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.impostaOrtofotoDiSfondoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.impostaOrtotofoInfrarossiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.impostaPosizioneOrtofotoLocaliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.impostaPosizioneDriverECWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.impostaPosizioneOrtofotoECWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.impostaPosizioneECWsecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.annullaFotoLocaliECWtornaInRemotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oliCountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.raggioDiRicercaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.raggioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.da3A12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.da5A8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.da5A12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.thresholMaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.strumentiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.poligonoDaLineaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.amministratoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.assegnaRuoloUtenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.assegnaComuniAUtenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sbloccaFogliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.knowledgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.collectInfoColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.analizeDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.browseKnowledgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.anomalieTopologicheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gapsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.betweenParcelsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.betweenSoilToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.soilGapsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.betweenSoilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.betweenParcelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.correctThemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.refParcGapsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.soilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.parcelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.correctThemToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.clearGeometriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.knowSourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.streetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buildingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sourcesPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.keepMaxResolutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aiutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.legendaTastiRapidiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.txtstatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.status_pbarr = new System.Windows.Forms.ToolStripProgressBar();
			this.txtcoords = new System.Windows.Forms.ToolStripStatusLabel();
			this.list_layer = new System.Windows.Forms.CheckedListBox();
			this.comandi = new System.Windows.Forms.ToolStrip();
			this.comandi_lavora_c = new System.Windows.Forms.ToolStripButton();
			this.comandi_comuni = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.codice_est = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.toolStrip7 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.lblPromiscua = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.info_suolo = new System.Windows.Forms.Button();
			this.lbl_num_sel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lbl_supe_sel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.Utility = new System.Windows.Forms.GroupBox();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.utility_misura = new System.Windows.Forms.ToolStripButton();
			this.conta_piante = new System.Windows.Forms.ToolStripButton();
			this.interroga_part = new System.Windows.Forms.ToolStripButton();
			this.interroga_suolo_esterno = new System.Windows.Forms.ToolStripButton();
			this.interroga_s_sian = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.codice_sel = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.percentuale_completamento = new System.Windows.Forms.ToolStripButton();
			this.Elenca_Suolo = new System.Windows.Forms.ToolStripButton();
			this.Elenca_suolo_residuo = new System.Windows.Forms.ToolStripButton();
			this.elenca_suolo_res_foglio = new System.Windows.Forms.ToolStripButton();
			this.elenca_no_dettagli = new System.Windows.Forms.ToolStripButton();
			this.suolo = new System.Windows.Forms.GroupBox();
			this.toolStrip5 = new System.Windows.Forms.ToolStrip();
			this.taglia_suolo = new System.Windows.Forms.ToolStripButton();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.select_win = new System.Windows.Forms.ToolStripButton();
			this.undo_suolo = new System.Windows.Forms.ToolStripButton();
			this.redo_suolo = new System.Windows.Forms.ToolStripButton();
			this.modi_unar = new System.Windows.Forms.ToolStripButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.button2 = new System.Windows.Forms.Button();
			this.tastiera_attiva = new System.Windows.Forms.Button();
			this.elenco_codici = new System.Windows.Forms.Button();
			this.label_codice = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.toolZoom = new System.Windows.Forms.ToolStrip();
			this.toolZoomIn = new System.Windows.Forms.ToolStripButton();
			this.toolZoomOut = new System.Windows.Forms.ToolStripButton();
			this.toolZoomWnd = new System.Windows.Forms.ToolStripButton();
			this.toolZoomUndo = new System.Windows.Forms.ToolStripButton();
			this.zoom_ext = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolAnnualita = new System.Windows.Forms.ToolStripButton();
			this.txtVolo = new System.Windows.Forms.ToolStripLabel();
			this.toolOrtofoto = new System.Windows.Forms.ToolStripButton();
			this.txtVoloInfra = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.gis = new AxlordeLix.Axmeltetia();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.draw_polygon = new System.Windows.Forms.ToolStripButton();
			this.draw_poligono_rit = new System.Windows.Forms.ToolStripButton();
			this.undo_vertex = new System.Windows.Forms.ToolStripButton();
			this.delete_poly = new System.Windows.Forms.ToolStripButton();
			this.taglia_poligono = new System.Windows.Forms.ToolStripButton();
			this.poly_union = new System.Windows.Forms.ToolStripButton();
			this.bucalo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.segmentalo = new System.Windows.Forms.ToolStripButton();
			this.insfo_segm = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolOliarea = new System.Windows.Forms.ToolStripButton();
			this.puntina = new System.Windows.Forms.ToolStripButton();
			this.del_tara = new System.Windows.Forms.ToolStripButton();
			this.exctract_oli = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.cancella_linee = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			this.scegli_codice = new System.Windows.Forms.ToolStripButton();
			this.toolStrip6 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
			this.snap_part = new System.Windows.Forms.ToolStripButton();
			this.snap_suolo = new System.Windows.Forms.ToolStripButton();
			this.snap_az = new System.Windows.Forms.ToolStripButton();
			this.menu_codici = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.boscoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.edificatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.seminativoVegetatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.seminativoNonVegetatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.seminativoResiduoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.menu_opzioni = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.suoloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.visualizzaTematizzatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tematizzatoPerAttendibilitaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.visualizzaNonTematizzatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.visualizzaCampitoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nonCampitoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.particelleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.attivaLabelParticellaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.disattivaLabelParticellaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aziendeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.attivaLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.disattivaLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stratiAggiuntiviToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.caricaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.caricaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_comandi_suolo = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ritagliaSuAreaDiLavorazioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ritalgiaSulSuoloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.salva_foglio = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.salvaFoglioOKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sospendiFoglioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.marcaFoglioDaRivedereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.attesaBackOfficeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_zoom = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.limiteFoglioToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.limiteAreaDiLavoroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.suoloDisegnatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.suoloSelezionatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scala13000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.tip_codice_corrente = new System.Windows.Forms.ToolTip(this.components);
			this.Info_suolo_corr = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.infoPianteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.infoTareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.infoParticelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tableLayoutPanel1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.comandi.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.toolStrip7.SuspendLayout();
			this.Utility.SuspendLayout();
			this.toolStrip4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.suolo.SuspendLayout();
			this.toolStrip5.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.toolZoom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gis)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.toolStrip6.SuspendLayout();
			this.menu_codici.SuspendLayout();
			this.menu_opzioni.SuspendLayout();
			this.menu_comandi_suolo.SuspendLayout();
			this.salva_foglio.SuspendLayout();
			this.menu_zoom.SuspendLayout();
			this.Info_suolo_corr.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 167F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.Controls.Add(this.menuStrip1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.list_layer, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.comandi, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.toolZoom, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.gis, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip6, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 226F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 750);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// menuStrip1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.menuStrip1, 3);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.ortofotoToolStripMenuItem,
            this.strumentiToolStripMenuItem,
            this.amministratoreToolStripMenuItem,
            this.aiutoToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(778, 20);
			this.menuStrip1.TabIndex = 4;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvaTemporaneoToolStripMenuItem,
            this.reloadTemporaneoToolStripMenuItem,
            this.reloadprimaDiSalvareToolStripMenuItem,
            this.toolStripSeparator10,
            this.salvataggioToolStripMenuItem,
            this.toolStripMenuItem1,
            this.esciToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 16);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// salvaTemporaneoToolStripMenuItem
			// 
			this.salvaTemporaneoToolStripMenuItem.Name = "salvaTemporaneoToolStripMenuItem";
			this.salvaTemporaneoToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.salvaTemporaneoToolStripMenuItem.Text = "Salva temporaneo";
			this.salvaTemporaneoToolStripMenuItem.Click += new System.EventHandler(this.salvaTemporaneoToolStripMenuItem_Click);
			// 
			// reloadTemporaneoToolStripMenuItem
			// 
			this.reloadTemporaneoToolStripMenuItem.Name = "reloadTemporaneoToolStripMenuItem";
			this.reloadTemporaneoToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.reloadTemporaneoToolStripMenuItem.Text = "Reload temporaneo";
			this.reloadTemporaneoToolStripMenuItem.Click += new System.EventHandler(this.reloadTemporaneoToolStripMenuItem_Click);
			// 
			// reloadprimaDiSalvareToolStripMenuItem
			// 
			this.reloadprimaDiSalvareToolStripMenuItem.Name = "reloadprimaDiSalvareToolStripMenuItem";
			this.reloadprimaDiSalvareToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.reloadprimaDiSalvareToolStripMenuItem.Text = "Reload \"prima di salvare\"";
			this.reloadprimaDiSalvareToolStripMenuItem.Click += new System.EventHandler(this.reloadprimaDiSalvareToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(201, 6);
			// 
			// salvataggioToolStripMenuItem
			// 
			this.salvataggioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.esportaToolStripMenuItem,
            this.importaToolStripMenuItem,
            this.impostaCartellaToolStripMenuItem});
			this.salvataggioToolStripMenuItem.Name = "salvataggioToolStripMenuItem";
			this.salvataggioToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.salvataggioToolStripMenuItem.Text = "Salvataggio";
			// 
			// esportaToolStripMenuItem
			// 
			this.esportaToolStripMenuItem.Name = "esportaToolStripMenuItem";
			this.esportaToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.esportaToolStripMenuItem.Text = "Esporta";
			this.esportaToolStripMenuItem.Click += new System.EventHandler(this.esportaToolStripMenuItem_Click);
			// 
			// importaToolStripMenuItem
			// 
			this.importaToolStripMenuItem.Name = "importaToolStripMenuItem";
			this.importaToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.importaToolStripMenuItem.Text = "Importa";
			this.importaToolStripMenuItem.Click += new System.EventHandler(this.importaToolStripMenuItem_Click);
			// 
			// impostaCartellaToolStripMenuItem
			// 
			this.impostaCartellaToolStripMenuItem.Name = "impostaCartellaToolStripMenuItem";
			this.impostaCartellaToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.impostaCartellaToolStripMenuItem.Text = "Imposta cartella";
			this.impostaCartellaToolStripMenuItem.Click += new System.EventHandler(this.impostaCartellaToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(201, 6);
			// 
			// esciToolStripMenuItem
			// 
			this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
			this.esciToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.esciToolStripMenuItem.Text = "Esci";
			this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
			// 
			// ortofotoToolStripMenuItem
			// 
			this.ortofotoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impostaOrtofotoDiSfondoToolStripMenuItem,
            this.impostaOrtotofoInfrarossiToolStripMenuItem,
            this.toolStripSeparator9,
            this.impostaPosizioneOrtofotoLocaliToolStripMenuItem,
            this.toolStripSeparator11,
            this.impostaPosizioneDriverECWToolStripMenuItem,
            this.impostaPosizioneOrtofotoECWToolStripMenuItem,
            this.impostaPosizioneECWsecToolStripMenuItem,
            this.annullaFotoLocaliECWtornaInRemotoToolStripMenuItem,
            this.oliCountToolStripMenuItem});
			this.ortofotoToolStripMenuItem.Name = "ortofotoToolStripMenuItem";
			this.ortofotoToolStripMenuItem.Size = new System.Drawing.Size(61, 16);
			this.ortofotoToolStripMenuItem.Text = "Ortofoto";
			// 
			// impostaOrtofotoDiSfondoToolStripMenuItem
			// 
			this.impostaOrtofotoDiSfondoToolStripMenuItem.Name = "impostaOrtofotoDiSfondoToolStripMenuItem";
			this.impostaOrtofotoDiSfondoToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.impostaOrtofotoDiSfondoToolStripMenuItem.Text = "Imposta ortofoto di sfondo";
			this.impostaOrtofotoDiSfondoToolStripMenuItem.Click += new System.EventHandler(this.impostaOrtofotoDiSfondoToolStripMenuItem_Click);
			// 
			// impostaOrtotofoInfrarossiToolStripMenuItem
			// 
			this.impostaOrtotofoInfrarossiToolStripMenuItem.Name = "impostaOrtotofoInfrarossiToolStripMenuItem";
			this.impostaOrtotofoInfrarossiToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.impostaOrtotofoInfrarossiToolStripMenuItem.Text = "Imposta ortotofo infrarossi";
			this.impostaOrtotofoInfrarossiToolStripMenuItem.Click += new System.EventHandler(this.impostaOrtotofoInfrarossiToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(277, 6);
			// 
			// impostaPosizioneOrtofotoLocaliToolStripMenuItem
			// 
			this.impostaPosizioneOrtofotoLocaliToolStripMenuItem.Name = "impostaPosizioneOrtofotoLocaliToolStripMenuItem";
			this.impostaPosizioneOrtofotoLocaliToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.impostaPosizioneOrtofotoLocaliToolStripMenuItem.Text = "Imposta posizione ortofoto locali";
			this.impostaPosizioneOrtofotoLocaliToolStripMenuItem.Click += new System.EventHandler(this.impostaPosizioneOrtofotoLocaliToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(277, 6);
			// 
			// impostaPosizioneDriverECWToolStripMenuItem
			// 
			this.impostaPosizioneDriverECWToolStripMenuItem.Name = "impostaPosizioneDriverECWToolStripMenuItem";
			this.impostaPosizioneDriverECWToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.impostaPosizioneDriverECWToolStripMenuItem.Text = "Imposta percorso driver ECW";
			this.impostaPosizioneDriverECWToolStripMenuItem.Visible = false;
			this.impostaPosizioneDriverECWToolStripMenuItem.Click += new System.EventHandler(this.impostaPosizioneDriverECWToolStripMenuItem_Click);
			// 
			// impostaPosizioneOrtofotoECWToolStripMenuItem
			// 
			this.impostaPosizioneOrtofotoECWToolStripMenuItem.Name = "impostaPosizioneOrtofotoECWToolStripMenuItem";
			this.impostaPosizioneOrtofotoECWToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.impostaPosizioneOrtofotoECWToolStripMenuItem.Text = "Imposta posizione ECW (prima vista)";
			this.impostaPosizioneOrtofotoECWToolStripMenuItem.Click += new System.EventHandler(this.impostaPosizioneOrtofotoECWToolStripMenuItem_Click);
			// 
			// impostaPosizioneECWsecToolStripMenuItem
			// 
			this.impostaPosizioneECWsecToolStripMenuItem.Name = "impostaPosizioneECWsecToolStripMenuItem";
			this.impostaPosizioneECWsecToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.impostaPosizioneECWsecToolStripMenuItem.Text = "Imposta posizione ECW (seconda vista)";
			this.impostaPosizioneECWsecToolStripMenuItem.Click += new System.EventHandler(this.impostaPosizioneECWsecToolStripMenuItem_Click);
			// 
			// annullaFotoLocaliECWtornaInRemotoToolStripMenuItem
			// 
			this.annullaFotoLocaliECWtornaInRemotoToolStripMenuItem.Name = "annullaFotoLocaliECWtornaInRemotoToolStripMenuItem";
			this.annullaFotoLocaliECWtornaInRemotoToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.annullaFotoLocaliECWtornaInRemotoToolStripMenuItem.Text = "Annulla foto locali ECW (torna in remoto)";
			this.annullaFotoLocaliECWtornaInRemotoToolStripMenuItem.Click += new System.EventHandler(this.annullaFotoLocaliECWtornaInRemotoToolStripMenuItem_Click);
			// 
			// oliCountToolStripMenuItem
			// 
			this.oliCountToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raggioDiRicercaToolStripMenuItem,
            this.tToolStripMenuItem,
            this.thresholMaxToolStripMenuItem});
			this.oliCountToolStripMenuItem.Enabled = false;
			this.oliCountToolStripMenuItem.Name = "oliCountToolStripMenuItem";
			this.oliCountToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.oliCountToolStripMenuItem.Text = "OliCount";
			this.oliCountToolStripMenuItem.Visible = false;
			// 
			// raggioDiRicercaToolStripMenuItem
			// 
			this.raggioDiRicercaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raggioToolStripMenuItem,
            this.da3A12ToolStripMenuItem,
            this.da5A8ToolStripMenuItem,
            this.da5A12ToolStripMenuItem});
			this.raggioDiRicercaToolStripMenuItem.Name = "raggioDiRicercaToolStripMenuItem";
			this.raggioDiRicercaToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.raggioDiRicercaToolStripMenuItem.Text = "Raggio di ricerca";
			// 
			// raggioToolStripMenuItem
			// 
			this.raggioToolStripMenuItem.Name = "raggioToolStripMenuItem";
			this.raggioToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.raggioToolStripMenuItem.Text = "da 3 a 8";
			this.raggioToolStripMenuItem.Click += new System.EventHandler(this.raggioToolStripMenuItem_Click);
			// 
			// da3A12ToolStripMenuItem
			// 
			this.da3A12ToolStripMenuItem.Name = "da3A12ToolStripMenuItem";
			this.da3A12ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.da3A12ToolStripMenuItem.Text = "da 3 a 12";
			this.da3A12ToolStripMenuItem.Click += new System.EventHandler(this.da3A12ToolStripMenuItem_Click);
			// 
			// da5A8ToolStripMenuItem
			// 
			this.da5A8ToolStripMenuItem.Name = "da5A8ToolStripMenuItem";
			this.da5A8ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.da5A8ToolStripMenuItem.Text = "da 5 a 8";
			this.da5A8ToolStripMenuItem.Click += new System.EventHandler(this.da5A8ToolStripMenuItem_Click);
			// 
			// da5A12ToolStripMenuItem
			// 
			this.da5A12ToolStripMenuItem.Name = "da5A12ToolStripMenuItem";
			this.da5A12ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.da5A12ToolStripMenuItem.Text = "da 5 a 12";
			this.da5A12ToolStripMenuItem.Click += new System.EventHandler(this.da5A12ToolStripMenuItem_Click);
			// 
			// tToolStripMenuItem
			// 
			this.tToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
			this.tToolStripMenuItem.Name = "tToolStripMenuItem";
			this.tToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.tToolStripMenuItem.Text = "Threshold min";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItem2.Text = "0";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItem3.Text = "30";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(97, 22);
			this.toolStripMenuItem4.Text = "60";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			// 
			// thresholMaxToolStripMenuItem
			// 
			this.thresholMaxToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
			this.thresholMaxToolStripMenuItem.Name = "thresholMaxToolStripMenuItem";
			this.thresholMaxToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.thresholMaxToolStripMenuItem.Text = "Threshol max";
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(103, 22);
			this.toolStripMenuItem5.Text = "80";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(103, 22);
			this.toolStripMenuItem6.Text = "100";
			this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(103, 22);
			this.toolStripMenuItem7.Text = "120";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
			// 
			// strumentiToolStripMenuItem
			// 
			this.strumentiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.poligonoDaLineaToolStripMenuItem});
			this.strumentiToolStripMenuItem.Name = "strumentiToolStripMenuItem";
			this.strumentiToolStripMenuItem.Size = new System.Drawing.Size(65, 16);
			this.strumentiToolStripMenuItem.Text = "Strumenti";
			// 
			// poligonoDaLineaToolStripMenuItem
			// 
			this.poligonoDaLineaToolStripMenuItem.CheckOnClick = true;
			this.poligonoDaLineaToolStripMenuItem.Name = "poligonoDaLineaToolStripMenuItem";
			this.poligonoDaLineaToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.poligonoDaLineaToolStripMenuItem.Text = "Poligono da linea";
			this.poligonoDaLineaToolStripMenuItem.Click += new System.EventHandler(this.poligonoDaLineaToolStripMenuItem_Click);
			// 
			// amministratoreToolStripMenuItem
			// 
			this.amministratoreToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.assegnaRuoloUtenteToolStripMenuItem,
            this.assegnaComuniAUtenteToolStripMenuItem,
            this.sbloccaFogliToolStripMenuItem,
            this.toolStripSeparator12,
            this.knowledgeToolStripMenuItem,
            this.anomalieTopologicheToolStripMenuItem,
            this.knowSourcesToolStripMenuItem,
            this.keepMaxResolutionToolStripMenuItem});
			this.amministratoreToolStripMenuItem.Name = "amministratoreToolStripMenuItem";
			this.amministratoreToolStripMenuItem.Size = new System.Drawing.Size(91, 16);
			this.amministratoreToolStripMenuItem.Text = "Amministratore";
			// 
			// assegnaRuoloUtenteToolStripMenuItem
			// 
			this.assegnaRuoloUtenteToolStripMenuItem.Name = "assegnaRuoloUtenteToolStripMenuItem";
			this.assegnaRuoloUtenteToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.assegnaRuoloUtenteToolStripMenuItem.Text = "Assegna ruolo utente";
			this.assegnaRuoloUtenteToolStripMenuItem.Click += new System.EventHandler(this.assegnaRuoloUtenteToolStripMenuItem_Click);
			// 
			// assegnaComuniAUtenteToolStripMenuItem
			// 
			this.assegnaComuniAUtenteToolStripMenuItem.Name = "assegnaComuniAUtenteToolStripMenuItem";
			this.assegnaComuniAUtenteToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.assegnaComuniAUtenteToolStripMenuItem.Text = "Assegna comuni a utente";
			this.assegnaComuniAUtenteToolStripMenuItem.Click += new System.EventHandler(this.assegnaComuniAUtenteToolStripMenuItem_Click);
			// 
			// sbloccaFogliToolStripMenuItem
			// 
			this.sbloccaFogliToolStripMenuItem.Name = "sbloccaFogliToolStripMenuItem";
			this.sbloccaFogliToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.sbloccaFogliToolStripMenuItem.Text = "Sblocca foglio";
			this.sbloccaFogliToolStripMenuItem.Click += new System.EventHandler(this.sbloccaFogliToolStripMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(203, 6);
			// 
			// knowledgeToolStripMenuItem
			// 
			this.knowledgeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.collectInfoColorsToolStripMenuItem,
            this.analizeDataToolStripMenuItem,
            this.browseKnowledgeToolStripMenuItem});
			this.knowledgeToolStripMenuItem.Enabled = false;
			this.knowledgeToolStripMenuItem.Name = "knowledgeToolStripMenuItem";
			this.knowledgeToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.knowledgeToolStripMenuItem.Text = "Knowledge";
			this.knowledgeToolStripMenuItem.Visible = false;
			// 
			// collectInfoColorsToolStripMenuItem
			// 
			this.collectInfoColorsToolStripMenuItem.Name = "collectInfoColorsToolStripMenuItem";
			this.collectInfoColorsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.collectInfoColorsToolStripMenuItem.Text = "Collect info colors";
			this.collectInfoColorsToolStripMenuItem.Click += new System.EventHandler(this.collectInfoColorsToolStripMenuItem_Click);
			// 
			// analizeDataToolStripMenuItem
			// 
			this.analizeDataToolStripMenuItem.Name = "analizeDataToolStripMenuItem";
			this.analizeDataToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.analizeDataToolStripMenuItem.Text = "Analize data";
			// 
			// browseKnowledgeToolStripMenuItem
			// 
			this.browseKnowledgeToolStripMenuItem.Name = "browseKnowledgeToolStripMenuItem";
			this.browseKnowledgeToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.browseKnowledgeToolStripMenuItem.Text = "Browse knowledge";
			this.browseKnowledgeToolStripMenuItem.Click += new System.EventHandler(this.browseKnowledgeToolStripMenuItem_Click);
			// 
			// anomalieTopologicheToolStripMenuItem
			// 
			this.anomalieTopologicheToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gapsToolStripMenuItem,
            this.soilGapsToolStripMenuItem,
            this.refParcGapsToolStripMenuItem,
            this.clearGeometriesToolStripMenuItem});
			this.anomalieTopologicheToolStripMenuItem.Enabled = false;
			this.anomalieTopologicheToolStripMenuItem.Name = "anomalieTopologicheToolStripMenuItem";
			this.anomalieTopologicheToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.anomalieTopologicheToolStripMenuItem.Text = "Topological Anomalies";
			this.anomalieTopologicheToolStripMenuItem.Visible = false;
			// 
			// gapsToolStripMenuItem
			// 
			this.gapsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.betweenParcelsToolStripMenuItem1,
            this.betweenSoilToolStripMenuItem1});
			this.gapsToolStripMenuItem.Name = "gapsToolStripMenuItem";
			this.gapsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.gapsToolStripMenuItem.Text = "Gaps";
			// 
			// betweenParcelsToolStripMenuItem1
			// 
			this.betweenParcelsToolStripMenuItem1.Name = "betweenParcelsToolStripMenuItem1";
			this.betweenParcelsToolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
			this.betweenParcelsToolStripMenuItem1.Text = "Between parcels";
			// 
			// betweenSoilToolStripMenuItem1
			// 
			this.betweenSoilToolStripMenuItem1.Name = "betweenSoilToolStripMenuItem1";
			this.betweenSoilToolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
			this.betweenSoilToolStripMenuItem1.Text = "Between soil";
			// 
			// soilGapsToolStripMenuItem
			// 
			this.soilGapsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.betweenSoilToolStripMenuItem,
            this.betweenParcelsToolStripMenuItem,
            this.correctThemToolStripMenuItem});
			this.soilGapsToolStripMenuItem.Name = "soilGapsToolStripMenuItem";
			this.soilGapsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.soilGapsToolStripMenuItem.Text = "Holes";
			// 
			// betweenSoilToolStripMenuItem
			// 
			this.betweenSoilToolStripMenuItem.Name = "betweenSoilToolStripMenuItem";
			this.betweenSoilToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.betweenSoilToolStripMenuItem.Text = "Between soil";
			this.betweenSoilToolStripMenuItem.Click += new System.EventHandler(this.betweenSoilToolStripMenuItem_Click);
			// 
			// betweenParcelsToolStripMenuItem
			// 
			this.betweenParcelsToolStripMenuItem.Name = "betweenParcelsToolStripMenuItem";
			this.betweenParcelsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.betweenParcelsToolStripMenuItem.Text = "Between parcels";
			this.betweenParcelsToolStripMenuItem.Click += new System.EventHandler(this.betweenParcelsToolStripMenuItem_Click);
			// 
			// correctThemToolStripMenuItem
			// 
			this.correctThemToolStripMenuItem.Name = "correctThemToolStripMenuItem";
			this.correctThemToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.correctThemToolStripMenuItem.Text = "Correct them";
			// 
			// refParcGapsToolStripMenuItem
			// 
			this.refParcGapsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.soilToolStripMenuItem,
            this.parcelsToolStripMenuItem,
            this.correctThemToolStripMenuItem1});
			this.refParcGapsToolStripMenuItem.Name = "refParcGapsToolStripMenuItem";
			this.refParcGapsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.refParcGapsToolStripMenuItem.Text = "Overlay";
			// 
			// soilToolStripMenuItem
			// 
			this.soilToolStripMenuItem.Name = "soilToolStripMenuItem";
			this.soilToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.soilToolStripMenuItem.Text = "Soil";
			this.soilToolStripMenuItem.Click += new System.EventHandler(this.soilToolStripMenuItem_Click);
			// 
			// parcelsToolStripMenuItem
			// 
			this.parcelsToolStripMenuItem.Name = "parcelsToolStripMenuItem";
			this.parcelsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.parcelsToolStripMenuItem.Text = "Parcels";
			this.parcelsToolStripMenuItem.Click += new System.EventHandler(this.parcelsToolStripMenuItem_Click);
			// 
			// correctThemToolStripMenuItem1
			// 
			this.correctThemToolStripMenuItem1.Name = "correctThemToolStripMenuItem1";
			this.correctThemToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
			this.correctThemToolStripMenuItem1.Text = "Correct them";
			// 
			// clearGeometriesToolStripMenuItem
			// 
			this.clearGeometriesToolStripMenuItem.Name = "clearGeometriesToolStripMenuItem";
			this.clearGeometriesToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.clearGeometriesToolStripMenuItem.Text = "Clear geometries";
			this.clearGeometriesToolStripMenuItem.Click += new System.EventHandler(this.clearGeometriesToolStripMenuItem_Click);
			// 
			// knowSourcesToolStripMenuItem
			// 
			this.knowSourcesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.streetsToolStripMenuItem,
            this.vinesToolStripMenuItem,
            this.buildingsToolStripMenuItem,
            this.sourcesPathToolStripMenuItem});
			this.knowSourcesToolStripMenuItem.Enabled = false;
			this.knowSourcesToolStripMenuItem.Name = "knowSourcesToolStripMenuItem";
			this.knowSourcesToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.knowSourcesToolStripMenuItem.Text = "Know sources";
			this.knowSourcesToolStripMenuItem.Visible = false;
			// 
			// streetsToolStripMenuItem
			// 
			this.streetsToolStripMenuItem.Name = "streetsToolStripMenuItem";
			this.streetsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.streetsToolStripMenuItem.Text = "Streets";
			this.streetsToolStripMenuItem.Click += new System.EventHandler(this.streetsToolStripMenuItem_Click);
			// 
			// vinesToolStripMenuItem
			// 
			this.vinesToolStripMenuItem.Name = "vinesToolStripMenuItem";
			this.vinesToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.vinesToolStripMenuItem.Text = "Vines";
			this.vinesToolStripMenuItem.Click += new System.EventHandler(this.vinesToolStripMenuItem_Click);
			// 
			// buildingsToolStripMenuItem
			// 
			this.buildingsToolStripMenuItem.Name = "buildingsToolStripMenuItem";
			this.buildingsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.buildingsToolStripMenuItem.Text = "Buildings";
			this.buildingsToolStripMenuItem.Click += new System.EventHandler(this.buildingsToolStripMenuItem_Click);
			// 
			// sourcesPathToolStripMenuItem
			// 
			this.sourcesPathToolStripMenuItem.Name = "sourcesPathToolStripMenuItem";
			this.sourcesPathToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.sourcesPathToolStripMenuItem.Text = "Sources Path";
			this.sourcesPathToolStripMenuItem.Click += new System.EventHandler(this.sourcesPathToolStripMenuItem_Click);
			// 
			// keepMaxResolutionToolStripMenuItem
			// 
			this.keepMaxResolutionToolStripMenuItem.Enabled = false;
			this.keepMaxResolutionToolStripMenuItem.Name = "keepMaxResolutionToolStripMenuItem";
			this.keepMaxResolutionToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.keepMaxResolutionToolStripMenuItem.Text = "Keep max resolution";
			this.keepMaxResolutionToolStripMenuItem.Visible = false;
			this.keepMaxResolutionToolStripMenuItem.Click += new System.EventHandler(this.keepMaxResolutionToolStripMenuItem_Click);
			// 
			// aiutoToolStripMenuItem
			// 
			this.aiutoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.legendaTastiRapidiToolStripMenuItem});
			this.aiutoToolStripMenuItem.Name = "aiutoToolStripMenuItem";
			this.aiutoToolStripMenuItem.Size = new System.Drawing.Size(44, 16);
			this.aiutoToolStripMenuItem.Text = "Aiuto";
			// 
			// legendaTastiRapidiToolStripMenuItem
			// 
			this.legendaTastiRapidiToolStripMenuItem.Name = "legendaTastiRapidiToolStripMenuItem";
			this.legendaTastiRapidiToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.legendaTastiRapidiToolStripMenuItem.Text = "Legenda tasti rapidi";
			this.legendaTastiRapidiToolStripMenuItem.Click += new System.EventHandler(this.legendaTastiRapidiToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.statusStrip1, 3);
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtstatus,
            this.status_pbarr,
            this.txtcoords});
			this.statusStrip1.Location = new System.Drawing.Point(0, 730);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.statusStrip1.Size = new System.Drawing.Size(778, 20);
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// txtstatus
			// 
			this.txtstatus.AutoSize = false;
			this.txtstatus.Name = "txtstatus";
			this.txtstatus.Size = new System.Drawing.Size(160, 15);
			this.txtstatus.Text = "Ready";
			// 
			// status_pbarr
			// 
			this.status_pbarr.AutoSize = false;
			this.status_pbarr.Name = "status_pbarr";
			this.status_pbarr.Size = new System.Drawing.Size(200, 14);
			this.status_pbarr.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// txtcoords
			// 
			this.txtcoords.AutoSize = false;
			this.txtcoords.Name = "txtcoords";
			this.txtcoords.Size = new System.Drawing.Size(120, 15);
			this.txtcoords.Text = "0,0";
			this.txtcoords.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// list_layer
			// 
			this.list_layer.CheckOnClick = true;
			this.list_layer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.list_layer.FormattingEnabled = true;
			this.list_layer.Location = new System.Drawing.Point(3, 507);
			this.list_layer.Name = "list_layer";
			this.list_layer.Size = new System.Drawing.Size(161, 214);
			this.list_layer.TabIndex = 3;
			this.list_layer.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.list_layer_ItemCheck);
			// 
			// comandi
			// 
			this.comandi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comandi_lavora_c,
            this.comandi_comuni,
            this.toolStripButton4});
			this.comandi.Location = new System.Drawing.Point(0, 20);
			this.comandi.Name = "comandi";
			this.comandi.Size = new System.Drawing.Size(167, 25);
			this.comandi.TabIndex = 5;
			this.comandi.Text = "comandi";
			// 
			// comandi_lavora_c
			// 
			this.comandi_lavora_c.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.comandi_lavora_c.Image = global::dordavel.Properties.Resources.lavora;
			this.comandi_lavora_c.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.comandi_lavora_c.Name = "comandi_lavora_c";
			this.comandi_lavora_c.Size = new System.Drawing.Size(23, 22);
			this.comandi_lavora_c.Text = "Lavora comune";
			this.comandi_lavora_c.Click += new System.EventHandler(this.comandi_lavora_c_Click);
			// 
			// comandi_comuni
			// 
			this.comandi_comuni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.comandi_comuni.Image = global::dordavel.Properties.Resources.salva;
			this.comandi_comuni.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.comandi_comuni.Name = "comandi_comuni";
			this.comandi_comuni.Size = new System.Drawing.Size(23, 22);
			this.comandi_comuni.Text = "Trova comune";
			this.comandi_comuni.ToolTipText = "Salva lavorazione";
			this.comandi_comuni.Click += new System.EventHandler(this.comandi_comuni_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = global::dordavel.Properties.Resources.esclamativo;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton4.ToolTipText = "Segnala foglio al back office";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.codice_est);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Controls.Add(this.lblPromiscua);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.info_suolo);
			this.panel1.Controls.Add(this.lbl_num_sel);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.lbl_supe_sel);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.Utility);
			this.panel1.Controls.Add(this.codice_sel);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.suolo);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.elenco_codici);
			this.panel1.Controls.Add(this.label_codice);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 75);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(161, 426);
			this.panel1.TabIndex = 7;
			// 
			// codice_est
			// 
			this.codice_est.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.codice_est.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.codice_est.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.codice_est.Location = new System.Drawing.Point(89, 69);
			this.codice_est.Name = "codice_est";
			this.codice_est.Size = new System.Drawing.Size(36, 18);
			this.codice_est.TabIndex = 33;
			this.codice_est.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.codice_est.Visible = false;
			this.codice_est.Click += new System.EventHandler(this.codice_est_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(2, 74);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 13);
			this.label3.TabIndex = 32;
			this.label3.Text = "Codice esteso:";
			this.label3.Visible = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.toolStrip7);
			this.groupBox2.Location = new System.Drawing.Point(1, 303);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(160, 44);
			this.groupBox2.TabIndex = 31;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Punti georiferimento";
			// 
			// toolStrip7
			// 
			this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9});
			this.toolStrip7.Location = new System.Drawing.Point(3, 16);
			this.toolStrip7.Name = "toolStrip7";
			this.toolStrip7.Size = new System.Drawing.Size(154, 25);
			this.toolStrip7.TabIndex = 0;
			this.toolStrip7.Text = "toolStrip7";
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton6.ToolTipText = "Punto georiferimento 1";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton7.ToolTipText = "Punto georiferimento 2";
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton8.ToolTipText = "Punto georiferimento 3";
			this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
			this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton9.ToolTipText = "Punto georiferimento 4";
			this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// lblPromiscua
			// 
			this.lblPromiscua.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.lblPromiscua.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPromiscua.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPromiscua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPromiscua.Location = new System.Drawing.Point(89, 108);
			this.lblPromiscua.Name = "lblPromiscua";
			this.lblPromiscua.Size = new System.Drawing.Size(71, 18);
			this.lblPromiscua.TabIndex = 30;
			this.lblPromiscua.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPromiscua.Click += new System.EventHandler(this.lblPromiscua_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(2, 113);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(38, 13);
			this.label8.TabIndex = 29;
			this.label8.Text = "Aparb:";
			// 
			// info_suolo
			// 
			this.info_suolo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.info_suolo.Image = global::dordavel.Properties.Resources.question;
			this.info_suolo.Location = new System.Drawing.Point(133, 31);
			this.info_suolo.Name = "info_suolo";
			this.info_suolo.Size = new System.Drawing.Size(27, 55);
			this.info_suolo.TabIndex = 28;
			this.info_suolo.UseVisualStyleBackColor = true;
			this.info_suolo.Click += new System.EventHandler(this.info_suolo_Click);
			// 
			// lbl_num_sel
			// 
			this.lbl_num_sel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.lbl_num_sel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_num_sel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_num_sel.Location = new System.Drawing.Point(89, 31);
			this.lbl_num_sel.Name = "lbl_num_sel";
			this.lbl_num_sel.Size = new System.Drawing.Size(36, 18);
			this.lbl_num_sel.TabIndex = 27;
			this.lbl_num_sel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_num_sel.Click += new System.EventHandler(this.lbl_num_sel_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(2, 36);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(71, 13);
			this.label7.TabIndex = 26;
			this.label7.Text = "Num pol. sel.:";
			// 
			// lbl_supe_sel
			// 
			this.lbl_supe_sel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.lbl_supe_sel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_supe_sel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_supe_sel.Location = new System.Drawing.Point(89, 89);
			this.lbl_supe_sel.Name = "lbl_supe_sel";
			this.lbl_supe_sel.Size = new System.Drawing.Size(71, 18);
			this.lbl_supe_sel.TabIndex = 25;
			this.lbl_supe_sel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(2, 94);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(78, 13);
			this.label5.TabIndex = 24;
			this.label5.Text = "Supe sel. (Mq):";
			// 
			// Utility
			// 
			this.Utility.Controls.Add(this.toolStrip4);
			this.Utility.Location = new System.Drawing.Point(1, 252);
			this.Utility.Name = "Utility";
			this.Utility.Size = new System.Drawing.Size(160, 44);
			this.Utility.TabIndex = 23;
			this.Utility.TabStop = false;
			this.Utility.Text = "Utility";
			// 
			// toolStrip4
			// 
			this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.utility_misura,
            this.conta_piante,
            this.interroga_part,
            this.interroga_suolo_esterno,
            this.interroga_s_sian,
            this.toolStripSeparator8});
			this.toolStrip4.Location = new System.Drawing.Point(3, 16);
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.Size = new System.Drawing.Size(154, 25);
			this.toolStrip4.TabIndex = 0;
			this.toolStrip4.Text = "toolStrip4";
			// 
			// utility_misura
			// 
			this.utility_misura.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.utility_misura.Image = global::dordavel.Properties.Resources.misura;
			this.utility_misura.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.utility_misura.Name = "utility_misura";
			this.utility_misura.Size = new System.Drawing.Size(23, 22);
			this.utility_misura.Text = "utility_misura";
			this.utility_misura.ToolTipText = "Misura lineare";
			this.utility_misura.Click += new System.EventHandler(this.utility_misura_Click);
			// 
			// conta_piante
			// 
			this.conta_piante.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.conta_piante.Image = global::dordavel.Properties.Resources.puntino;
			this.conta_piante.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.conta_piante.Name = "conta_piante";
			this.conta_piante.Size = new System.Drawing.Size(23, 22);
			this.conta_piante.ToolTipText = "Misura conta piante";
			this.conta_piante.Click += new System.EventHandler(this.conta_piante_Click);
			// 
			// interroga_part
			// 
			this.interroga_part.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.interroga_part.Image = global::dordavel.Properties.Resources.question;
			this.interroga_part.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.interroga_part.Name = "interroga_part";
			this.interroga_part.Size = new System.Drawing.Size(23, 22);
			this.interroga_part.ToolTipText = "Interroga particella";
			this.interroga_part.Click += new System.EventHandler(this.interroga_part_Click);
			// 
			// interroga_suolo_esterno
			// 
			this.interroga_suolo_esterno.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.interroga_suolo_esterno.Image = global::dordavel.Properties.Resources.interroga_suolo_exe;
			this.interroga_suolo_esterno.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.interroga_suolo_esterno.Name = "interroga_suolo_esterno";
			this.interroga_suolo_esterno.Size = new System.Drawing.Size(23, 22);
			this.interroga_suolo_esterno.ToolTipText = "Interroga suolo esterno";
			this.interroga_suolo_esterno.Click += new System.EventHandler(this.interroga_suolo_esterno_Click);
			// 
			// interroga_s_sian
			// 
			this.interroga_s_sian.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.interroga_s_sian.Image = global::dordavel.Properties.Resources.interroga_sitisuolo;
			this.interroga_s_sian.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.interroga_s_sian.Name = "interroga_s_sian";
			this.interroga_s_sian.Size = new System.Drawing.Size(23, 22);
			this.interroga_s_sian.ToolTipText = "Interroga suolo SIAN";
			this.interroga_s_sian.Click += new System.EventHandler(this.interroga_s_sian_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// codice_sel
			// 
			this.codice_sel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.codice_sel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.codice_sel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.codice_sel.Location = new System.Drawing.Point(89, 50);
			this.codice_sel.Name = "codice_sel";
			this.codice_sel.Size = new System.Drawing.Size(36, 18);
			this.codice_sel.TabIndex = 22;
			this.codice_sel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.codice_sel.Click += new System.EventHandler(this.codice_sel_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(2, 55);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(82, 13);
			this.label6.TabIndex = 21;
			this.label6.Text = "Codice pol. sel.:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.toolStrip3);
			this.groupBox1.Location = new System.Drawing.Point(1, 139);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(160, 44);
			this.groupBox1.TabIndex = 20;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Reports";
			// 
			// toolStrip3
			// 
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentuale_completamento,
            this.Elenca_Suolo,
            this.Elenca_suolo_residuo,
            this.elenca_suolo_res_foglio,
            this.elenca_no_dettagli});
			this.toolStrip3.Location = new System.Drawing.Point(3, 16);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip3.Size = new System.Drawing.Size(154, 25);
			this.toolStrip3.TabIndex = 0;
			this.toolStrip3.Text = "toolStrip3";
			// 
			// percentuale_completamento
			// 
			this.percentuale_completamento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.percentuale_completamento.Image = global::dordavel.Properties.Resources.perc;
			this.percentuale_completamento.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.percentuale_completamento.Name = "percentuale_completamento";
			this.percentuale_completamento.Size = new System.Drawing.Size(23, 22);
			this.percentuale_completamento.ToolTipText = "Percentuale di completamento";
			this.percentuale_completamento.Click += new System.EventHandler(this.percentuale_completamento_Click);
			// 
			// Elenca_Suolo
			// 
			this.Elenca_Suolo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Elenca_Suolo.Image = global::dordavel.Properties.Resources.matita1;
			this.Elenca_Suolo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Elenca_Suolo.Name = "Elenca_Suolo";
			this.Elenca_Suolo.Size = new System.Drawing.Size(23, 22);
			this.Elenca_Suolo.ToolTipText = "Elenco suolo corrente";
			this.Elenca_Suolo.Click += new System.EventHandler(this.Elenca_Suolo_Click);
			// 
			// Elenca_suolo_residuo
			// 
			this.Elenca_suolo_residuo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Elenca_suolo_residuo.Image = global::dordavel.Properties.Resources.residuo;
			this.Elenca_suolo_residuo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Elenca_suolo_residuo.Name = "Elenca_suolo_residuo";
			this.Elenca_suolo_residuo.Size = new System.Drawing.Size(23, 22);
			this.Elenca_suolo_residuo.ToolTipText = "Elenco suolo residuo (area lav.)";
			this.Elenca_suolo_residuo.Click += new System.EventHandler(this.Elenca_suolo_residuo_Click);
			// 
			// elenca_suolo_res_foglio
			// 
			this.elenca_suolo_res_foglio.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.elenca_suolo_res_foglio.Image = global::dordavel.Properties.Resources.residuo;
			this.elenca_suolo_res_foglio.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.elenca_suolo_res_foglio.Name = "elenca_suolo_res_foglio";
			this.elenca_suolo_res_foglio.Size = new System.Drawing.Size(23, 22);
			this.elenca_suolo_res_foglio.ToolTipText = "Elenco suolo residuo (foglio.)";
			this.elenca_suolo_res_foglio.Click += new System.EventHandler(this.elenca_suolo_res_foglio_Click);
			// 
			// elenca_no_dettagli
			// 
			this.elenca_no_dettagli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.elenca_no_dettagli.Image = global::dordavel.Properties.Resources.alberello_giallo;
			this.elenca_no_dettagli.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.elenca_no_dettagli.Name = "elenca_no_dettagli";
			this.elenca_no_dettagli.Size = new System.Drawing.Size(23, 22);
			this.elenca_no_dettagli.ToolTipText = "Elenca suolo senza aparb";
			this.elenca_no_dettagli.Click += new System.EventHandler(this.elenca_no_dettagli_Click);
			// 
			// suolo
			// 
			this.suolo.Controls.Add(this.toolStrip5);
			this.suolo.Controls.Add(this.toolStrip2);
			this.suolo.Location = new System.Drawing.Point(0, 183);
			this.suolo.Name = "suolo";
			this.suolo.Size = new System.Drawing.Size(161, 70);
			this.suolo.TabIndex = 19;
			this.suolo.TabStop = false;
			this.suolo.Text = "Suolo disegnato";
			// 
			// toolStrip5
			// 
			this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.taglia_suolo});
			this.toolStrip5.Location = new System.Drawing.Point(3, 41);
			this.toolStrip5.Name = "toolStrip5";
			this.toolStrip5.Size = new System.Drawing.Size(155, 25);
			this.toolStrip5.TabIndex = 1;
			this.toolStrip5.Text = "toolStrip5";
			// 
			// taglia_suolo
			// 
			this.taglia_suolo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.taglia_suolo.Image = global::dordavel.Properties.Resources.cut;
			this.taglia_suolo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.taglia_suolo.Name = "taglia_suolo";
			this.taglia_suolo.Size = new System.Drawing.Size(23, 22);
			this.taglia_suolo.ToolTipText = "Ritaglia tutto il suolo";
			this.taglia_suolo.Click += new System.EventHandler(this.taglia_suolo_Click);
			// 
			// toolStrip2
			// 
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.select_win,
            this.undo_suolo,
            this.redo_suolo,
            this.modi_unar});
			this.toolStrip2.Location = new System.Drawing.Point(3, 16);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip2.Size = new System.Drawing.Size(155, 25);
			this.toolStrip2.TabIndex = 0;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = global::dordavel.Properties.Resources.delall;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = global::dordavel.Properties.Resources.importa;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.ToolTipText = "Importa suolo";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// select_win
			// 
			this.select_win.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.select_win.Image = global::dordavel.Properties.Resources.sel_wnd;
			this.select_win.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.select_win.Name = "select_win";
			this.select_win.Size = new System.Drawing.Size(23, 22);
			this.select_win.ToolTipText = "Seleziona tramite finestra";
			this.select_win.Click += new System.EventHandler(this.select_win_Click);
			// 
			// undo_suolo
			// 
			this.undo_suolo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.undo_suolo.Image = global::dordavel.Properties.Resources.zoom_undo;
			this.undo_suolo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.undo_suolo.Name = "undo_suolo";
			this.undo_suolo.Size = new System.Drawing.Size(23, 22);
			this.undo_suolo.ToolTipText = "Undo";
			this.undo_suolo.Click += new System.EventHandler(this.undo_suolo_Click);
			// 
			// redo_suolo
			// 
			this.redo_suolo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.redo_suolo.Image = ((System.Drawing.Image)(resources.GetObject("redo_suolo.Image")));
			this.redo_suolo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.redo_suolo.Name = "redo_suolo";
			this.redo_suolo.Size = new System.Drawing.Size(23, 22);
			this.redo_suolo.Click += new System.EventHandler(this.redo_suolo_Click);
			// 
			// modi_unar
			// 
			this.modi_unar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.modi_unar.Image = global::dordavel.Properties.Resources.alberello;
			this.modi_unar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.modi_unar.Name = "modi_unar";
			this.modi_unar.Size = new System.Drawing.Size(23, 22);
			this.modi_unar.ToolTipText = "Modifica unità arboree";
			this.modi_unar.Click += new System.EventHandler(this.modi_unar_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.button2);
			this.panel2.Controls.Add(this.tastiera_attiva);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 400);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(161, 26);
			this.panel2.TabIndex = 8;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(0, 0);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(102, 25);
			this.button2.TabIndex = 7;
			this.button2.Text = "Visualizzazione";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// tastiera_attiva
			// 
			this.tastiera_attiva.Image = global::dordavel.Properties.Resources.key_grigio1;
			this.tastiera_attiva.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tastiera_attiva.Location = new System.Drawing.Point(105, 0);
			this.tastiera_attiva.Name = "tastiera_attiva";
			this.tastiera_attiva.Size = new System.Drawing.Size(55, 25);
			this.tastiera_attiva.TabIndex = 4;
			this.tastiera_attiva.Text = "Tasti";
			this.tastiera_attiva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tastiera_attiva.UseVisualStyleBackColor = true;
			this.tastiera_attiva.Click += new System.EventHandler(this.tastiera_attiva_Click);
			// 
			// elenco_codici
			// 
			this.elenco_codici.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.elenco_codici.Image = global::dordavel.Properties.Resources.codici;
			this.elenco_codici.Location = new System.Drawing.Point(133, 2);
			this.elenco_codici.Name = "elenco_codici";
			this.elenco_codici.Size = new System.Drawing.Size(27, 24);
			this.elenco_codici.TabIndex = 6;
			this.elenco_codici.UseVisualStyleBackColor = true;
			this.elenco_codici.Click += new System.EventHandler(this.elenco_codici_Click);
			// 
			// label_codice
			// 
			this.label_codice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.label_codice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_codice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_codice.Location = new System.Drawing.Point(89, 2);
			this.label_codice.Name = "label_codice";
			this.label_codice.Size = new System.Drawing.Size(36, 24);
			this.label_codice.TabIndex = 2;
			this.label_codice.Text = "ll";
			this.label_codice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(2, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Assegna codice:";
			// 
			// toolZoom
			// 
			this.toolZoom.Dock = System.Windows.Forms.DockStyle.None;
			this.toolZoom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolZoomIn,
            this.toolZoomOut,
            this.toolZoomWnd,
            this.toolZoomUndo,
            this.zoom_ext,
            this.toolStripSeparator1,
            this.toolAnnualita,
            this.txtVolo,
            this.toolOrtofoto,
            this.txtVoloInfra,
            this.toolStripSeparator3});
			this.toolZoom.Location = new System.Drawing.Point(167, 20);
			this.toolZoom.Name = "toolZoom";
			this.toolZoom.Size = new System.Drawing.Size(269, 25);
			this.toolZoom.TabIndex = 0;
			this.toolZoom.Text = "Comandi sulla mappa";
			// 
			// toolZoomIn
			// 
			this.toolZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolZoomIn.Image = global::dordavel.Properties.Resources.zoom_in;
			this.toolZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolZoomIn.Name = "toolZoomIn";
			this.toolZoomIn.Size = new System.Drawing.Size(23, 22);
			this.toolZoomIn.ToolTipText = "Zoom avvicinamento";
			this.toolZoomIn.Click += new System.EventHandler(this.toolZoomIn_Click);
			// 
			// toolZoomOut
			// 
			this.toolZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolZoomOut.Image = global::dordavel.Properties.Resources.zoom_out;
			this.toolZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolZoomOut.Name = "toolZoomOut";
			this.toolZoomOut.Size = new System.Drawing.Size(23, 22);
			this.toolZoomOut.ToolTipText = "Zoom allontanamento";
			this.toolZoomOut.Click += new System.EventHandler(this.toolZoomOut_Click);
			// 
			// toolZoomWnd
			// 
			this.toolZoomWnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolZoomWnd.Image = global::dordavel.Properties.Resources.zoom_wnd;
			this.toolZoomWnd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolZoomWnd.Name = "toolZoomWnd";
			this.toolZoomWnd.Size = new System.Drawing.Size(23, 22);
			this.toolZoomWnd.ToolTipText = "Zoom finestra";
			this.toolZoomWnd.Click += new System.EventHandler(this.toolZoomWnd_Click);
			// 
			// toolZoomUndo
			// 
			this.toolZoomUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolZoomUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomUndo.Image")));
			this.toolZoomUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolZoomUndo.Name = "toolZoomUndo";
			this.toolZoomUndo.Size = new System.Drawing.Size(23, 22);
			this.toolZoomUndo.ToolTipText = "Zoom precedente";
			this.toolZoomUndo.Click += new System.EventHandler(this.toolZoomUndo_Click);
			// 
			// zoom_ext
			// 
			this.zoom_ext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.zoom_ext.Image = global::dordavel.Properties.Resources.trova_comu;
			this.zoom_ext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.zoom_ext.Name = "zoom_ext";
			this.zoom_ext.Size = new System.Drawing.Size(23, 22);
			this.zoom_ext.ToolTipText = "Zoom estensione";
			this.zoom_ext.Click += new System.EventHandler(this.zoom_ext_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolAnnualita
			// 
			this.toolAnnualita.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolAnnualita.Image = ((System.Drawing.Image)(resources.GetObject("toolAnnualita.Image")));
			this.toolAnnualita.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolAnnualita.Name = "toolAnnualita";
			this.toolAnnualita.Size = new System.Drawing.Size(23, 22);
			this.toolAnnualita.ToolTipText = "Visualizza ortofoto di sfondo";
			this.toolAnnualita.Click += new System.EventHandler(this.toolAnnualita_Click);
			// 
			// txtVolo
			// 
			this.txtVolo.Name = "txtVolo";
			this.txtVolo.Size = new System.Drawing.Size(43, 22);
			this.txtVolo.Text = "No volo";
			// 
			// toolOrtofoto
			// 
			this.toolOrtofoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolOrtofoto.Image = ((System.Drawing.Image)(resources.GetObject("toolOrtofoto.Image")));
			this.toolOrtofoto.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolOrtofoto.Name = "toolOrtofoto";
			this.toolOrtofoto.Size = new System.Drawing.Size(23, 22);
			this.toolOrtofoto.ToolTipText = "Visualizza ortofoto infrarossi";
			this.toolOrtofoto.Click += new System.EventHandler(this.toolOrtofoto_Click);
			// 
			// txtVoloInfra
			// 
			this.txtVoloInfra.Name = "txtVoloInfra";
			this.txtVoloInfra.Size = new System.Drawing.Size(43, 22);
			this.txtVoloInfra.Text = "No volo";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// gis
			// 
			this.gis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gis.Enabled = true;
			this.gis.Location = new System.Drawing.Point(170, 49);
			this.gis.Name = "gis";
			this.gis.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("gis.OcxState")));
			this.tableLayoutPanel1.SetRowSpan(this.gis, 3);
			this.gis.Size = new System.Drawing.Size(565, 678);
			this.gis.TabIndex = 6;
			this.gis.KeyboardKeyPressed += new AxlordeLix._DmeltetiaEvents_KeyboardKeyPressedEventHandler(this.axmeltetia1_KeyboardKeyPressed);
			this.gis.MouseWindowMap += new AxlordeLix._DmeltetiaEvents_MouseWindowMapEventHandler(this.axmeltetia1_MouseWindowMap);
			this.gis.MouseClickMap += new AxlordeLix._DmeltetiaEvents_MouseClickMapEventHandler(this.axmeltetia1_MouseClickMap);
			this.gis.MouseDrag += new AxlordeLix._DmeltetiaEvents_MouseDragEventHandler(this.gis_MouseDrag);
			this.gis.MouseMoveMap += new AxlordeLix._DmeltetiaEvents_MouseMoveMapEventHandler(this.axmeltetia1_MouseMoveMap);
			this.gis.Enter += new System.EventHandler(this.axmeltetia1_Enter);
			this.gis.Leave += new System.EventHandler(this.axmeltetia1_Leave);
			this.gis.ContextEdit += new AxlordeLix._DmeltetiaEvents_ContextEditEventHandler(this.axmeltetia1_ContextEdit);
			this.gis.EntityDrawn += new AxlordeLix._DmeltetiaEvents_EntityDrawnEventHandler(this.axmeltetia1_EntityDrawn);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.draw_polygon,
            this.draw_poligono_rit,
            this.undo_vertex,
            this.delete_poly,
            this.taglia_poligono,
            this.poly_union,
            this.bucalo,
            this.toolStripSeparator4,
            this.toolStripLabel3,
            this.segmentalo,
            this.insfo_segm,
            this.toolStripSeparator6,
            this.toolStripLabel1,
            this.toolOliarea,
            this.puntina,
            this.del_tara,
            this.exctract_oli,
            this.toolStripSeparator7,
            this.toolStripLabel5,
            this.toolStripButton5,
            this.cancella_linee,
            this.toolStripSeparator5,
            this.toolStripLabel4,
            this.scegli_codice});
			this.toolStrip1.Location = new System.Drawing.Point(738, 46);
			this.toolStrip1.Name = "toolStrip1";
			this.tableLayoutPanel1.SetRowSpan(this.toolStrip1, 2);
			this.toolStrip1.Size = new System.Drawing.Size(38, 458);
			this.toolStrip1.TabIndex = 8;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(35, 13);
			this.toolStripLabel2.Text = "Suolo";
			// 
			// draw_polygon
			// 
			this.draw_polygon.BackColor = System.Drawing.SystemColors.Control;
			this.draw_polygon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.draw_polygon.Image = global::dordavel.Properties.Resources.matita1;
			this.draw_polygon.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.draw_polygon.Name = "draw_polygon";
			this.draw_polygon.Size = new System.Drawing.Size(35, 20);
			this.draw_polygon.Text = "Disegna poligono (ritagliato)";
			this.draw_polygon.Click += new System.EventHandler(this.draw_polygon_Click);
			// 
			// draw_poligono_rit
			// 
			this.draw_poligono_rit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.draw_poligono_rit.Image = global::dordavel.Properties.Resources.matita2;
			this.draw_poligono_rit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.draw_poligono_rit.Name = "draw_poligono_rit";
			this.draw_poligono_rit.Size = new System.Drawing.Size(35, 20);
			this.draw_poligono_rit.Text = "Disegna poligono (ritaglia)";
			this.draw_poligono_rit.Click += new System.EventHandler(this.draw_poligono_rit_Click);
			// 
			// undo_vertex
			// 
			this.undo_vertex.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.undo_vertex.Image = global::dordavel.Properties.Resources.zoom_undo;
			this.undo_vertex.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.undo_vertex.Name = "undo_vertex";
			this.undo_vertex.Size = new System.Drawing.Size(35, 20);
			this.undo_vertex.Text = "toolStripButton1";
			this.undo_vertex.ToolTipText = "Undo vertice disegnato";
			this.undo_vertex.Click += new System.EventHandler(this.undo_vertex_Click);
			// 
			// delete_poly
			// 
			this.delete_poly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.delete_poly.Image = global::dordavel.Properties.Resources.delarancio;
			this.delete_poly.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.delete_poly.Name = "delete_poly";
			this.delete_poly.Size = new System.Drawing.Size(35, 20);
			this.delete_poly.Text = "toolStripButton1";
			this.delete_poly.ToolTipText = "cancella_poligono";
			this.delete_poly.Click += new System.EventHandler(this.delete_poly_Click);
			// 
			// taglia_poligono
			// 
			this.taglia_poligono.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.taglia_poligono.Image = global::dordavel.Properties.Resources.cut;
			this.taglia_poligono.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.taglia_poligono.Name = "taglia_poligono";
			this.taglia_poligono.Size = new System.Drawing.Size(35, 20);
			this.taglia_poligono.Text = "toolStripButton1";
			this.taglia_poligono.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.taglia_poligono.ToolTipText = "Taglia poligono";
			this.taglia_poligono.Click += new System.EventHandler(this.taglia_poligono_Click);
			// 
			// poly_union
			// 
			this.poly_union.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.poly_union.Image = global::dordavel.Properties.Resources.union;
			this.poly_union.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.poly_union.Name = "poly_union";
			this.poly_union.Size = new System.Drawing.Size(35, 20);
			this.poly_union.Text = "toolStripButton1";
			this.poly_union.ToolTipText = "Unisci i poligoni scelti";
			this.poly_union.Click += new System.EventHandler(this.poly_union_Click);
			// 
			// bucalo
			// 
			this.bucalo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bucalo.Image = global::dordavel.Properties.Resources.buco;
			this.bucalo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bucalo.Name = "bucalo";
			this.bucalo.Size = new System.Drawing.Size(35, 20);
			this.bucalo.Text = "toolStripButton1";
			this.bucalo.ToolTipText = "Riempi i buchi del suolo selezionato";
			this.bucalo.Click += new System.EventHandler(this.bucalo_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(35, 6);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(35, 13);
			this.toolStripLabel3.Text = "Segm.";
			// 
			// segmentalo
			// 
			this.segmentalo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.segmentalo.Enabled = false;
			this.segmentalo.Image = global::dordavel.Properties.Resources.segmenta;
			this.segmentalo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.segmentalo.Name = "segmentalo";
			this.segmentalo.Size = new System.Drawing.Size(35, 20);
			this.segmentalo.Text = "Segmenta";
			this.segmentalo.ToolTipText = "Segmenta selezione";
			this.segmentalo.Click += new System.EventHandler(this.segmentalo_Click);
			// 
			// insfo_segm
			// 
			this.insfo_segm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.insfo_segm.Enabled = false;
			this.insfo_segm.Image = global::dordavel.Properties.Resources.auto;
			this.insfo_segm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.insfo_segm.Name = "insfo_segm";
			this.insfo_segm.Size = new System.Drawing.Size(35, 20);
			this.insfo_segm.Text = "toolStripButton1";
			this.insfo_segm.ToolTipText = "Assegna codice da ortofoto";
			this.insfo_segm.Click += new System.EventHandler(this.insfo_segm_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(35, 6);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(35, 13);
			this.toolStripLabel1.Text = "Tara";
			// 
			// toolOliarea
			// 
			this.toolOliarea.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolOliarea.Enabled = false;
			this.toolOliarea.Image = ((System.Drawing.Image)(resources.GetObject("toolOliarea.Image")));
			this.toolOliarea.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolOliarea.Name = "toolOliarea";
			this.toolOliarea.Size = new System.Drawing.Size(35, 20);
			this.toolOliarea.Click += new System.EventHandler(this.toolOliarea_Click);
			// 
			// puntina
			// 
			this.puntina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.puntina.Image = global::dordavel.Properties.Resources.puntino;
			this.puntina.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.puntina.Name = "puntina";
			this.puntina.Size = new System.Drawing.Size(35, 20);
			this.puntina.Text = "toolStripButton5";
			this.puntina.ToolTipText = "Aggiungi tara (puntina)";
			this.puntina.Click += new System.EventHandler(this.puntina_Click);
			// 
			// del_tara
			// 
			this.del_tara.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.del_tara.Image = global::dordavel.Properties.Resources.delarancio;
			this.del_tara.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.del_tara.Name = "del_tara";
			this.del_tara.Size = new System.Drawing.Size(35, 20);
			this.del_tara.ToolTipText = "Cancella tare selezionate";
			this.del_tara.Click += new System.EventHandler(this.del_tara_Click);
			// 
			// exctract_oli
			// 
			this.exctract_oli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.exctract_oli.Image = global::dordavel.Properties.Resources.foto_get;
			this.exctract_oli.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.exctract_oli.Name = "exctract_oli";
			this.exctract_oli.Size = new System.Drawing.Size(35, 20);
			this.exctract_oli.Text = "toolStripButton1";
			this.exctract_oli.ToolTipText = "Ricava tare da ortofoto";
			this.exctract_oli.Click += new System.EventHandler(this.exctract_oli_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(35, 6);
			// 
			// toolStripLabel5
			// 
			this.toolStripLabel5.Name = "toolStripLabel5";
			this.toolStripLabel5.Size = new System.Drawing.Size(35, 13);
			this.toolStripLabel5.Text = "Linee";
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = global::dordavel.Properties.Resources.linea;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(35, 20);
			this.toolStripButton5.ToolTipText = "Disegna elemento lineare";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// cancella_linee
			// 
			this.cancella_linee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cancella_linee.Image = global::dordavel.Properties.Resources.delarancio;
			this.cancella_linee.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cancella_linee.Name = "cancella_linee";
			this.cancella_linee.Size = new System.Drawing.Size(35, 20);
			this.cancella_linee.Click += new System.EventHandler(this.cancella_linee_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(35, 6);
			// 
			// toolStripLabel4
			// 
			this.toolStripLabel4.Name = "toolStripLabel4";
			this.toolStripLabel4.Size = new System.Drawing.Size(31, 13);
			this.toolStripLabel4.Text = "Varie";
			// 
			// scegli_codice
			// 
			this.scegli_codice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.scegli_codice.Image = global::dordavel.Properties.Resources.codice;
			this.scegli_codice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.scegli_codice.Name = "scegli_codice";
			this.scegli_codice.Size = new System.Drawing.Size(23, 20);
			this.scegli_codice.Text = "Assegna codice";
			this.scegli_codice.Click += new System.EventHandler(this.scegli_codice_Click);
			// 
			// toolStrip6
			// 
			this.toolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel6,
            this.snap_part,
            this.snap_suolo,
            this.snap_az});
			this.toolStrip6.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip6.Location = new System.Drawing.Point(0, 46);
			this.toolStrip6.Name = "toolStrip6";
			this.toolStrip6.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip6.Size = new System.Drawing.Size(167, 25);
			this.toolStrip6.TabIndex = 9;
			this.toolStrip6.Text = "toolStrip6";
			// 
			// toolStripLabel6
			// 
			this.toolStripLabel6.Name = "toolStripLabel6";
			this.toolStripLabel6.Size = new System.Drawing.Size(31, 22);
			this.toolStripLabel6.Text = "Snap";
			// 
			// snap_part
			// 
			this.snap_part.Checked = true;
			this.snap_part.CheckState = System.Windows.Forms.CheckState.Checked;
			this.snap_part.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.snap_part.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.snap_part.Image = ((System.Drawing.Image)(resources.GetObject("snap_part.Image")));
			this.snap_part.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.snap_part.Name = "snap_part";
			this.snap_part.Size = new System.Drawing.Size(35, 22);
			this.snap_part.Text = "Part";
			this.snap_part.ToolTipText = "Attiva snap lim. particella";
			this.snap_part.Click += new System.EventHandler(this.snap_part_Click);
			// 
			// snap_suolo
			// 
			this.snap_suolo.Checked = true;
			this.snap_suolo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.snap_suolo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.snap_suolo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.snap_suolo.Image = ((System.Drawing.Image)(resources.GetObject("snap_suolo.Image")));
			this.snap_suolo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.snap_suolo.Name = "snap_suolo";
			this.snap_suolo.Size = new System.Drawing.Size(42, 22);
			this.snap_suolo.Text = "Suolo";
			this.snap_suolo.ToolTipText = "Attiva snap suolo";
			this.snap_suolo.Click += new System.EventHandler(this.snap_suolo_Click);
			// 
			// snap_az
			// 
			this.snap_az.Checked = true;
			this.snap_az.CheckState = System.Windows.Forms.CheckState.Checked;
			this.snap_az.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.snap_az.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.snap_az.Image = ((System.Drawing.Image)(resources.GetObject("snap_az.Image")));
			this.snap_az.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.snap_az.Name = "snap_az";
			this.snap_az.Size = new System.Drawing.Size(25, 22);
			this.snap_az.Text = "Az";
			this.snap_az.Click += new System.EventHandler(this.snap_az_Click);
			// 
			// menu_codici
			// 
			this.menu_codici.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menu_codici.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.boscoToolStripMenuItem,
            this.edificatoToolStripMenuItem,
            this.seminativoVegetatoToolStripMenuItem,
            this.seminativoNonVegetatoToolStripMenuItem,
            this.seminativoResiduoToolStripMenuItem});
			this.menu_codici.Name = "menu_codici";
			this.menu_codici.Size = new System.Drawing.Size(208, 114);
			this.menu_codici.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menu_codici_ItemClicked);
			// 
			// boscoToolStripMenuItem
			// 
			this.boscoToolStripMenuItem.Name = "boscoToolStripMenuItem";
			this.boscoToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.boscoToolStripMenuItem.Text = "1   bosco";
			// 
			// edificatoToolStripMenuItem
			// 
			this.edificatoToolStripMenuItem.Name = "edificatoToolStripMenuItem";
			this.edificatoToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.edificatoToolStripMenuItem.Text = "2   edificato";
			// 
			// seminativoVegetatoToolStripMenuItem
			// 
			this.seminativoVegetatoToolStripMenuItem.Name = "seminativoVegetatoToolStripMenuItem";
			this.seminativoVegetatoToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.seminativoVegetatoToolStripMenuItem.Text = "3   semi. vegetato";
			// 
			// seminativoNonVegetatoToolStripMenuItem
			// 
			this.seminativoNonVegetatoToolStripMenuItem.Name = "seminativoNonVegetatoToolStripMenuItem";
			this.seminativoNonVegetatoToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.seminativoNonVegetatoToolStripMenuItem.Text = "4   semi. non veg.";
			// 
			// seminativoResiduoToolStripMenuItem
			// 
			this.seminativoResiduoToolStripMenuItem.Name = "seminativoResiduoToolStripMenuItem";
			this.seminativoResiduoToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
			this.seminativoResiduoToolStripMenuItem.Text = "5   semi. residuo";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "key_giallo.gif");
			this.imageList1.Images.SetKeyName(1, "key_grigio.gif");
			// 
			// menu_opzioni
			// 
			this.menu_opzioni.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.suoloToolStripMenuItem,
            this.particelleToolStripMenuItem1,
            this.aziendeToolStripMenuItem,
            this.stratiAggiuntiviToolStripMenuItem});
			this.menu_opzioni.Name = "menu_opzioni";
			this.menu_opzioni.Size = new System.Drawing.Size(161, 92);
			// 
			// suoloToolStripMenuItem
			// 
			this.suoloToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visualizzaTematizzatoToolStripMenuItem,
            this.tematizzatoPerAttendibilitaToolStripMenuItem,
            this.visualizzaNonTematizzatoToolStripMenuItem,
            this.visualizzaCampitoToolStripMenuItem,
            this.nonCampitoToolStripMenuItem});
			this.suoloToolStripMenuItem.Name = "suoloToolStripMenuItem";
			this.suoloToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.suoloToolStripMenuItem.Text = "Suolo";
			// 
			// visualizzaTematizzatoToolStripMenuItem
			// 
			this.visualizzaTematizzatoToolStripMenuItem.Name = "visualizzaTematizzatoToolStripMenuItem";
			this.visualizzaTematizzatoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.visualizzaTematizzatoToolStripMenuItem.Text = "Tematizzato per coltura";
			this.visualizzaTematizzatoToolStripMenuItem.Click += new System.EventHandler(this.visualizzaTematizzatoToolStripMenuItem_Click);
			// 
			// tematizzatoPerAttendibilitaToolStripMenuItem
			// 
			this.tematizzatoPerAttendibilitaToolStripMenuItem.Name = "tematizzatoPerAttendibilitaToolStripMenuItem";
			this.tematizzatoPerAttendibilitaToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.tematizzatoPerAttendibilitaToolStripMenuItem.Text = "Tematizzato per attendibilita";
			this.tematizzatoPerAttendibilitaToolStripMenuItem.Click += new System.EventHandler(this.tematizzatoPerAttendibilitaToolStripMenuItem_Click);
			// 
			// visualizzaNonTematizzatoToolStripMenuItem
			// 
			this.visualizzaNonTematizzatoToolStripMenuItem.Name = "visualizzaNonTematizzatoToolStripMenuItem";
			this.visualizzaNonTematizzatoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.visualizzaNonTematizzatoToolStripMenuItem.Text = "Non tematizzato";
			this.visualizzaNonTematizzatoToolStripMenuItem.Click += new System.EventHandler(this.visualizzaNonTematizzatoToolStripMenuItem_Click);
			// 
			// visualizzaCampitoToolStripMenuItem
			// 
			this.visualizzaCampitoToolStripMenuItem.Name = "visualizzaCampitoToolStripMenuItem";
			this.visualizzaCampitoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.visualizzaCampitoToolStripMenuItem.Text = "Campito";
			this.visualizzaCampitoToolStripMenuItem.Click += new System.EventHandler(this.visualizzaCampitoToolStripMenuItem_Click);
			// 
			// nonCampitoToolStripMenuItem
			// 
			this.nonCampitoToolStripMenuItem.Name = "nonCampitoToolStripMenuItem";
			this.nonCampitoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.nonCampitoToolStripMenuItem.Text = "Non campito";
			this.nonCampitoToolStripMenuItem.Click += new System.EventHandler(this.nonCampitoToolStripMenuItem_Click);
			// 
			// particelleToolStripMenuItem1
			// 
			this.particelleToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.attivaLabelParticellaToolStripMenuItem,
            this.disattivaLabelParticellaToolStripMenuItem});
			this.particelleToolStripMenuItem1.Name = "particelleToolStripMenuItem1";
			this.particelleToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
			this.particelleToolStripMenuItem1.Text = "Particelle";
			// 
			// attivaLabelParticellaToolStripMenuItem
			// 
			this.attivaLabelParticellaToolStripMenuItem.Name = "attivaLabelParticellaToolStripMenuItem";
			this.attivaLabelParticellaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.attivaLabelParticellaToolStripMenuItem.Text = "Attiva label";
			this.attivaLabelParticellaToolStripMenuItem.Click += new System.EventHandler(this.attivaLabelParticellaToolStripMenuItem_Click);
			// 
			// disattivaLabelParticellaToolStripMenuItem
			// 
			this.disattivaLabelParticellaToolStripMenuItem.Name = "disattivaLabelParticellaToolStripMenuItem";
			this.disattivaLabelParticellaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.disattivaLabelParticellaToolStripMenuItem.Text = "Disattiva label";
			this.disattivaLabelParticellaToolStripMenuItem.Click += new System.EventHandler(this.disattivaLabelParticellaToolStripMenuItem_Click);
			// 
			// aziendeToolStripMenuItem
			// 
			this.aziendeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.attivaLabelToolStripMenuItem,
            this.disattivaLabelToolStripMenuItem});
			this.aziendeToolStripMenuItem.Name = "aziendeToolStripMenuItem";
			this.aziendeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.aziendeToolStripMenuItem.Text = "Aziende";
			// 
			// attivaLabelToolStripMenuItem
			// 
			this.attivaLabelToolStripMenuItem.Name = "attivaLabelToolStripMenuItem";
			this.attivaLabelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.attivaLabelToolStripMenuItem.Text = "Attiva label";
			this.attivaLabelToolStripMenuItem.Click += new System.EventHandler(this.attivaLabelToolStripMenuItem_Click);
			// 
			// disattivaLabelToolStripMenuItem
			// 
			this.disattivaLabelToolStripMenuItem.Name = "disattivaLabelToolStripMenuItem";
			this.disattivaLabelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.disattivaLabelToolStripMenuItem.Text = "Disattiva label";
			this.disattivaLabelToolStripMenuItem.Click += new System.EventHandler(this.disattivaLabelToolStripMenuItem_Click);
			// 
			// stratiAggiuntiviToolStripMenuItem
			// 
			this.stratiAggiuntiviToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.caricaToolStripMenuItem,
            this.caricaToolStripMenuItem1});
			this.stratiAggiuntiviToolStripMenuItem.Name = "stratiAggiuntiviToolStripMenuItem";
			this.stratiAggiuntiviToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.stratiAggiuntiviToolStripMenuItem.Text = "Strati aggiuntivi";
			// 
			// caricaToolStripMenuItem
			// 
			this.caricaToolStripMenuItem.Name = "caricaToolStripMenuItem";
			this.caricaToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.caricaToolStripMenuItem.Text = "Carica IFNI";
			this.caricaToolStripMenuItem.Click += new System.EventHandler(this.caricaToolStripMenuItem_Click);
			// 
			// caricaToolStripMenuItem1
			// 
			this.caricaToolStripMenuItem1.Name = "caricaToolStripMenuItem1";
			this.caricaToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
			this.caricaToolStripMenuItem1.Text = "Carica CLC_IV";
			this.caricaToolStripMenuItem1.Click += new System.EventHandler(this.caricaToolStripMenuItem1_Click);
			// 
			// menu_comandi_suolo
			// 
			this.menu_comandi_suolo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ritagliaSuAreaDiLavorazioneToolStripMenuItem,
            this.ritalgiaSulSuoloToolStripMenuItem,
            this.ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem});
			this.menu_comandi_suolo.Name = "menu_comandi_suolo";
			this.menu_comandi_suolo.Size = new System.Drawing.Size(243, 70);
			// 
			// ritagliaSuAreaDiLavorazioneToolStripMenuItem
			// 
			this.ritagliaSuAreaDiLavorazioneToolStripMenuItem.Name = "ritagliaSuAreaDiLavorazioneToolStripMenuItem";
			this.ritagliaSuAreaDiLavorazioneToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
			this.ritagliaSuAreaDiLavorazioneToolStripMenuItem.Text = "Ritaglia su area di lavorazione";
			this.ritagliaSuAreaDiLavorazioneToolStripMenuItem.Click += new System.EventHandler(this.ritagliaSuAreaDiLavorazioneToolStripMenuItem_Click);
			// 
			// ritalgiaSulSuoloToolStripMenuItem
			// 
			this.ritalgiaSulSuoloToolStripMenuItem.Name = "ritalgiaSulSuoloToolStripMenuItem";
			this.ritalgiaSulSuoloToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
			this.ritalgiaSulSuoloToolStripMenuItem.Text = "Ritalgia sul foglio";
			this.ritalgiaSulSuoloToolStripMenuItem.Click += new System.EventHandler(this.ritalgiaSulSuoloToolStripMenuItem_Click);
			// 
			// ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem
			// 
			this.ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem.Name = "ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem";
			this.ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
			this.ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem.Text = "Ritaglia su suolo esterno al foglio";
			this.ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem.Click += new System.EventHandler(this.ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem_Click);
			// 
			// salva_foglio
			// 
			this.salva_foglio.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvaFoglioOKToolStripMenuItem,
            this.sospendiFoglioToolStripMenuItem,
            this.marcaFoglioDaRivedereToolStripMenuItem,
            this.attesaBackOfficeToolStripMenuItem});
			this.salva_foglio.Name = "salva_foglio";
			this.salva_foglio.Size = new System.Drawing.Size(202, 92);
			// 
			// salvaFoglioOKToolStripMenuItem
			// 
			this.salvaFoglioOKToolStripMenuItem.Name = "salvaFoglioOKToolStripMenuItem";
			this.salvaFoglioOKToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.salvaFoglioOKToolStripMenuItem.Text = "Salva foglio OK";
			this.salvaFoglioOKToolStripMenuItem.Click += new System.EventHandler(this.salvaFoglioOKToolStripMenuItem_Click);
			// 
			// sospendiFoglioToolStripMenuItem
			// 
			this.sospendiFoglioToolStripMenuItem.Name = "sospendiFoglioToolStripMenuItem";
			this.sospendiFoglioToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.sospendiFoglioToolStripMenuItem.Text = "Sospendi foglio";
			this.sospendiFoglioToolStripMenuItem.Click += new System.EventHandler(this.sospendiFoglioToolStripMenuItem_Click);
			// 
			// marcaFoglioDaRivedereToolStripMenuItem
			// 
			this.marcaFoglioDaRivedereToolStripMenuItem.Name = "marcaFoglioDaRivedereToolStripMenuItem";
			this.marcaFoglioDaRivedereToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.marcaFoglioDaRivedereToolStripMenuItem.Text = "Marca foglio da rivedere";
			this.marcaFoglioDaRivedereToolStripMenuItem.Click += new System.EventHandler(this.marcaFoglioDaRivedereToolStripMenuItem_Click);
			// 
			// attesaBackOfficeToolStripMenuItem
			// 
			this.attesaBackOfficeToolStripMenuItem.Name = "attesaBackOfficeToolStripMenuItem";
			this.attesaBackOfficeToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.attesaBackOfficeToolStripMenuItem.Text = "Attesa Back Office";
			this.attesaBackOfficeToolStripMenuItem.Click += new System.EventHandler(this.attesaBackOfficeToolStripMenuItem_Click);
			// 
			// menu_zoom
			// 
			this.menu_zoom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.limiteFoglioToolStripMenuItem1,
            this.limiteAreaDiLavoroToolStripMenuItem,
            this.suoloDisegnatoToolStripMenuItem,
            this.suoloSelezionatoToolStripMenuItem,
            this.scala13000ToolStripMenuItem});
			this.menu_zoom.Name = "menu_zoom";
			this.menu_zoom.Size = new System.Drawing.Size(182, 114);
			// 
			// limiteFoglioToolStripMenuItem1
			// 
			this.limiteFoglioToolStripMenuItem1.Name = "limiteFoglioToolStripMenuItem1";
			this.limiteFoglioToolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
			this.limiteFoglioToolStripMenuItem1.Text = "Limite foglio";
			this.limiteFoglioToolStripMenuItem1.Click += new System.EventHandler(this.limiteFoglioToolStripMenuItem1_Click);
			// 
			// limiteAreaDiLavoroToolStripMenuItem
			// 
			this.limiteAreaDiLavoroToolStripMenuItem.Name = "limiteAreaDiLavoroToolStripMenuItem";
			this.limiteAreaDiLavoroToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.limiteAreaDiLavoroToolStripMenuItem.Text = "Limite area di lavoro";
			this.limiteAreaDiLavoroToolStripMenuItem.Click += new System.EventHandler(this.limiteAreaDiLavoroToolStripMenuItem_Click);
			// 
			// suoloDisegnatoToolStripMenuItem
			// 
			this.suoloDisegnatoToolStripMenuItem.Name = "suoloDisegnatoToolStripMenuItem";
			this.suoloDisegnatoToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.suoloDisegnatoToolStripMenuItem.Text = "Suolo disegnato";
			this.suoloDisegnatoToolStripMenuItem.Click += new System.EventHandler(this.suoloDisegnatoToolStripMenuItem_Click);
			// 
			// suoloSelezionatoToolStripMenuItem
			// 
			this.suoloSelezionatoToolStripMenuItem.Name = "suoloSelezionatoToolStripMenuItem";
			this.suoloSelezionatoToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.suoloSelezionatoToolStripMenuItem.Text = "Suolo selezionato";
			this.suoloSelezionatoToolStripMenuItem.Click += new System.EventHandler(this.suoloSelezionatoToolStripMenuItem_Click);
			// 
			// scala13000ToolStripMenuItem
			// 
			this.scala13000ToolStripMenuItem.Name = "scala13000ToolStripMenuItem";
			this.scala13000ToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.scala13000ToolStripMenuItem.Text = "Scala 1:1500";
			this.scala13000ToolStripMenuItem.Click += new System.EventHandler(this.scala13000ToolStripMenuItem_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
			// 
			// tip_codice_corrente
			// 
			this.tip_codice_corrente.AutomaticDelay = 200;
			this.tip_codice_corrente.IsBalloon = true;
			// 
			// Info_suolo_corr
			// 
			this.Info_suolo_corr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoPianteToolStripMenuItem,
            this.infoTareToolStripMenuItem,
            this.infoParticelleToolStripMenuItem});
			this.Info_suolo_corr.Name = "Info_suolo_corr";
			this.Info_suolo_corr.Size = new System.Drawing.Size(152, 70);
			// 
			// infoPianteToolStripMenuItem
			// 
			this.infoPianteToolStripMenuItem.Name = "infoPianteToolStripMenuItem";
			this.infoPianteToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.infoPianteToolStripMenuItem.Text = "Info piante";
			this.infoPianteToolStripMenuItem.Click += new System.EventHandler(this.infoPianteToolStripMenuItem_Click);
			// 
			// infoTareToolStripMenuItem
			// 
			this.infoTareToolStripMenuItem.Name = "infoTareToolStripMenuItem";
			this.infoTareToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.infoTareToolStripMenuItem.Text = "Info tare";
			this.infoTareToolStripMenuItem.Click += new System.EventHandler(this.infoTareToolStripMenuItem_Click);
			// 
			// infoParticelleToolStripMenuItem
			// 
			this.infoParticelleToolStripMenuItem.Name = "infoParticelleToolStripMenuItem";
			this.infoParticelleToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.infoParticelleToolStripMenuItem.Text = "Info particelle";
			this.infoParticelleToolStripMenuItem.Click += new System.EventHandler(this.infoParticelleToolStripMenuItem_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "Refresh|*.current.save";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(778, 750);
			this.Controls.Add(this.tableLayoutPanel1);
			this.KeyPreview = true;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Lavorazione suolo massivo build 118";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.comandi.ResumeLayout(false);
			this.comandi.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.toolStrip7.ResumeLayout(false);
			this.toolStrip7.PerformLayout();
			this.Utility.ResumeLayout(false);
			this.Utility.PerformLayout();
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.suolo.ResumeLayout(false);
			this.suolo.PerformLayout();
			this.toolStrip5.ResumeLayout(false);
			this.toolStrip5.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.toolZoom.ResumeLayout(false);
			this.toolZoom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gis)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip6.ResumeLayout(false);
			this.toolStrip6.PerformLayout();
			this.menu_codici.ResumeLayout(false);
			this.menu_opzioni.ResumeLayout(false);
			this.menu_comandi_suolo.ResumeLayout(false);
			this.salva_foglio.ResumeLayout(false);
			this.menu_zoom.ResumeLayout(false);
			this.Info_suolo_corr.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    }
}
