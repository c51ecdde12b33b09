using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dordavel
{
    /// <summary>
    /// Parcel information ("Interroga particella"). Modeless and reused: while it is visible the
    /// map is in parcel click mode (Form1.seleziona_cosa = 2) and each clicked parcel is shown by
    /// show_current_part; hiding it returns the map to normal mode.
    /// </summary>
    public partial class info_particella : Form
    {
        public Form1 mio_padre;

        public info_particella()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the parcel at the cursor of the current context (ll_particelle_picked, positioned
        /// by Form1.seleziona_particella) and the holdings conducting it (ll_pcond rows with the
        /// same particella and sub).
        /// </summary>
        public void show_current_part()
        {
            AxlordeLix.Axmeltetia gis = mio_padre.gis;
            string particella = gis.rs_get_fs("particella");
            string sub = gis.rs_get_fs("sub");
            double area = gis.rs_current_area();
            bool condotta = gis.rs_get_fl("condotta") == 1;

            siti_format numero = new siti_format();
            numero.set_particella(particella.Trim(), sub.Trim());
            lblParticella.Text = numero.ToString();
            siti_format ettari = new siti_format();
            ettari.formatta_ettari(area);
            lblSuperficie.Text = string.Format("{0} mq ({1} ha)", Math.Round(area), ettari.ToString());

            List<string> aziende = new List<string>();
            gis.context_set_ext("ll_pcond", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                if (stessa_particella(gis.rs_get_fs("particella"), gis.rs_get_fs("sub"), particella, sub))
                {
                    string cuaa = gis.rs_get_fs("cuaa").Trim();
                    if (cuaa.Length > 0 && !aziende.Contains(cuaa))
                        aziende.Add(cuaa);
                }
                gis.rs_goto_next();
            }
            gis.context_set("ll_particelle_picked");

            lblCondotta.Text = (condotta || aziende.Count > 0) ? "Sì" : "No";
            lstAziende.Items.Clear();
            foreach (string cuaa in aziende)
                lstAziende.Items.Add(cuaa);
        }

        /// <summary>Numbers compare without leading zeros ("00042" = "42"), subs without blanks.</summary>
        private static bool stessa_particella(string p1, string s1, string p2, string s2)
        {
            return p1.Trim().TrimStart('0') == p2.Trim().TrimStart('0') && s1.Trim() == s2.Trim();
        }

        private void info_particella_VisibleChanged(object sender, EventArgs e)
        {
            if (mio_padre == null)
                return;
            if (this.Visible)
            {
                mio_padre.seleziona_cosa = 2;
                mio_padre.gis.dispaly_message("Selezionare la particella da interrogare");
            }
            else if (mio_padre.seleziona_cosa == 2)
            {
                // Another click mode started meanwhile is left alone.
                mio_padre.seleziona_cosa = 0;
                mio_padre.gis.dispaly_message("");
            }
        }

        private void info_particella_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
