using System;
using System.Globalization;
using System.Windows.Forms;

namespace dordavel
{
    /// <summary>
    /// Tree units ("unità arboree") of the parcels crossed by the selected soil polygon. The caller
    /// runs Form1.carica_unars just before, which fills mio_padre.particelle_part and the layer
    /// "unita". No service saves units, so the dialog shows them.
    /// </summary>
    public partial class frm_unar : Form
    {
        public Form1 mio_padre;
        public AxlordeLix.Axmeltetia gis;

        public frm_unar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the parcels of particelle_part with their share of the polygon and their units.
        /// With solo_particella the units are those of the parcel at index particella only,
        /// otherwise those of every listed parcel.
        /// </summary>
        public void load_unars(int particella, bool solo_particella)
        {
            if (!solo_particella)
            {
                lvParticelle.Items.Clear();
                foreach (estremi_particella ep in mio_padre.particelle_part)
                {
                    siti_format f = new siti_format();
                    f.set_particella(ep.particella, ep.suba.Trim());
                    ListViewItem riga = lvParticelle.Items.Add(f.ToString());
                    riga.SubItems.Add(ep.perc_inte.ToString("0.00", CultureInfo.InvariantCulture));
                }
            }

            lvUnar.Items.Clear();
            gis.context_set_ext("unita", 0, 1, "");
            while (gis.rs_eof() == 0)
            {
                // "unita" is not emptied when no parcel qualifies, so a unit is listed only if its
                // parcel is one of particelle_part.
                string p = gis.rs_get_fs("particella");
                string s = gis.rs_get_fs("sub");
                for (int i = 0; i < mio_padre.particelle_part.Count; i++)
                {
                    if (solo_particella && i != particella)
                        continue;
                    estremi_particella ep = mio_padre.particelle_part[i];
                    if (ep.particella.Trim().TrimStart('0') == p.Trim().TrimStart('0') && ep.suba.Trim() == s.Trim())
                    {
                        aggiungi_unita(p, s);
                        break;
                    }
                }
                gis.rs_goto_next();
            }
            lblTotale.Text = "Unità arboree: " + lvUnar.Items.Count;
        }

        private void aggiungi_unita(string p, string s)
        {
            siti_format f = new siti_format();
            f.set_particella(p.Trim(), s.Trim());
            ListViewItem riga = lvUnar.Items.Add(f.ToString());
            riga.SubItems.Add(gis.rs_get_fs("unar"));
            riga.SubItems.Add(gis.rs_get_fs("tipo_unar"));
            riga.SubItems.Add(gis.rs_get_fs("area"));
            riga.SubItems.Add(gis.rs_get_fs("sesto_su_fila") + " x " + gis.rs_get_fs("sesto_tra_file"));
            riga.SubItems.Add(gis.rs_get_fs("num_ceppi"));
            riga.SubItems.Add(gis.rs_get_fs("anno_impi"));
            riga.SubItems.Add(gis.rs_get_fs("cod_varieta"));
        }

        private void lvParticelle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvParticelle.SelectedIndices.Count == 0)
                load_unars(0, false);
            else
                load_unars(lvParticelle.SelectedIndices[0], true);
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
