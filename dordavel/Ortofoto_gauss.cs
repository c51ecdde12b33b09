/*
 * Covers the current map window of a GIS control with a grid of square orthophoto JPEG tiles,
 * fetches any tile not yet on disk, and inserts each tile file that exists into the chosen layer
 * as a raster. The constructor stores the control and the status widgets and makes sure the local
 * tile folder exists. prepara_files reads the window bounds and picks a resolution from the zoom
 * level. If a status label was given, it first walks the tile grid once only to count tiles and
 * size the progress bar. It then clears the layer and walks the same grid again, loading and
 * rendering tiles one at a time.
 */
using System;
using System.Windows.Forms;
using System.IO;
using lordeLix;


namespace dordavel
{
    class ortofoto_gauss
    {
        /// <summary>
        /// Identifier of the remote GIS server; it is passed unchanged to remote_call_server_ext
        /// when a tile has to be requested.
        /// </summary>
        int remote_server_catasto;
        AxlordeLix.Axmeltetia gis;
        /// <summary>
        /// Status label and progress bar, both optional. Every use of either one is guarded by a
        /// null check on the label alone, so the bar is expected whenever the label is present.
        /// </summary>
        ToolStripStatusLabel lblprogress;
        ToolStripProgressBar pbarr;
        /// <summary>
        /// Map units covered by one image pixel. prepara_files resets it on every call, so the
        /// starting value only lasts until the first call.
        /// </summary>
        public double unitsPerPixel = 0.5;
        string servlet_to_call;
        int server_port;
        string server_to_call;
        /// <summary>
        /// Selects the transport for remote tiles: true sends a binary request through the control,
        /// false does a plain HTTP download of the query string built in the loop.
        /// </summary>
        bool embedded_server = true;
        /// <summary>
        /// Root of the downloaded-tile cache; prepara_files adds one subfolder per idpath.
        /// </summary>
        string path_files;
        /// <summary>
        /// Grid origin read from the layer configuration. Tiles are aligned so that their edges
        /// fall at this origin plus whole multiples of the tile side.
        /// </summary>
        int xconstant, yconstant;

        public ortofoto_gauss(int rem_gis_server, AxlordeLix.Axmeltetia meltetiacontrol, ToolStripStatusLabel thelbl, ToolStripProgressBar thepbarr)
        {
            remote_server_catasto = rem_gis_server;
            gis = meltetiacontrol;
            lblprogress = thelbl;
            pbarr = thepbarr;

            server_to_call = "sem6.sian.it";
            server_port = 80;
            servlet_to_call = "siticatasto/DbMAPservlet";
            path_files = costanti.percorso_locale;
            // Folder names are joined with backslashes by plain string concatenation, so the
            // folder in costanti.percorso_locale is expected to end with its own separator.
            path_files = path_files + @"\local_orto\";
            if (!System.IO.Directory.Exists(path_files))
                System.IO.Directory.CreateDirectory(path_files);
        }

        /// <summary>
        /// Loads the tiles for the current view into layer_da_disegnare. idpath picks the cache
        /// subfolder and is passed to the remote request. Steps: choose the source, choose the
        /// resolution, count the tiles, then load each tile column by column, top to bottom,
        /// rendering after every tile.
        /// </summary>
        public void prepara_files(int idpath, string layer_da_disegnare)
        {
            // There are two candidate locations for a tile. path_file holds downloaded tiles;
            // percorso_file is the first place checked and, for the two local-ECW layers, where
            // extracted tiles are written.
            string path_file = path_files + idpath.ToString() + @"\";
            string percorso_file = costanti.percorso_locale_orto + idpath.ToString() + @"\";

            double le = 0, ri = 0, up = 0, giu = 0;
            double deltamap = 0;
            double win_dx = 0, win_dy = 0, map_dx = 0, map_dy = 0;
            double kv;
            int np, np_y;
            int qual = 80;
            int size_img_x = 0;
            double sx, dx, dw;
            double left_x, right_x, top_y, bottom_y;
            int tmp_img_y;
            bool locale_ecw = false;
            bool locale_ecw_alt = false;
            // The two ortofoto layers switch to local extraction when their ECW path is
            // configured. The alternate layer also sets locale_ecw, so the common local branch
            // below handles both, and locale_ecw_alt only chooses which extraction call is made.
            if (layer_da_disegnare.Equals("1ortofoto") && costanti.percorso_locale_ecw.Length > 0)
            {
                locale_ecw = true;
                percorso_file = costanti.percorso_locale + @"ecw\";
                if (!System.IO.Directory.Exists(percorso_file)) System.IO.Directory.CreateDirectory(percorso_file);
            }
            if (layer_da_disegnare.Equals("2ortofoto") && costanti.percorso_locale_ecw_alt.Length > 0)
            {
                locale_ecw_alt = true;
                locale_ecw = true;
                percorso_file = costanti.percorso_locale + @"ecw_alt\";
                if (!System.IO.Directory.Exists(percorso_file)) System.IO.Directory.CreateDirectory(percorso_file);
            }

            string req = "";
            string img_file = "";

            if (!System.IO.Directory.Exists(path_file))
                System.IO.Directory.CreateDirectory(path_file);

            xconstant = int.Parse(gis.context_get_config(layer_da_disegnare, "raster_x_costant"));
            yconstant = int.Parse(gis.context_get_config(layer_da_disegnare, "raster_y_costant"));

            gis.window_get_coordinate("pos:top-left;coords:map", ref le, ref up);
            gis.window_get_coordinate("pos:bottom-right;coords:map", ref ri, ref giu);

            gis.window_get_coordinate("pos:delta;coords:win", ref win_dx, ref win_dy);
            gis.window_get_coordinate("pos:delta;coords:map", ref map_dx, ref map_dy);

            // Map units per screen pixel at the current zoom. It is used to match the tile
            // resolution to what is on screen.
            kv = Math.Abs(map_dy / win_dy);

            // Resolution ladder, where each later test overrides the earlier one. For example kv =
            // 0.8 passes >0.3 and >0.7 but not >1, giving 1. kv ≤ 0.3 keeps 0.2. With
            // costanti.maxresolution set, 0.2 is used at every zoom.
            unitsPerPixel = .2;
            if (!costanti.maxresolution)
            {
                if (kv > 0.3) unitsPerPixel = 0.5;
                if (kv > 0.7) unitsPerPixel = 1;
                if (kv > 1) unitsPerPixel = 4;
                if (kv > 4) unitsPerPixel = 16;
            }

            // Tiles are 512 pixels wide, so one tile side spans 512 * unitsPerPixel map units. For
            // example 256 units at 0.5.
            size_img_x = 512;

            // Counting pass. It repeats the grid walk of the loading pass without fetching
            // anything, so pbarr.Maximum equals the number of tiles loaded below.
            if (lblprogress != null)
            {
                left_x = le; right_x = ri; top_y = up; bottom_y = giu;

                sx = left_x;
                // Snaps the left edge down to the grid. For example, with xconstant 100, left 1000
                // and side 256: floor(900/256) = 3, so the first column starts at 3*256+100 = 868,
                // which is at or left of the window.
                np = (int)Math.Floor((sx - xconstant) / (size_img_x * unitsPerPixel));
                dx = np * (size_img_x * unitsPerPixel) + xconstant;

                tmp_img_y = 0;
                while (dx < right_x)
                {
                    // Starts one tile below the top edge and rounds up to the grid, so the first
                    // row covers the top edge. For example, with up 2000, yconstant 0 and side
                    // 256: dw = 1744, ceil(6.81) = 7, so the row bottom is 1792 and the tile spans
                    // 1792–2048.
                    dw = (up - size_img_x * unitsPerPixel);
                    np = (int)Math.Ceiling((dw - yconstant) / (size_img_x * unitsPerPixel));
                    deltamap = np * (size_img_x * unitsPerPixel) + yconstant;
                    // Rows continue while the tile bottom is above bottom_y minus one tile side,
                    // which stops the descent once the grid has reached the bottom of the window.
                    while (deltamap > (bottom_y - size_img_x * unitsPerPixel))
                    {
                        tmp_img_y++;
                        dw = dw - size_img_x * unitsPerPixel;
                        np = (int)Math.Ceiling((dw - yconstant) / (size_img_x * unitsPerPixel));
                        deltamap = np * (size_img_x * unitsPerPixel) + yconstant;
                    }
                    sx = sx + size_img_x * unitsPerPixel;
                    np = (int)Math.Floor((sx - xconstant) / (size_img_x * unitsPerPixel));
                    dx = np * (size_img_x * unitsPerPixel) + xconstant;
                }
                pbarr.Maximum = tmp_img_y;
                pbarr.Value = 0;
            }

            // Clears the rasters already in the layer, so tiles from an earlier view do not pile
            // up under the new set.
            gis.context_clear(layer_da_disegnare);
            left_x = le; right_x = ri; top_y = up; bottom_y = giu;

            sx = left_x;
            np = (int)Math.Floor((sx - xconstant)/ (size_img_x * unitsPerPixel));
            dx = np * (size_img_x * unitsPerPixel) + xconstant;

            tmp_img_y = 0;
            while (dx < right_x)
            {
                dw = (up - size_img_x * unitsPerPixel);
                np_y = (int)Math.Ceiling((dw - yconstant) / (size_img_x * unitsPerPixel));
                deltamap = np_y * (size_img_x * unitsPerPixel) + yconstant;
                while (deltamap > (bottom_y - size_img_x * unitsPerPixel))
                {
                    // The size is raised to 513 only while the bounds and request for this tile
                    // are built, then restored at the decrement below. As a result each fetched
                    // image extends one pixel past its grid cell, while the grid step stays at
                    // 512.
                    size_img_x += 1;
                    siti_format quali = new siti_format(qual / 100.0);
                    siti_format lex = new siti_format(dx);
                    siti_format rix = new siti_format(dx + size_img_x * unitsPerPixel);
                    siti_format giuy = new siti_format(deltamap);
                    siti_format suy = new siti_format(deltamap + size_img_x * unitsPerPixel);
                    // The column and row grid indices go into the file name, so the same cell at
                    // the same resolution always maps to the same cached file.
                    siti_format cxp1 = new siti_format(np, 5, '0');
                    siti_format cyp1 = new siti_format(np_y, 5, '0');
                    int risultato, binhandle;
                    if (!embedded_server)
                    {
                        // HTTP query for the alternative transport, carrying quality, the pixel
                        // width and the tile bounds. It is used only by download_file in the
                        // non-embedded branch.
                        req = "function=select_jpg_union&logid=0&quality=0" + quali.ToString() +
                            "&type=ECW&uniontable=sitifotq+A&wherecond=*&shapefield=shape" +
                            "&filenamefield=%28SELECT+PATH+FROM+sitifotf+B+WHERE+B.ID_PATH+%3D+" + idpath.ToString() + "%29+%7C%7C+nome&width=" + size_img_x.ToString() +
                            "&x1=" + lex.ToString() +
                            "&x2=" + rix.ToString() +
                            "&y1=" + giuy.ToString() +
                            "&y2=" + suy.ToString();
                    }

                    size_img_x--;
                    // The prefix keeps tiles of different resolutions apart in the cache. The
                    // exact comparisons hold because unitsPerPixel is only ever set from these
                    // same literals. The 16 units-per-pixel case falls to "lo".
                    if (unitsPerPixel == 0.2)
                    {
                        img_file = "02" + cxp1.ToString() + cyp1.ToString() + ".jpg";
                    }
                    else if (unitsPerPixel == 0.5)
                    {
                        img_file = "05" + cxp1.ToString() + cyp1.ToString() + ".jpg";
                    }
                    else if (unitsPerPixel == 1)
                    {
                        img_file = "hi" + cxp1.ToString() + cyp1.ToString() + ".jpg";
                    }
                    else if (unitsPerPixel == 4)
                    {
                        img_file = "mi" + cxp1.ToString() + cyp1.ToString() + ".jpg";
                    }
                    else
                    {
                        img_file = "lo" + cxp1.ToString() + cyp1.ToString() + ".jpg";
                    }

                    tmp_img_y++;
                    if (lblprogress != null)
                    {
                        pbarr.Value = pbarr.Value + 1;
                        lblprogress.Text = "Download " + tmp_img_y.ToString() + " / " + pbarr.Maximum.ToString();
                    }
                    // Lets the form repaint and update the progress text during the long tile
                    // loop.
                    Application.DoEvents();
                    // The local cache path is prefix folder \ next four characters of the name \
                    // file name, which spreads the tiles across subfolders. Local extraction is
                    // attempted only when the file is missing.
                    if (!System.IO.File.Exists(percorso_file + img_file[0]+img_file[1]+@"\"+ img_file.Substring(2, 4) + @"\" + img_file))
                    {
                        if (locale_ecw)
                        {
                            // The extraction calls receive the tile bounds as left, top, right,
                            // bottom, together with the temporarily enlarged pixel width.
                            System.IO.Directory.CreateDirectory(percorso_file + img_file[0] + img_file[1] + @"\" + img_file.Substring(2, 4));
                            size_img_x += 1;
                            if (locale_ecw_alt)
                                gis.raster_get_local_file_alt(dx, deltamap + size_img_x * unitsPerPixel, dx + size_img_x * unitsPerPixel, deltamap, size_img_x, percorso_file + img_file[0] + img_file[1] + @"\" + img_file.Substring(2, 4) + @"\" + img_file, qual);
                            else
                                gis.raster_get_local_file(dx, deltamap + size_img_x * unitsPerPixel, dx + size_img_x * unitsPerPixel, deltamap, size_img_x, percorso_file + img_file[0] + img_file[1] + @"\" + img_file.Substring(2, 4) + @"\" + img_file, qual);
                            size_img_x -= 1;
                        }
                    }
                    // The existence of the file is checked again after extraction. A local-ECW
                    // tile that still does not exist is skipped and not fetched remotely, because
                    // the remote branch requires !locale_ecw.
                    if (System.IO.File.Exists(percorso_file + img_file[0] + img_file[1] + @"\" + img_file.Substring(2, 4) + @"\" + img_file))
                    {
                        // The context is selected just before the insert so the raster goes into
                        // the layer being drawn.
                        gis.context_set(layer_da_disegnare);
                        gis.layer_insert_raster(0, percorso_file + img_file[0] + img_file[1] + @"\" + img_file.Substring(2, 4) + @"\" + img_file);
                    }
                    else
                    {
                        if (!locale_ecw)
                        {
                            // The download cache is used only for non-ECW layers. If the file is
                            // already there it is inserted directly without a request.
                            if (!System.IO.File.Exists(path_file + img_file))
                            {
                                risultato = 0;
                                if (embedded_server)
                                {
                                    size_img_x += 1;
                                    // Request payload, in this order: tile bounds (left, top,
                                    // right, bottom), idpath, the same bounds again, width and
                                    // height (both the enlarged size), then quality. The handle is
                                    // freed right after the call.
                                    binhandle = gis.bin_store_create((int)IS_BUFFER_TYPE_t.ISBUFFER_OUT_ORDERED);
                                    gis.bin_store_ins_double(binhandle, dx);
                                    gis.bin_store_ins_double(binhandle, deltamap + size_img_x * unitsPerPixel);
                                    gis.bin_store_ins_double(binhandle, dx + size_img_x * unitsPerPixel);
                                    gis.bin_store_ins_double(binhandle, deltamap);
                                    gis.bin_store_ins_long(binhandle, idpath);
                                    gis.bin_store_ins_double(binhandle, dx);
                                    gis.bin_store_ins_double(binhandle, deltamap + size_img_x * unitsPerPixel);
                                    gis.bin_store_ins_double(binhandle, dx + size_img_x * unitsPerPixel);
                                    gis.bin_store_ins_double(binhandle, deltamap);
                                    gis.bin_store_ins_long(binhandle, size_img_x);
                                    gis.bin_store_ins_long(binhandle, size_img_x);
                                    size_img_x -= 1;
                                    gis.bin_store_ins_long(binhandle, qual);
                                    gis.bin_store_commit(binhandle);

                                    gis.remote_call_server_ext(5, remote_server_catasto, costanti.conn_name, "raster", binhandle, "", "image_service", 0, "", "Caption:Remote error", "filename=" + path_file + img_file);
                                    gis.bin_store_free(binhandle);
                                    // risultato is read back from the request queue. Only a zero
                                    // result leads to the insert, and only if the target file was
                                    // actually written. On the HTTP branch risultato keeps its
                                    // initial 0.
                                    gis.remote_get_request_queue(ref risultato);
                                }
                                else
                                {
                                    gis.download_file(server_to_call, server_port, servlet_to_call, req, -1, 10000, path_file + img_file);

                                }
                                if (risultato == 0)
                                    if (System.IO.File.Exists(path_file + img_file))
                                    {
                                        gis.context_set(layer_da_disegnare);
                                        gis.layer_insert_raster(0, path_file + img_file);
                                    }

                            }
                            else
                            {
                                gis.context_set(layer_da_disegnare);
                                gis.layer_insert_raster(0, path_file + img_file);
                            }
                        }
                    }
                    gis.render();
                    Application.DoEvents();
                    // Moves one tile down and snaps to the grid again.
                    dw = dw - size_img_x * unitsPerPixel;
                    np_y = (int)Math.Ceiling((dw - yconstant )/ (size_img_x * unitsPerPixel));
                    deltamap = np_y * (size_img_x * unitsPerPixel) + yconstant;
                }

                // Moves one tile right. The column index np is recomputed here, so the file names
                // of the next column use it.
                sx = sx + size_img_x * unitsPerPixel;
                np = (int)Math.Floor((sx - xconstant )/ (size_img_x * unitsPerPixel));
                dx = np * (size_img_x * unitsPerPixel) + xconstant;
                
            }
            // With no status label there is no progress to show, here as in the loops above.
            if (lblprogress != null)
                lblprogress.Text = "Rendering";
            Application.DoEvents();
            // A final render after all tiles have been inserted. The progress bar is then reset
            // for the next call.
            gis.render();
            if (lblprogress != null)
            {
                lblprogress.Text = "Ready";
                pbarr.Value = 0;
            }
        }

    }
}
