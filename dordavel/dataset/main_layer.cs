namespace dordavel.dataset
{
    /// <summary>
    /// One entry of the layer list: the text shown, the map layer (or context) it switches, an
    /// optional style switched instead, and its on/off, label and hatch states.
    /// </summary>
    public class main_layer
    {
        public string nome;
        public string layername;
        public string stylename;
        public bool acceso;
        public bool labellato;
        public bool campito;
        public int list_index;

        public main_layer(string nome, string layername, string stylename, bool acceso)
        {
            this.nome = nome;
            this.layername = layername;
            this.stylename = stylename;
            this.acceso = acceso;
        }

        public override string ToString()
        {
            return nome;
        }
    }
}
