using System;
using System.Windows.Forms;

namespace dordavel
{
    public partial class frm_scrivi_nota : Form
    {
        public int num_esteso, num_codice, num_totali, num_punti_qualita, num_no_dettagli;
        public int perc_comp, perc_comp_foglio, supe_sovrapp, num_no_attendibili;
        public string che_codice_vuoi = "";
        public bool salva_davero = false;
        public string la_nota = "";
        public bool hoQualita = false;
        public string notaQualita = "";

        public frm_scrivi_nota()
        {
            InitializeComponent();
        }
    }
}
