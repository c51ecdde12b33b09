/*
 * Fills a two-column list of shortcut keys and their actions from the static tasti table when the
 * form is built, so the list is complete before it is shown. Each table row becomes one list row,
 * with the key as the item text and the action as its subitem. The only other behaviour is closing
 * the form.
 */
using System;
using System.Windows.Forms;

namespace dordavel
{
    /// <summary>
    /// Legend of the keyboard shortcuts handled on the map by Form1.axmeltetia1_KeyboardKeyPressed
    /// (the map must have the focus).
    /// </summary>
    public partial class frm_tasti : Form
    {
        /// <summary>Key and action, in the order of the handler.</summary>
        static readonly string[,] tasti = {
            { "+ / - (tast. num.)", "Aumenta / diminuisce la larghezza del poligono da linea" },
            { "D", "Disegna poligono (ritagliato)" },
            { "F", "Disegna poligono (ritaglia)" },
            { "S", "Attiva / disattiva \"Poligono da linea\"" },
            { "A", "Zoom avanti" },
            { "Z", "Zoom indietro" },
            { "E", "Cancella il suolo selezionato" },
            { "1", "Assegna il codice corrente al suolo selezionato" },
            { "1 (tenuto premuto)", "Alla chiusura del disegno assegna il codice corrente al nuovo poligono" },
            { "2", "Rende corrente il codice del suolo selezionato" },
            { "3", "Menu dei codici" },
            { "T", "Taglia poligono" },
            { "Q", "Ricarica ortofoto" },
            { "W", "Menu zoom" },
            { "U", "Unisci il suolo selezionato" },
            { "Barra spaziatrice", "Mostra / nasconde \"Limite Area lav.\"" },
            { "V", "Mostra / nasconde \"Suolo SIAN\"" },
            { "X", "Mostra / nasconde \"Piante SIAN\"" },
            { "N", "Campitura del suolo sì / no" },
            { "P", "Etichette delle particelle sì / no" },
            { "K", "Mostra la posizione del mouse" },
            { "<", "Annulla l'ultimo vertice del disegno" },
            { "Tasto menu (Apps)", "Porta il fuoco sulla mappa" },
            { "Tasto destro del mouse", "Termina la selezione in corso (tare, piante, suolo SIAN, ...)" },
        };

        public frm_tasti()
        {
            InitializeComponent();
            // GetLength(0) counts the table's rows, now 24, so adding a row to tasti is enough to
            // add a list row.
            for (int i = 0; i < tasti.GetLength(0); i++)
            {
                ListViewItem riga = listView1.Items.Add(tasti[i, 0]);
                // Index 1 is read on every row, so each table row must keep exactly two entries.
                riga.SubItems.Add(tasti[i, 1]);
            }
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            // Esc ends up here too, because the designer makes this button the form's
            // CancelButton.
            this.Close();
        }
    }
}
