namespace dordavel
{
    /// <summary>
    /// Cursors of the soil editing modes, handed to gis.mouse_set_cursor.
    /// </summary>
    public class Csi_Classifica
    {
        public enum suolo_edit_cursor_type
        {
            suolo_edit_curs_normal = 0,
            suolo_edit_curs_cut_disegno = 1,
            suolo_edit_curs_cut_disegno_linea = 2,
            suolo_edit_curs_cut_rilascio = 3,
            suolo_edit_curs_cut_rilascio_linea = 4
        }
    }
}
