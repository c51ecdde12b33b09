using System;
using System.Windows.Forms;

namespace dordavel
{
    /// <summary>
    /// Confirmation of a sheet save (Form1.salva_dati). The caller sets the counts and the outcome
    /// code before ShowDialog, and reads salva_davero, la_nota, hoQualita and notaQualita after it.
    /// Only "Salva" sets salva_davero; the two notes are never null.
    /// </summary>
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

        /// <summary>
        /// The outcome codes of salva_dati: L, S, R and B save the sheet, BOF only reports it to
        /// the back office with the note.
        /// </summary>
        private static string descrivi_esito(string codice)
        {
            switch (codice)
            {
                case "L": return "Foglio OK";
                case "S": return "Sospendi foglio";
                case "R": return "Foglio da rivedere";
                case "B": return "Attesa Back Office";
                case "BOF": return "Segnala foglio al back office";
            }
            return codice;
        }

        private void frm_scrivi_nota_Load(object sender, EventArgs e)
        {
            lblEsito.Text = "Esito: " + descrivi_esito(che_codice_vuoi) + " (" + che_codice_vuoi + ")";
            lblRiepilogo.Text = string.Format(
                "Poligoni totali: {0}\n" +
                "Poligoni con codice: {1}\n" +
                "Poligoni con codice esteso: {2}\n" +
                "Poligoni senza aparb: {3}\n" +
                "Poligoni non attendibili: {4}\n" +
                "Punti qualità: {5}\n" +
                "Completamento area lav.: {6}%\n" +
                "Completamento foglio: {7}%\n" +
                "Sovrapposizione con suolo esterno: {8} mq",
                num_totali, num_codice, num_esteso, num_no_dettagli, num_no_attendibili,
                num_punti_qualita, perc_comp, perc_comp_foglio, supe_sovrapp);
            // The back-office report sends only the note, so the quality note does not apply.
            if (che_codice_vuoi == "BOF")
            {
                chkQualita.Enabled = false;
                salva.Text = "Segnala";
            }
        }

        private void chkQualita_CheckedChanged(object sender, EventArgs e)
        {
            txtNotaQualita.Enabled = chkQualita.Checked;
        }

        private void salva_Click(object sender, EventArgs e)
        {
            salva_davero = true;
            la_nota = txtNota.Text ?? "";
            hoQualita = chkQualita.Checked;
            notaQualita = hoQualita ? (txtNotaQualita.Text ?? "") : "";
            this.DialogResult = DialogResult.OK;
        }

        private void annulla_Click(object sender, EventArgs e)
        {
            salva_davero = false;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
