using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dordavel
{
    /// <summary>
    /// "Importa suolo": copies SIAN soil, parcels or a CXF layer into the drawn soil (ll_suolo)
    /// through Form1's import routines. Modeless and reused: a close only hides it.
    /// </summary>
    public partial class importa_suolo : Form
    {
        public Form1 mio_padre;
        public AxlordeLix.Axmeltetia gis;

        /// <summary>List texts of the CXF layers (as in Form1's layer list) and their layers.</summary>
        static readonly string[,] layer_cxf = {
            { "CXF strade/aq", "ll_cxf_stid" },
            { "CXF edifici", "ll_cxf_edi" },
        };

        public importa_suolo()
        {
            InitializeComponent();
            for (int i = 0; i < layer_cxf.GetLength(0); i++)
                cmbLayer.Items.Add(layer_cxf[i, 0]);
            cmbLayer.SelectedIndex = 0;
        }

        /// <summary>The codes (costanti.codici_coltura, filled when a sheet loads) as "code - description".</summary>
        private void carica_codici()
        {
            if (cmbCodice.Items.Count == costanti.codici_coltura.Count)
                return;
            cmbCodice.Items.Clear();
            List<int> codici = new List<int>();
            foreach (object k in costanti.codici_coltura.Keys)
                codici.Add((int)k);
            codici.Sort();
            foreach (int c in codici)
                cmbCodice.Items.Add(c + " - " + costanti.codici_coltura[c]);
        }

        private void importa_suolo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                carica_codici();
        }

        /// <summary>Click mode 1 (Form1.seleziona_sitisuolo): left click picks, right click imports.</summary>
        private void btnSelSian_Click(object sender, EventArgs e)
        {
            gis.context_clear("ll_sitisuolo_picked");
            mio_padre.seleziona_cosa = 1;
            gis.dispaly_message("Selezionare suolo SIAN da importare (dx per terminare)");
            gis.render();
        }

        /// <summary>Click mode 5 (Form1.importa_sitipart): left click picks, right click imports.</summary>
        private void btnSelPart_Click(object sender, EventArgs e)
        {
            gis.context_clear("ll_particelle_picked");
            mio_padre.seleziona_cosa = 5;
            gis.dispaly_message("Selezionare particelle da importare (dx per terminare)");
            gis.render();
        }

        private void btnTuttoSian_Click(object sender, EventArgs e)
        {
            if (gis.context_count("ll_sitisuolo") == 0)
            {
                MessageBox.Show("Nessun suolo SIAN da importare", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            mio_padre.importa_sitisuolo(true, 0, false);
        }

        private void btnCxf_Click(object sender, EventArgs e)
        {
            string layer = layer_cxf[cmbLayer.SelectedIndex, 1];
            if (cmbCodice.SelectedIndex < 0)
            {
                MessageBox.Show("Scegliere il codice da assegnare", "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The CXF layers are loaded only when they are switched on in the layer list.
            if (gis.context_count(layer) == 0)
            {
                MessageBox.Show("Il layer " + cmbLayer.Text + " è vuoto: attivarlo nell'elenco dei layer per caricarlo",
                    "Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string testo = cmbCodice.Text;
            int codice = int.Parse(testo.Substring(0, testo.IndexOf(' ')));
            gis.context_undo_add("ll_suolo", "Importa suolo");
            mio_padre.importa_layer_cxf(layer, codice);
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void importa_suolo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
