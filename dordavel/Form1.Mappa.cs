/*
 * Builds and drives the map window of Form1. Field initialisers create one main_layer entry per
 * map layer, and the constructor adds them to the list_layer checked list. The constructor then
 * calls initialize_gis, which declares every recordset, layer, style, filter, theme and session on
 * the gis control and loads raster folder settings from the current user's registry. The ECW
 * helpers point the raster driver at local folders or give the view back to the remote flight that
 * was saved. calcola_aparb and calcola_conduzione walk recordsets with the control's
 * current-context cursor (context_set, rs_eof, rs_goto_next) and must switch back to the loop
 * context before advancing. accendi_spegni reacts to list checks by loading some data on first
 * display and toggling visibility, and closing the form asks for confirmation and queues a remote
 * release of any locked sheet.
 */
using dordavel.dataset;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using lordeLix;
using dordavel.siti_class_fun;

namespace dordavel {
   public partial class Form1 : Form {
      /// <summary>
      /// Integer settings with starting values 3, 8 and 100; nothing in this part of the class
      /// changes them.
      /// </summary>
      int ot_raggio_min = 3, ot_raggio_max = 8, ot_th_max = 100;
      /// <summary>
      /// Remote flight names that disattiva_ortofoto_ecw writes back into txtVolo and txtVoloInfra;
      /// both stay empty until set elsewhere.
      /// </summary>
      string remoteFotoSaved = "", remoteFotoSaved_alt = "";

      /// <summary>
      /// The second argument of each main_layer matches a layer or session name declared in
      /// initialize_gis, and the constructor adds the entries to list_layer with their acceso flag
      /// as the initial check state.
      /// </summary>
      main_layer lay_ortofoto = new main_layer("Ortofoto", "1ortofoto", "", true);
      public main_layer lay_ortofoto_infra = new main_layer("Ortofoto (infra)", "2ortofoto", "", true);
      main_layer lay_foglio = new main_layer("Limite foglio", "ll_foglio", "", true);
      main_layer lay_suolo = new main_layer("Suolo disegnato", "ll_suolo", "", true);
      main_layer lay_suolo_ext = new main_layer("Suolo esterno", "ll_suolo_ext", "", true);
      /// <summary>
      /// Starts unchecked; accendi_spegni loads its data through carica_suolo only when it is
      /// switched on.
      /// </summary>
      main_layer lay_sitisuolo = new main_layer("Suolo SIAN", "ll_sitisuolo", "", false);
      main_layer lay_particella = new main_layer("Particelle", "ll_particelle", "", true);
      main_layer lay_tare = new main_layer("Tare", "ll_tare", "", true);
      main_layer lay_piante = new main_layer("Piante SIAN", "ll_siti_piante", "", true);
      /// <summary>
      /// Its second argument is the session "graf_part_condotte", built over ll_particelle, not a
      /// standalone layer; lay_limiti is the entry that carries "ll_aziende".
      /// </summary>
      main_layer lay_aziende = new main_layer("Limite Area lav.", "graf_part_condotte", "", false);
      main_layer lay_limiti = new main_layer("Limite aziende.", "ll_aziende", "", false);
      main_layer lay_cxf_stid = new main_layer("CXF strade/aq", "ll_cxf_stid", "", false);
      main_layer lay_cxf_edi = new main_layer("CXF edifici", "ll_cxf_edi", "", false);
      main_layer lay_agg_ifni = new main_layer("AGG. IFNI", "ll_ifni", "", true);
      main_layer lay_agg_clc_iv = new main_layer("AGG. CLC IV", "ll_clc_iv", "", true);

      /// <summary>
      /// Public list of parcel keys, empty at construction and filled by other code.
      /// </summary>
      public List<estremi_particella> particelle_part = new List<estremi_particella>();

      double last_pixel_value = 1;

      /// <summary>
      /// \ingroup programma
      /// \brief Inizializza gli elementi dell'interfaccia.
      /// </summary>
      public Form1() {
         InitializeComponent();
         // Items.Add returns the row index, kept in list_index so the layer can be matched to its
         // row later; the order of these calls, not the field order, sets the order in the list
         // (tare comes right after foglio).
         lay_ortofoto.list_index = list_layer.Items.Add(lay_ortofoto, lay_ortofoto.acceso);
         lay_ortofoto_infra.list_index = list_layer.Items.Add(lay_ortofoto_infra, lay_ortofoto_infra.acceso);
         lay_foglio.list_index = list_layer.Items.Add(lay_foglio, lay_foglio.acceso);
         lay_tare.list_index = list_layer.Items.Add(lay_tare, lay_tare.acceso);
         lay_suolo.list_index = list_layer.Items.Add(lay_suolo, lay_suolo.acceso);
         lay_suolo_ext.list_index = list_layer.Items.Add(lay_suolo_ext, lay_suolo_ext.acceso);
         lay_particella.list_index = list_layer.Items.Add(lay_particella, lay_particella.acceso);
         lay_aziende.list_index = list_layer.Items.Add(lay_aziende, lay_aziende.acceso);
         lay_piante.list_index = list_layer.Items.Add(lay_piante, lay_piante.acceso);
         lay_sitisuolo.list_index = list_layer.Items.Add(lay_sitisuolo, lay_sitisuolo.acceso);
         lay_cxf_stid.list_index = list_layer.Items.Add(lay_cxf_stid, lay_cxf_stid.acceso);
         lay_cxf_edi.list_index = list_layer.Items.Add(lay_cxf_edi, lay_cxf_edi.acceso);
         lay_limiti.list_index = list_layer.Items.Add(lay_limiti, lay_limiti.acceso);
         lay_agg_clc_iv.list_index = list_layer.Items.Add(lay_agg_clc_iv, lay_agg_clc_iv.acceso);
         lay_agg_ifni.list_index = list_layer.Items.Add(lay_agg_ifni, lay_agg_ifni.acceso);
         // Runs before set_current_codice, and may show message boxes about invalid registry paths
         // while the form is still being built.
         initialize_gis();
         // Needs menu_codici to have at least one item whose text is three or more characters
         // long, or Substring throws.
         set_current_codice(0);
         codice_sel.Text = "";
         codice_est.Text = "";
         // attendi must exist before any layer is checked, because accendi_spegni and the calcola_
         // methods call Show and Hide on it.
         attendi = new frm_attendere();
         hoaperto_residuo = false;
      }

      /// <summary>
      /// \ingroup programma
      /// \brief Inizializza gli oggetti del control gis, compresi gli shadow layers per i percorsi e gli stili.
      /// </summary>
      void initialize_gis() {

         // lista comuni
         gis.rs_define("rs_lista_comuni", "cf varchar2(4),ip long,ic long,sez varchar2(3),sigla varchar2(2),nome varchar2(70),prov varchar2(70),cfisc varchar2(4)");
         // A NONE-geometry layer only carries attribute rows; the usual order here is to define
         // the recordset and the layer, then bind the recordset to the layer.
         gis.layer_define("ll_lista_comuni", (int)GEOMETRIES.NONE);
         gis.rs_bind("rs_lista_comuni", "ll_lista_comuni");

         // raster

         gis.layer_define("1ortofoto", (int)GEOMETRIES.SURFACE);
         gis.style_define("ss_ortofoto", "fill_color:0,0,0,0;line_color:0,0,255,0");
         // A single "raster" recordset with one filename field is bound to both orthophoto layers,
         // so both share the same field layout and the same ss_ortofoto style.
         gis.rs_define("raster", "filename varchar2(150)");
         gis.rs_bind("raster", "1ortofoto");
         // Tells the layer to take the raster file path from the "filename" field.
         gis.layer_define_custom_field("1ortofoto", "filename", "raster_full_path");
         gis.style_bind("ss_ortofoto", "1ortofoto");

         gis.layer_define("2ortofoto", (int)GEOMETRIES.SURFACE);
         gis.rs_bind("raster", "2ortofoto");
         gis.layer_define_custom_field("2ortofoto", "filename", "raster_full_path");
         gis.style_bind("ss_ortofoto", "2ortofoto");

         // Both raster layers get the same raster_siti_format setting, so the first and second
         // views read files the same way.
         gis.context_set_config("1ortofoto", "raster_siti_format:on");
         gis.context_set_config("2ortofoto", "raster_siti_format:on");




         // limite foglio
         gis.style_define("ss_foglio_principale", "fill_color:0,0,0,0;line_color:255,127,127,0;line_width:3");
         gis.rs_define("rs_foglio", "id_foglio_siti long");
         gis.layer_define("ll_foglio", (int)GEOMETRIES.SURFACE);
         gis.rs_bind("rs_foglio", "ll_foglio");
         gis.style_bind("ss_foglio_principale", "ll_foglio");



         // suolo
         gis.style_define("ss_suolo", "fill_color:190,190,60,60;line_color:255,255,255,0;line_width:1" +
            ";label_field:codice;label_on_off:on;label_size:14;label_flags:1;text_color:255,0,0,0");
         // Highlight styles are bound to names of the form "<layer>_picked", which are never
         // declared with layer_define; ll_sitisuolo, ll_particelle, ll_tare and ll_el_lin follow
         // the same pattern.
         gis.style_define("ss_suolo_evid", "fill_color:190,255,255,120;line_color:255,255,0,0" +
            ";label_field:codice;label_on_off:on;label_size:14;label_flags:1;text_color:255,255,0,0");

         // The codice field feeds the labels of ss_suolo and of every suolo_att_ style, and
         // prog_suolo links each polygon to rows of suolo_promiscuo in calcola_aparb.
         gis.rs_define("rs_suolo", "id_suolo long,prog_suolo long,codice long,attendibilita long," +
            "corine string,ar long,ag long,ab long,sr long,sg long,sb long,irar long,irag long,irab long,irsr long,irsg long,irsb long," +
            "orto long,para long,line long,dsm long");
         gis.layer_define("ll_suolo", (int)GEOMETRIES.SURFACE);
         gis.rs_bind("rs_suolo", "ll_suolo");
         gis.style_bind("ss_suolo", "ll_suolo");
         gis.style_bind("ss_suolo_evid", "ll_suolo_picked");

         // Each filter has the same name as the style it selects; for example a polygon with
         // attendibilita = 3 matches filter suolo_att_3 and is drawn with style suolo_att_3.
         // Values outside 0 to 5 match no filter in this theme.
         gis.theme_define("th_suolo_attendibilita");
         gis.style_define("suolo_att_0", "fill_color:0,190,60,60;line_color:255,255,255,0;line_width:1;label_field:codice;label_on_off:on;label_size:14;label_flags:1;text_color:255,0,0,0");
         gis.style_define("suolo_att_1", "fill_color:0,0,255,0;line_color:255,0,255,0;line_width:1;label_field:codice;label_on_off:on;label_size:14;label_flags:1;text_color:255,0,0,0");
         gis.style_define("suolo_att_2", "fill_color:190,0,200,0;line_color:255,0,50,0;line_width:1;label_field:codice;label_on_off:on;label_size:14;label_flags:1;text_color:255,0,0,0");
         gis.style_define("suolo_att_3", "fill_color:190,0,150,0;line_color:255,0,50,0;line_width:1;label_field:codice;label_on_off:on;label_size:14;label_flags:1;text_color:255,0,0,0");
         gis.style_define("suolo_att_4", "fill_color:190,0,100,0;line_color:255,0,200,0;line_width:1;label_field:codice;label_on_off:on;label_size:14;label_flags:1;text_color:255,0,0,0");
         gis.style_define("suolo_att_5", "fill_color:190,0,50,0;line_color:255,0,255,0;line_width:1;label_field:codice;label_on_off:on;label_size:14;label_flags:1;text_color:255,0,0,0");
         gis.filter_define("suolo_att_0", "attendibilita = 0");
         gis.filter_define("suolo_att_1", "attendibilita = 1");
         gis.filter_define("suolo_att_2", "attendibilita = 2");
         gis.filter_define("suolo_att_3", "attendibilita = 3");
         gis.filter_define("suolo_att_4", "attendibilita = 4");
         gis.filter_define("suolo_att_5", "attendibilita = 5");
         gis.theme_add_filter("th_suolo_attendibilita", "suolo_att_0", "suolo_att_0");
         gis.theme_add_filter("th_suolo_attendibilita", "suolo_att_1", "suolo_att_1");
         gis.theme_add_filter("th_suolo_attendibilita", "suolo_att_2", "suolo_att_2");
         gis.theme_add_filter("th_suolo_attendibilita", "suolo_att_3", "suolo_att_3");
         gis.theme_add_filter("th_suolo_attendibilita", "suolo_att_4", "suolo_att_4");
         gis.theme_add_filter("th_suolo_attendibilita", "suolo_att_5", "suolo_att_5");

         // Uses a fill_style setting that none of the other surface styles set.
         gis.style_define("ss_suolo_ext", "fill_style:6;fill_color:60,210,210,210;line_color:255,0,255,0;line_width:1" +
            ";label_field:codice;label_on_off:on;label_size:14;label_flags:1;text_color:255,0,0,0");

         gis.rs_define("rs_suolo_ext", "codice long,id_suolo long");
         gis.layer_define("ll_suolo_ext", (int)GEOMETRIES.SURFACE);
         gis.rs_bind("rs_suolo_ext", "ll_suolo_ext");
         gis.style_bind("ss_suolo_ext", "ll_suolo_ext");

         // Labels on cuaa are defined but start off.
         gis.style_define("ss_aziende", "fill_color:0,50,50,50;line_color:255,255,0,0;line_width:3" +
            ";label_field:cuaa;label_on_off:off;label_size:12;label_flags:1;text_color:255,0,0,255");
         gis.rs_define("rs_aziende", "cuaa varchar2(16)");
         gis.layer_define("ll_aziende", (int)GEOMETRIES.SURFACE);
         gis.rs_bind("rs_aziende", "ll_aziende");
         gis.style_bind("ss_aziende", "ll_aziende");


         // suolo SIAN

         gis.style_define("ss_sitisuolo", "fill_color:190,120,255,120;line_color:255,0,190,0;line_width:1" +
            ";label_field:cod_classe;label_on_off:on;label_size:12");
         gis.style_define("ss_sitisuolo_picked", "fill_color:190,250,255,255;line_color:255,0,190,0;line_width:1");
         // particella (5) and sub (3) have the same widths as in rs_particelle, so
         // calcola_conduzione can build the same "particella|sub" key from these rows.
         gis.rs_define("rs_arbo", "particella varchar2(5),sub varchar2(3),cod_classe long");
         gis.layer_define("ll_sitisuolo", (int)GEOMETRIES.SURFACE);
         gis.rs_bind("rs_arbo", "ll_sitisuolo");
         gis.style_bind("ss_sitisuolo", "ll_sitisuolo");
         gis.style_bind("ss_sitisuolo_picked", "ll_sitisuolo_picked");



         // calibrazione CXF

         gis.rs_define("rs_cxf_calib", "id_cxf long,ox1 double,oy1 double,dx1 double,dy1 double" +
            ",ox2 double,oy2 double,dx2 double,dy2 double,ox3 double,oy3 double,dx3 double,dy3 double");
         gis.layer_define("ll_cxf_calib", (int)GEOMETRIES.NONE);
         gis.rs_bind("rs_cxf_calib", "ll_cxf_calib");



         // CXF strade/acque

         gis.style_define("ss_cxf_stid", "fill_color:190,50,50,50;line_color:255,0,0,0;line_width:1");
         gis.rs_define("rs_cxf_stid", "particella varchar2(5),sub varchar2(3),id_cxf long");
         gis.layer_define("ll_cxf_stid", (int)GEOMETRIES.SURFACE);
         gis.rs_bind("rs_cxf_stid", "ll_cxf_stid");
         gis.style_bind("ss_cxf_stid", "ll_cxf_stid");

         // CXF edifici

         gis.style_define("ss_cxf_edi", "fill_color:190,255,50,50;line_color:255,150,0,0;line_width:1");
         gis.rs_define("rs_cxf_edi", "particella varchar2(5),sub varchar2(3),prog_edi long,id_cxf long");
         gis.layer_define("ll_cxf_edi", (int)GEOMETRIES.SURFACE);
         gis.rs_bind("rs_cxf_edi", "ll_cxf_edi");
         gis.style_bind("ss_cxf_edi", "ll_cxf_edi");

         // particelle condotte

         gis.rs_define("rs_pcond", "particella varchar2(5),sub varchar2(3),cuaa varchar2(16)");
         gis.layer_define("ll_pcond", (int)GEOMETRIES.NONE);
         gis.rs_bind("rs_pcond", "ll_pcond");

         // particelle

         gis.style_define("ss_particelle", "fill_color:0,255,120,120;line_color:120,255,120,120;label_field:particella" +
            ";label_on_off:off;label_size:12;label_flags:1;text_color:255,0,0,0");
         gis.style_define("ss_part_evid", "fill_color:80,255,0,0;line_color:255,255,100,0;label_field:particella" +
            ";label_on_off:off;label_size:12;label_flags:1;text_color:255,0,0,255");
         gis.style_define("ss_part_lav", "fill_color:80,255,255,0;line_color:80,255,255,0;label_field:particella" +
            ";label_on_off:off;label_size:12;label_flags:1;text_color:255,0,0,255");

         // condotta and has_suolo are flags that calcola_conduzione sets to 1.
         gis.rs_define("rs_particelle", "particella varchar2(5),sub varchar2(3),condotta char,has_suolo char");
         gis.layer_define("ll_particelle", (int)GEOMETRIES.SURFACE);
         gis.rs_bind("rs_particelle", "ll_particelle");
         gis.style_bind("ss_particelle", "ll_particelle");
         gis.style_bind("ss_part_evid", "ll_particelle_picked");

         // The composite index on "particella|sub" is what rs_index_seek searches in
         // calcola_conduzione; the key strings built there must use the same field order.
         gis.layer_index_create("ll_particelle", "particella|sub", "");
         // Session over ll_particelle holding the parcels that calcola_conduzione selects, drawn
         // with ss_part_lav and started off further below.
         gis.session_define("graf_part_condotte", "ll_particelle");
         gis.style_bind("ss_part_lav", "graf_part_condotte");


         // piante SIAN

         lay_particella.labellato = false;
         // Uses a literal geometry code rather than a GEOMETRIES member, like ll_ifni, ll_tare,
         // ll_conta, ll_el_lin and ll_qualita.
         gis.layer_define("ll_siti_piante", 1);
         gis.rs_define("rs_siti_piante", "particella varchar2(5),sub varchar2(3),cod_classe long");
         gis.rs_bind("rs_siti_piante", "ll_siti_piante");
         gis.style_define("ss_siti_piante", "fill_color:255,255,255,0;line_color:255,0,0,0;line_width:8");
         gis.style_bind("ss_siti_piante", "ll_siti_piante");

         // verifica IFNI

         gis.layer_define("ll_ifni", 1);
         gis.rs_define("rs_ifni", "label string(2048)");
         gis.rs_bind("rs_ifni", "ll_ifni");
         gis.style_define("ss_ifni", "fill_color:120,255,255,255;line_color:255,0,0,0;line_width:8" +
            ";label_field:label;label_on_off:on;label_size:12;label_flags:1;text_color:255,0,0,255");
         gis.style_bind("ss_ifni", "ll_ifni");

         // verifica CLC IV

         gis.layer_define("ll_clc_iv", (int)GEOMETRIES.SURFACE);
         gis.rs_define("rs_clc_iv", "label string(2048)");
         gis.rs_bind("rs_clc_iv", "ll_clc_iv");
         gis.style_define("ss_clc_iv", "fill_color:100,255,50,50;line_color:255,150,0,0;line_width:1" +
            ";label_field:label;label_on_off:on;label_size:12;label_flags:1;text_color:255,0,0,255");
         gis.style_bind("ss_clc_iv", "ll_clc_iv");

         // tare

         gis.layer_define("ll_tare", 0);
         gis.rs_define("rs_tare", "id_tara long");
         gis.rs_bind("rs_tare", "ll_tare");
         gis.style_define("ss_tare", "fill_color:255,0,0,0;line_color:255,255,255,0;line_width:8");
         gis.style_define("ss_tare_evid", "fill_color:255,255,255,0;line_color:255,255,0,0;line_width:8");
         gis.style_bind("ss_tare", "ll_tare");
         gis.style_bind("ss_tare_evid", "ll_tare_picked");

         // conta
         gis.layer_define("ll_conta", 0);
         gis.style_define("ss_conta", "fill_color:255,255,0,0;line_color:255,255,255,0;line_width:8");
         gis.style_bind("ss_conta", "ll_conta");


         // elementi lineari
         gis.layer_define("ll_el_lin", 2);
         gis.rs_define("rs_el_lin", "id_elemento long");
         gis.rs_bind("rs_el_lin", "ll_el_lin");
         gis.style_define("ss_el_lin", "fill_color:0,0,0,0;line_color:255,0,0,255;line_width:4");
         gis.style_define("ss_el_lin_evid", "fill_color:0,255,255,0;line_color:255,255,0,0;line_width:8");
         gis.style_bind("ss_el_lin", "ll_el_lin");
         gis.style_bind("ss_el_lin_evid", "ll_el_lin_picked");

         // unita arboree
         gis.layer_define("unita", (int)GEOMETRIES.NONE);
         gis.rs_define("untiars", "pkid_unar long,particella varchar2(5),sub varchar2(3),unar long,tipo_unar long,area long," +
            "sesto_su_fila long,sesto_tra_file long,num_ceppi long,anno_impi long,forma_all varchar2(2),flag_irri long," +
            "cod_dest_prod long,cod_tipo_colt long,cod_varieta varchar2(3),cod_tipo_vari long,num_pian_prod long,num_altre long," +
            "campagna long,cod_tipo_vign long,tipo_impi long,iden_regi varchar2(2),supplementari long,meccanizzabile long," +
            "giacitura long,roccia varchar2(1),scheletro long,stato_vegetativo varchar2(1),potatura varchar2(1)," +
            "giudizio varchar2(1),dim_chioma_cm long,eta_impi varchar2(1)");
         gis.rs_bind("untiars", "unita");

         // suolo promiscuo
         gis.layer_define("suolo_promiscuo", (int)GEOMETRIES.NONE);
         gis.rs_define("suolo_promiscuo_rs", "prog_suolo long,codice long");
         gis.rs_bind("suolo_promiscuo_rs", "suolo_promiscuo");
         // The prog_suolo index and the suolo_promiscuo_corr session are used by calcola_aparb to
         // collect every row that shares one prog_suolo value.
         gis.layer_index_create("suolo_promiscuo", "prog_suolo", "");
         gis.session_define("suolo_promiscuo_corr", "suolo_promiscuo");

         // info suolo
         gis.rs_define("rs_info_suolo", "codice long,superficie long,foglio long,tavola long,provincia varchar2(40),comune varchar2(100)");
         gis.layer_define("ll_info_suolo", (int)GEOMETRIES.NONE);
         gis.rs_bind("rs_info_suolo", "ll_info_suolo");

         // qualita
         gis.layer_define("ll_qualita", 0);
         gis.rs_define("qualita_rs", "prog_punto long,tipo string");
         gis.rs_bind("qualita_rs", "ll_qualita");
         gis.style_define("qualita_ss", "fill_color:255,100,100,100;line_color:255,255,255,255;line_width:10");
         gis.style_define("fromssqualita", "fill_color:255,255,255,255;line_color:255,0,0,0;line_width:10");
         gis.style_define("tossqualita", "fill_color:255,0,0,0;line_color:255,255,255,255;line_width:10");
         gis.style_bind("qualita_ss", "ll_qualita");

         gis.layer_define("ll_una_stringa", (int)GEOMETRIES.NONE);
         gis.rs_define("rs_una_stringa", "descrizione string");
         gis.rs_bind("rs_una_stringa", "ll_una_stringa");

         // Rows with tipo "O" get fromssqualita and rows with tipo "D" get tossqualita; other rows
         // keep qualita_ss. This is the only theme that initialize_gis binds to a layer.
         gis.filter_define("quali_orig", "tipo = \"O\"");
         gis.filter_define("quali_dest", "tipo = \"D\"");
         gis.theme_define("qualith");
         gis.theme_add_filter("qualith", "quali_orig", "fromssqualita");
         gis.theme_add_filter("qualith", "quali_dest", "tossqualita");
         gis.theme_bind("qualith", "ll_qualita");

         // The layers switched off here are the ones whose main_layer entry starts unchecked (cxf,
         // sitisuolo, graf_part_condotte), so the map matches the list at start.
         gis.context_set_config("ll_particelle", "on_off:on");
         gis.context_set_config("ll_cxf_edi", "on_off:off");
         gis.context_set_config("ll_cxf_stid", "on_off:off");
         gis.context_set_config("graf_part_condotte", "on_off:off");
         gis.context_set_config("ll_sitisuolo", "on_off:off");
         gis.context_set_config("ll_particelle", "snap:on");
         // Snapping is on for the editable surface layers; ll_suolo also gets an edit_scale_max of
         // 3001.
         gis.context_set_config("ll_suolo", "snap:on;edit_scale_max:3001");
         gis.context_set_config("ll_suolo_ext", "snap:on");
         gis.context_set_config("ll_aziende", "snap:on");

         // Global snap settings for the whole map environment, with a snap range of 5.
         gis.context_set_config("dbgisenv", "snap_coords_map:on;snap_range:5");

         gis.mouse_set_operation(1, 1);

         // get_photo_path may already activate ECW sources; the checks below then clear any
         // non-empty setting that names a folder that does not exist, so later code sees an empty
         // path.
         get_photo_path();
         if (costanti.percorso_locale_orto.Length > 0 && !Directory.Exists(costanti.percorso_locale_orto)) {
            MessageBox.Show("Il percorso locale delle ortofoto impostato non è valido.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            costanti.percorso_locale_orto = "";
         }
         if (costanti.percorso_locale_ecw.Length > 0 && !Directory.Exists(costanti.percorso_locale_ecw)) {
            MessageBox.Show("Il percorso locale delle ortofoto ECW (prima vista) impostato non è valido.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            costanti.percorso_locale_ecw = "";
         }
         if (costanti.percorso_locale_ecw_alt.Length > 0 && !Directory.Exists(costanti.percorso_locale_ecw_alt)) {
            MessageBox.Show("Il percorso locale delle ortofoto ECW (seconda vista) impostato non è valido.", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            costanti.percorso_locale_ecw_alt = "";
         }
      }

      /// <summary>
      /// CreateSubKey opens the application's key under HKCU\Software, or creates it if missing. A
      /// value that is missing comes back as null and is stored as "". The driver path is read
      /// before path_ecw because attiva_ortofoto_ecw passes it to raster_set_driver.
      /// </summary>
      void get_photo_path() {
         string app = "SelteRia";
         Microsoft.Win32.RegistryKey rk1 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software");
         Microsoft.Win32.RegistryKey rk2 = rk1.CreateSubKey(app);
         costanti.percorso_locale_orto = (string)rk2.GetValue("path_ortofoto");
         if (costanti.percorso_locale_orto == null) { costanti.percorso_locale_orto = ""; }
         costanti.percorso_driver_ecw = (string)rk2.GetValue("driver_ecw");
         if (costanti.percorso_driver_ecw == null) { costanti.percorso_driver_ecw = ""; }
         costanti.percorso_locale_ecw = (string)rk2.GetValue("path_ecw");
         // A non-empty ECW path switches the first view to local ECW right away; the second view
         // is handled the same way just below.
         if (costanti.percorso_locale_ecw == null || costanti.percorso_locale_ecw.Length == 0) { costanti.percorso_locale_ecw = ""; }
         else {
            attiva_ortofoto_ecw();
         }
         costanti.percorso_locale_ecw_alt = (string)rk2.GetValue("path_ecw_alt");
         if (costanti.percorso_locale_ecw_alt == null || costanti.percorso_locale_ecw_alt.Length == 0) { costanti.percorso_locale_ecw_alt = ""; }
         else {
            attiva_ortofoto_ecw_alt();
         }
         // Only read here; set_photo_path writes the other four values but not this one.
         costanti.percorso_locale_salvataggio_tmp = (string)rk2.GetValue("path_salva_tmp");
         if (costanti.percorso_locale_salvataggio_tmp == null) { costanti.percorso_locale_salvataggio_tmp = ""; }
         rk2.Close();
         rk1.Close();
      }

      /// <summary>
      /// Adds a missing trailing backslash so later string concatenation produces valid paths, for
      /// example "D:\orto" becomes "D:\orto\", while empty values stay empty. It then writes the
      /// four paths back under the same key that get_photo_path reads.
      /// </summary>
      void set_photo_path() {
         if (costanti.percorso_locale_orto.Length > 0 && !costanti.percorso_locale_orto.EndsWith("\\")) { costanti.percorso_locale_orto += "\\"; }
         if (costanti.percorso_locale_ecw.Length > 0 && !costanti.percorso_locale_ecw.EndsWith("\\")) { costanti.percorso_locale_ecw += "\\"; }
         if (costanti.percorso_driver_ecw.Length > 0 && !costanti.percorso_driver_ecw.EndsWith("\\")) { costanti.percorso_driver_ecw += "\\"; }
         if (costanti.percorso_locale_ecw_alt.Length > 0 && !costanti.percorso_locale_ecw_alt.EndsWith("\\")) { costanti.percorso_locale_ecw_alt += "\\"; }
         string app = "SelteRia";
         Microsoft.Win32.RegistryKey rk1 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software");
         Microsoft.Win32.RegistryKey rk2 = rk1.CreateSubKey(app);
         rk2.SetValue("path_ortofoto", costanti.percorso_locale_orto);
         rk2.SetValue("path_ecw", costanti.percorso_locale_ecw);
         rk2.SetValue("path_ecw_alt", costanti.percorso_locale_ecw_alt);
         rk2.SetValue("driver_ecw", costanti.percorso_driver_ecw);
         rk2.Close();
         rk1.Close();
      }

      /// <summary>
      /// Marks the second view as local ECW with Tag 0, removes the ecw_alt cache folder under
      /// costanti.percorso_locale with all its content, then sets the ECW driver and the alternate
      /// local path on the gis control.
      /// </summary>
      void attiva_ortofoto_ecw_alt() {
         txtVoloInfra.Text = "ECW Loc"; txtVoloInfra.Tag = 0;
         if (Directory.Exists(costanti.percorso_locale + "ecw_alt\\"))
            Directory.Delete(costanti.percorso_locale + "ecw_alt\\", true);
         gis.raster_set_driver("ECW", costanti.percorso_driver_ecw);
         gis.raster_set_local_path_alt(costanti.percorso_locale_ecw_alt);
      }

      /// <summary>
      /// Same steps as attiva_ortofoto_ecw_alt but for the first view: it sets txtVolo, removes the
      /// ecw cache folder and calls raster_set_local_path.
      /// </summary>
      void attiva_ortofoto_ecw() {
         txtVolo.Text = "ECW Loc"; txtVolo.Tag = 0;
         if (Directory.Exists(costanti.percorso_locale + "ecw\\"))
            Directory.Delete(costanti.percorso_locale + "ecw\\", true);
         gis.raster_set_driver("ECW", costanti.percorso_driver_ecw);
         gis.raster_set_local_path(costanti.percorso_locale_ecw);
      }

      /// <summary>
      /// Restores the saved remote flight names; an id of 0 becomes a null Tag instead of 0. Only
      /// the text boxes and the costanti values change, so persisting the empty paths needs a later
      /// call to set_photo_path.
      /// </summary>
      void disattiva_ortofoto_ecw() {
         txtVolo.Text = remoteFotoSaved; if (remoteFotoId == 0) txtVolo.Tag = null; else txtVolo.Tag = remoteFotoId;
         txtVoloInfra.Text = remoteFotoSaved_alt; if (remoteFotoId_alt == 0) txtVoloInfra.Tag = null; else txtVoloInfra.Tag = remoteFotoId_alt;
         costanti.percorso_locale_ecw = "";
         costanti.percorso_locale_ecw_alt = "";
      }

      void abilita_tasto_undo() {
      }

      /// <summary>
      /// \ingroup programma
      /// \brief Imposta il codice corrente dalla voce scelta nel menu dei codici.
      /// </summary>

      void set_current_codice(int menu_item) {
         // The first three characters of the menu item become the current code, the full item text
         // goes into the tooltip, and an item shorter than three characters makes Substring throw.
         label_codice.Tag = menu_codici.Items[menu_item].Text.Substring(0, 3);
         label_codice.Text = label_codice.Tag.ToString();
         tip_codice_corrente.SetToolTip(label_codice, menu_codici.Items[menu_item].Text);
      }



      /// <summary>
      /// \ingroup layout
      /// \brief Mostra il menu di salvataggio del foglio.
      /// </summary>

      void comandi_comuni_Click(object sender, EventArgs e) {
         // Opens the salva_foglio menu at the current cursor position on screen.
         salva_foglio.Show(Control.MousePosition);
      }


      private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
         // A positive id_foglio_locked means a sheet is held by this user; answering No cancels
         // the close and skips the remote release.
         if (scelte_utente.id_foglio_locked > 0) {
            DialogResult risposta = MessageBox.Show("Ricordati di salvare, vuoi veramente uscire?", "Avviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (risposta == DialogResult.No) {
               e.Cancel = true;
               return;
            }
         }
         // The remote server is closed whenever it is connected, but a release request is only
         // queued when a sheet is locked.
         if (remote_server_catasto != 0) {
            if (scelte_utente.id_foglio_locked > 0) {
               int errori = 0;
               // Packs the sheet id and the user name into an ordered output buffer, queues the
               // remote service "sblocco_foglio" through execute_service, frees the buffer, then
               // runs the request queue; the error count returned by reference is not checked.
               int bin_handleout = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
               gis.bin_store_ins_long(bin_handleout, scelte_utente.id_foglio_locked);
               gis.bin_store_ins_string(bin_handleout, costanti.nome_utente, costanti.nome_utente.Length);
               gis.bin_store_commit(bin_handleout);
               gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_ADD_EXEC_QUEUE, remote_server_catasto, costanti.conn_name, "sblocco_foglio", bin_handleout,
                  "", "execute_service", 1, "", "Caption:Remote error", "");
               gis.bin_store_free(bin_handleout);
               gis.remote_get_request_queue(ref errori);
            }
            gis.remote_server_close(remote_server_catasto);
         }
      }



      /// <summary>
      /// For each ll_suolo polygon, it gathers the suolo_promiscuo rows whose prog_suolo equals the
      /// polygon's prog_suolo and rewrites their prog_suolo with the polygon's record key. For
      /// example, a polygon with key 57 and prog_suolo 12 turns every matching row from 12 into 57.
      /// The filter get_suolo_prom is redefined on each pass.
      /// </summary>
      void calcola_aparb() {
         txtstatus.Text = "Calcolo aparb"; attendi.Show();
         Application.DoEvents();
         gis.context_set_ext("ll_suolo", 0, 1, "");
         while (gis.rs_eof() == 0) {
            int prog_suolo = gis.rs_get_fl("prog_suolo");
            int id_poligono = gis.rs_current_key();
            gis.filter_define("get_suolo_prom", string.Format("prog_suolo = {0}", prog_suolo));
            gis.context_clear("suolo_promiscuo_corr");
            gis.session_add_from_filter("suolo_promiscuo_corr", "get_suolo_prom");
            gis.context_set_ext("suolo_promiscuo_corr", 0, 1, "");
            while (gis.rs_eof() == 0) {
               gis.rs_set_fl("prog_suolo", id_poligono);
               gis.rs_commit();
               gis.rs_goto_next();
            }
            // Switches back to ll_suolo before advancing, so rs_goto_next moves the outer loop and
            // not the session cursor.
            gis.context_set("ll_suolo");
            gis.rs_goto_next();
         }
      }

      /// <summary>
      /// First pass (r = 0) walks ll_pcond, sets condotta on each matching parcel and adds it to
      /// graf_part_condotte. Second pass (r = 1) walks ll_sitisuolo and sets has_suolo only. A
      /// final scan then adds every parcel with has_suolo = 1 to the session too.
      /// </summary>
      void calcola_conduzione() {
         txtstatus.Text = "Calcolo conduzione";
         attendi.Show();
         Application.DoEvents();
         gis.context_clear("graf_part_condotte");
         for (int r = 0; r < 2; ++r) {
            string context_loop = "ll_pcond";
            if (r == 1)
               context_loop = "ll_sitisuolo";
            // The progress bar range is the row count of the context being walked, so it resets
            // for each pass.
            status_pbarr.Maximum = gis.context_count(context_loop);
            status_pbarr.Value = 0;
            gis.context_set(context_loop);
            gis.rs_goto_begin();
            while (gis.rs_eof() == 0) {
               status_pbarr.Value = status_pbarr.Value + 1;
               string part_key = gis.rs_get_funz_fs("particella|sub");
               gis.context_set("ll_particelle");
               // Looks up the parcel through the "particella|sub" index; 0 means no parcel has
               // that key, and the row is skipped.
               int particella_oid = gis.rs_index_seek(part_key);
               if (particella_oid != 0) {
                  if (gis.rs_goto_key(particella_oid) != 0) {
                     if (r == 0) {
                        gis.rs_set_fl("condotta", 1);
                        gis.context_set("graf_part_condotte");
                        gis.session_add(particella_oid);
                     }
                     else
                        gis.rs_set_fl("has_suolo", 1);
                  }
               }
               // Restores the loop context, because the lookups above moved the current context to
               // ll_particelle or to the session.
               gis.context_set(context_loop);
               gis.rs_goto_next();
            }
         }
         gis.context_set_ext("ll_particelle", 0, 1, "");
         while (gis.rs_eof() == 0) {
            if (gis.rs_get_fl("has_suolo") == 1) {
               int particella_oid = gis.rs_current_key();
               gis.context_set("graf_part_condotte");
               gis.session_add(particella_oid);
               gis.context_set("ll_particelle");
            }
            gis.rs_goto_next();
         }
         status_pbarr.Value = 0;
      }

      /// <summary>
      /// \ingroup programma
      /// \brief Quando si spunta o si toglie una check della lista layer.
      /// </summary>
      void accendi_spegni(int indice, bool ceccato) {
         string modo = "on";
         bool forzastato = false;
         main_layer temp_layer = (main_layer)list_layer.Items[indice];
         if (!ceccato) {
            modo = "off";
            forzastato = true;
         }
         if (temp_layer.stylename.Length > 0) {
            if (temp_layer.acceso == forzastato) {
               { temp_layer.acceso = !forzastato; gis.style_define(temp_layer.stylename, "on_off:" + modo); gis.render(); }
            }
         }
         else if (temp_layer.acceso == forzastato) {
            // Some layers load their data only when switched on, through the cxf, suolo and
            // aziende loaders.
            if (modo.Equals("on") && temp_layer.layername.Equals("ll_cxf_stid")) carica_layers_cxf();
            if (modo.Equals("on") && temp_layer.layername.Equals("ll_cxf_edi")) carica_layers_cxf();
            if (modo.Equals("on") && temp_layer.layername.Equals("ll_sitisuolo")) carica_suolo();
            if (modo.Equals("on") && temp_layer.layername.Equals("ll_aziende")) crea_aziende();
            if (modo.Equals("on") && temp_layer.layername.Equals("ll_limazie")) gis.context_count("ll_limazie");
            temp_layer.acceso = !forzastato;
            gis.context_set_config(temp_layer.layername, "on_off:" + modo);
            // The graf_part_condotte session is built over ll_particelle, so ll_particelle is kept
            // on while it is shown even if Particelle is unchecked, and is turned off again
            // otherwise.
            if (lay_aziende.acceso && !lay_particella.acceso) gis.context_set_config("ll_particelle", "on_off:on");
            else if (!lay_particella.acceso) gis.context_set_config("ll_particelle", "on_off:off");
            // Hides any wait form that the loaders or the calcola_ methods left on screen, before
            // the map is drawn again.
            attendi.Hide();
            gis.render();
         }
      }

      private void list_layer_ItemCheck(object sender, ItemCheckEventArgs e) {
         // ItemCheck fires before the check state changes, so the new value is read from NewValue.
         accendi_spegni(e.Index, e.NewValue == CheckState.Checked);
      }

      private void toolZoomIn_Click(object sender, EventArgs e) {
         gis.zoom(2, 0, 0);
      }

      private void toolZoomOut_Click(object sender, EventArgs e) {
         gis.zoom(1, 0, 0);
      }

      private void toolZoomWnd_Click(object sender, EventArgs e) {
         // If the mouse mode was changed elsewhere and is no longer 2, the stored Tag is cleared
         // so the button falls back to the not-zooming state. A null Tag at start also counts as
         // not zooming.
         if (gis.mouse_get_operation() != 2) toolZoomWnd.Tag = "";
         if ((string)toolZoomWnd.Tag == "zomming") {
            toolZoomWnd.Tag = "";
            gis.mouse_set_operation(0, 0);
         }
         else {
            toolZoomWnd.Tag = "zomming";
            gis.mouse_set_operation(2, 2);
         }
      }

      private void toolZoomUndo_Click(object sender, EventArgs e) {
         // Passes a different mode code to the same zoom call that the zoom in and zoom out
         // buttons use.
         gis.zoom(8, 0, 0);
      }

   }
}
