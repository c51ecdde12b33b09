/*
 * Menu handlers of the form that fetch remote data for the visible map area, pick a local save
 * folder, and export or import a snapshot of three gis contexts. Export writes a ".current.save"
 * file holding the current sheet id next to one file per context, all sharing a base name made
 * from the sheet description and a timestamp. Import rebuilds that base name from the chosen file
 * and loads the contexts only if the stored sheet id matches the current one.
 */
using dordavel;
#region Using Directives

using System;
using System.Windows.Forms;
using System.IO;
using lordeLix;
#endregion

namespace dordavel
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		private void caricaToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			double x1 = 0, y1 = 0, x2 = 0, y2 = 0;

			// The window corners, taken with the margins given in the option strings, bound the
			// area sent to the server.
			gis.window_get_coordinate("margin:-5;pos:top-left",  ref x1, ref y1);
			gis.window_get_coordinate("margin:+5;pos:bottom-right",   ref x2, ref y2);

			// The bin store carries the box into the remote call and is freed once the call has
			// been issued.
			int id_bin_store = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);

			gis.bin_store_ins_spatial_box(id_bin_store, x1, y1, x2, y2);
			gis.bin_store_commit(id_bin_store);

			gis.remote_call_server_ext((int)IS_REMOTE_MODE_t.ISREMMO_DIRECT_CALL, this.remote_server_catasto, costanti.conn_name,
				"get_clciv", id_bin_store, "", "ll_clc_iv",
				1, "", "Caption:Remote error", "");

			gis.bin_store_free(id_bin_store);
			// DoEvents lets the wait form paint before the queue fetch blocks the UI thread.
			attendi.Show();
			System.Windows.Forms.Application.DoEvents();

			int errori=0;
			gis.remote_get_request_queue(ref errori);
			attendi.Hide();
			
		}

		private void impostaCartellaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog dlgPath = new FolderBrowserDialog();
			dlgPath.Description = "Selezionare cartella salvataggi";
			dlgPath.SelectedPath = costanti.percorso_locale_salvataggio_tmp;

			if (DialogResult.OK == dlgPath.ShowDialog())
			{
				costanti.percorso_locale_salvataggio_tmp = dlgPath.SelectedPath;

				// A trailing backslash lets export and import append file names to the folder
				// directly.
				if ((costanti.percorso_locale_salvataggio_tmp.Length > 0)
					&& (!costanti.percorso_locale_salvataggio_tmp.EndsWith(@"\")))
				{
					costanti.percorso_locale_salvataggio_tmp += @"\";
				}

				// save key to registry
				string basekey="SelteRia";
				Microsoft.Win32.RegistryKey init, second;
				init= Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software");
				second=init.CreateSubKey(basekey);
				second.SetValue("path_salva_tmp", costanti.percorso_locale_salvataggio_tmp);
				second.Close();
				init.Close();
			}
		}

		private void esportaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (costanti.percorso_locale_salvataggio_tmp == "")
			{
				MessageBox.Show("Il percorso locale dell'esportazione non è valido.",
					"Avviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			string fdesc=get_fogli_desc(scelte_utente.id_foglio.ToString());
			// Format indices reorder the parts to day, month, year, then hour.minute.second, e.g.
			// "(DD MM YYYY - hh.mm.ss)".
			fdesc+= string.Format("({2:00} {1:00} {0:0000} - {3:00}.{4:00}.{5:00})", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
				DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

			TextWriter tw = new StreamWriter(costanti.percorso_locale_salvataggio_tmp + fdesc + ".current.save");
			tw.WriteLine(scelte_utente.id_foglio);
			tw.Close();

			gis.context_save("ll_suolo", costanti.percorso_locale_salvataggio_tmp + fdesc + ".suolo.save", "");
			gis.context_save("suolo_promiscuo", costanti.percorso_locale_salvataggio_tmp + fdesc + ".promiscuo.save", "");
			gis.context_save("ll_tare", costanti.percorso_locale_salvataggio_tmp + fdesc + ".tare.save", "");
		}

		private void importaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.InitialDirectory = costanti.percorso_locale_salvataggio_tmp;

			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// With no ".current.save" file the id stays "0", so the load goes ahead only when
				// the current sheet id is also 0.
				string idfoglio="0";

				// The chosen file is expected to be the ".current.save" one; cutting that suffix's
				// length gives the base name shared by all four files.
				string base_file = openFileDialog1.FileName.Substring(0, openFileDialog1.FileName.Length-".current.save".Length);

				if (File.Exists(base_file + ".current.save" ))
				{
					TextReader tr = new StreamReader(base_file +  ".current.save");
					idfoglio=tr.ReadLine();
					tr.Close();
				}

				if (int.Parse(idfoglio) != scelte_utente.id_foglio)
				{
					string fdesc = get_fogli_desc(idfoglio);
					MessageBox.Show("Il file salvato non è realtivo al foglio corrente.\nFoglio salvato: " + fdesc,
						"Avviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				gis.context_load("ll_suolo", base_file + ".suolo.save", "");
				gis.context_load("suolo_promiscuo", base_file + ".promiscuo.save", "");
				gis.context_load("ll_tare", base_file + ".tare.save", "");
				// Redraw once, after all three contexts have been loaded.
				gis.render();
			}

		}

		/// <summary>
		/// Releases the designer's components when disposing explicitly, then defers to the base
		/// form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
