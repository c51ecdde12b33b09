/*
 * Declares the state of the main window class Form1, which derives from Form. It holds a set of
 * flags, counters and references to the namespace's own classes with fixed starting values,
 * followed by references to the window's controls, menus, tool strips, context menus, an image
 * list, a tool tip and a file-open dialog. Field initializers run when an instance is created,
 * before any constructor body, so every flag starts false, the counters start at 0 and two fields
 * start at -1. Reference-typed fields have no initializer and stay null until assigned, so using a
 * member through one of them earlier throws a NullReferenceException. Most fields are private; the
 * public and internal ones can be read and written by other classes.
 */
using System.Windows.Forms;

using System.Net.Sockets;

namespace dordavel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Public and starting at -1 instead of the int default of 0, so 0 is distinguishable from
        /// the starting value; as a plain field rather than a property, any class can assign it any
        /// int without validation.
        /// </summary>
        public int remote_server_catasto = -1;
        /// <summary>
        /// A plain public field: a write from another class takes effect at once and raises no
        /// event, so nothing on the form is notified when it changes.
        /// </summary>
        public bool server_opened = false;
        /// <summary>
        /// No access modifier is written, so this field is private by default, like imposuol and
        /// infodlg below.
        /// </summary>
        scelta_comune sceltadlg;
        /// <summary>
        /// Of the fields typed scelta_comune, frm_attendere, importa_suolo, info_particella and
        /// classifica_selezione, only this one is public, so other classes can reach the
        /// frm_attendere instance directly through the form.
        /// </summary>
        public frm_attendere attendi;
        importa_suolo imposuol;
        info_particella infodlg;
        /// <summary>
        /// These five private flags are each explicitly set to false, which equals the bool
        /// default, so dropping the initializers would not change their starting value.
        /// </summary>
        bool layer_cxf_loaded = false;
        bool layer_sitisuolo_loaded = false;
        bool layer_aziende_creato = false;
        bool hosalvato = false;
        bool hoaperto_residuo = false;
        /// <summary>
        /// Three private int fields starting at 0; in the default unchecked context, incrementing
        /// one past int.MaxValue wraps it to int.MinValue without an exception.
        /// </summary>
        int remoteFotoId = 0;
        int remoteFotoId_alt = 0;
        int qualePuntoQuali = 0;
     
        /// <summary>
        /// Public selector starting at 0; nothing in the declaration limits its range, so outside
        /// code can store any int, negative values included.
        /// </summary>
        public int seleziona_cosa = 0;
        /// <summary>
        /// Private and starting at -1, unlike seleziona_cosa just above, which is public and starts
        /// at 0.
        /// </summary>
        private int ot_th_min = -1;
        /// <summary>
        /// Private reference to a classifica_selezione instance, declared apart from the other such
        /// fields and likewise null until assigned.
        /// </summary>
        classifica_selezione frmclassifica;

        /// <summary>
        /// Disposing a System.ComponentModel.Container disposes every component that has been added
        /// to it, so components registered here are released together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A TableLayoutPanel places each child control in a row and column cell; a child's
        /// position comes from its cell, not from its Location.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// A StatusStrip docks to the bottom of its container by default and hosts ToolStripItem
        /// entries such as the status labels and progress bar declared below.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// A CheckedListBox keeps a checked state for each item; its ItemCheck event fires before
        /// the new state is applied, so a handler reading CheckedItems there still sees the old
        /// state.
        /// </summary>
        private System.Windows.Forms.CheckedListBox list_layer;
        private System.Windows.Forms.ToolStrip toolZoom;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esciToolStripMenuItem;
        /// <summary>
        /// As ToolStripButton items, the zoom buttons report clicks through their Click event and
        /// toggle Checked on a click only when CheckOnClick is true.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolZoomIn;
        private System.Windows.Forms.ToolStripButton toolZoomOut;
        private System.Windows.Forms.ToolStripButton toolZoomWnd;
        private System.Windows.Forms.ToolStrip comandi;
        private System.Windows.Forms.ToolStripButton comandi_comuni;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton toolZoomUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolAnnualita;
        private System.Windows.Forms.ToolStripButton toolOrtofoto;
        /// <summary>
        /// Public, unlike the other labels in the tool strips, so classes outside the form can
        /// change the text this label shows.
        /// </summary>
        public System.Windows.Forms.ToolStripLabel txtVolo;
        private System.Windows.Forms.ToolStripStatusLabel txtstatus;
        /// <summary>
        /// Setting Value on a ToolStripProgressBar outside the Minimum to Maximum range, 0 to 100
        /// by default, throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar status_pbarr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton comandi_lavora_c;
        private System.Windows.Forms.ToolStripMenuItem ortofotoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impostaOrtofotoDiSfondoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impostaOrtotofoInfrarossiToolStripMenuItem;
        /// <summary>
        /// Private, whereas txtVolo is public, so only code inside Form1 can update this label.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel txtVoloInfra;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton draw_polygon;
        private System.Windows.Forms.ToolStripButton draw_poligono_rit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton segmentalo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton scegli_codice;
        /// <summary>
        /// A ContextMenuStrip appears only when Show is called on it or when it is assigned to a
        /// control's ContextMenuStrip property and that control is right-clicked; the same holds
        /// for the other context menus declared here.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip menu_codici;
        private System.Windows.Forms.ToolStripMenuItem boscoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem edificatoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seminativoVegetatoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seminativoNonVegetatoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seminativoResiduoToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_codice;
        private System.Windows.Forms.Button tastiera_attiva;
        /// <summary>
        /// An ImageList stores every image at its single ImageSize, so images of any other size are
        /// scaled when added.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton insfo_segm;
        private System.Windows.Forms.ToolStripButton delete_poly;
        private System.Windows.Forms.Button elenco_codici;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ContextMenuStrip menu_opzioni;
        private System.Windows.Forms.ToolStripMenuItem suoloToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualizzaTematizzatoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualizzaNonTematizzatoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualizzaCampitoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nonCampitoToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menu_comandi_suolo;
        private System.Windows.Forms.ToolStripMenuItem ritagliaSuAreaDiLavorazioneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ritalgiaSulSuoloToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip salva_foglio;
        private System.Windows.Forms.ToolStripMenuItem salvaFoglioOKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sospendiFoglioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marcaFoglioDaRivedereToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton undo_vertex;
        private System.Windows.Forms.ToolStripButton taglia_poligono;
        private System.Windows.Forms.ToolStripButton zoom_ext;
        private System.Windows.Forms.ContextMenuStrip menu_zoom;
        private System.Windows.Forms.ToolStripMenuItem limiteFoglioToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem limiteAreaDiLavoroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suoloDisegnatoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suoloSelezionatoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton exctract_oli;
        private System.Windows.Forms.ToolStripButton poly_union;
        private System.Windows.Forms.ToolStripButton bucalo;
        /// <summary>
        /// A ToolStripStatusLabel has a Spring property; when it is true, the label takes up the
        /// StatusStrip's remaining width.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel txtcoords;
        private System.Windows.Forms.GroupBox suolo;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton percentuale_completamento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton select_win;
        /// <summary>
        /// A ToolTip shows text for a control only after SetToolTip has been called with that
        /// control and a non-empty string.
        /// </summary>
        private System.Windows.Forms.ToolTip tip_codice_corrente;
        private System.Windows.Forms.Label codice_sel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox Utility;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton utility_misura;
        private System.Windows.Forms.ToolStripButton undo_suolo;
        private System.Windows.Forms.ToolStripButton Elenca_Suolo;
        private System.Windows.Forms.ToolStripButton Elenca_suolo_residuo;
        private System.Windows.Forms.ToolStripButton interroga_part;
        private System.Windows.Forms.ToolStripMenuItem attesaBackOfficeToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripMenuItem aiutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem legendaTastiRapidiToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton del_tara;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton puntina;
        private System.Windows.Forms.ToolStripButton modi_unar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton cancella_linee;
        private System.Windows.Forms.ToolStripButton conta_piante;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton taglia_suolo;
        private System.Windows.Forms.ToolStripMenuItem ritagliaSuSuoloEsternoAlFoglioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem particelleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem attivaLabelParticellaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disattivaLabelParticellaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aziendeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attivaLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disattivaLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assegnaRuoloUtenteToolStripMenuItem;
        /// <summary>
        /// The only public menu item in the form, so outside code can change it directly, for
        /// example its Visible or Enabled state.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem amministratoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assegnaComuniAUtenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scala13000ToolStripMenuItem;
        /// <summary>
        /// These labels are plain Label controls; what they show changes only when their Text
        /// property is assigned.
        /// </summary>
        private System.Windows.Forms.Label lbl_supe_sel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_num_sel;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// A Button raises Click on a mouse click, and also on Enter or Space when it has focus.
        /// </summary>
        private System.Windows.Forms.Button info_suolo;
        private System.Windows.Forms.ContextMenuStrip Info_suolo_corr;
        private System.Windows.Forms.ToolStripMenuItem infoPianteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoTareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoParticelleToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripButton snap_part;
        private System.Windows.Forms.ToolStripButton snap_suolo;
        private System.Windows.Forms.ToolStripButton snap_az;
        /// <summary>
        /// Internal rather than private or public, so any type in the same assembly can reach this
        /// AxlordeLix.Axmeltetia instance, but code in other assemblies cannot.
        /// </summary>
        internal AxlordeLix.Axmeltetia gis;
        private System.Windows.Forms.Label lblPromiscua;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripButton elenca_no_dettagli;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem impostaPosizioneOrtofotoLocaliToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvaTemporaneoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reloadTemporaneoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reloadprimaDiSalvareToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem strumentiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poligonoDaLineaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton interroga_suolo_esterno;
        private System.Windows.Forms.ToolStripButton interroga_s_sian;
        private System.Windows.Forms.ToolStripMenuItem sbloccaFogliToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton elenca_suolo_res_foglio;
        private System.Windows.Forms.ToolStripMenuItem impostaPosizioneOrtofotoECWToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem annullaFotoLocaliECWtornaInRemotoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impostaPosizioneDriverECWToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton redo_suolo;
        private System.Windows.Forms.ToolStripMenuItem oliCountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raggioDiRicercaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raggioToolStripMenuItem;
        /// <summary>
        /// These ToolStripMenuItem entries toggle Checked on a click only when CheckOnClick is
        /// true, and checking one leaves the others unchanged unless code clears them.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem da3A12ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem da5A8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem da5A12ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem thresholMaxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem knowledgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collectInfoColorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anomalieTopologicheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analizeDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem browseKnowledgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soilGapsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem betweenSoilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem betweenParcelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refParcGapsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parcelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correctThemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem correctThemToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem gapsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem betweenParcelsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem betweenSoilToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem knowSourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem streetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sourcesPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolOliarea;
        private System.Windows.Forms.ToolStripMenuItem keepMaxResolutionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearGeometriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impostaPosizioneECWsecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tematizzatoPerAttendibilitaToolStripMenuItem;
        /// <summary>
        /// Public, like attendi and txtVolo, so other classes can set this label's text without
        /// going through a method of the form.
        /// </summary>
        public System.Windows.Forms.Label codice_est;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem stratiAggiuntiviToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caricaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caricaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salvataggioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esportaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impostaCartellaToolStripMenuItem;
        /// <summary>
        /// Despite its name, this field is a ToolStripSeparator, not a ToolStripMenuItem: it draws
        /// a divider line and has no Checked state or sub-items.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a choice, and FileName
        /// holds the chosen path only after that; when Multiselect is true, FileNames lists every
        /// selected file.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
