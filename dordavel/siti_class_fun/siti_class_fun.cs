namespace dordavel.siti_class_fun
{
    /// <summary>Mouse operations of the program's own, beside the control's IS_OPERATION_t.</summary>
    public enum OPERATION
    {
        OP_QUALITA = 8
    }

    /// <summary>Layer types of layer_define: 3 polygon, 4 table without geometry.</summary>
    public enum GEOMETRIES
    {
        SURFACE = 3,
        NONE = 4
    }
}
