namespace dordavel.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("dordavel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap alberello {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("alberello", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap alberello_giallo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("alberello_giallo", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap auto {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("auto", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap buco {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("buco", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap cancel {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancel", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap codice {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("codice", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap codici {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("codici", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap cut {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cut", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap delall {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delall", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap delarancio {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delarancio", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap esclamativo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("esclamativo", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap foto_get {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("foto_get", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap importa {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("importa", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap interroga_sitisuolo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("interroga_sitisuolo", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap interroga_suolo_exe {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("interroga_suolo_exe", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap key_grigio1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("key_grigio1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap lavora {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lavora", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap linea {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("linea", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap matita1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("matita1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap matita2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("matita2", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap misura {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("misura", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap ok {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ok", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap perc {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("perc", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap puntino {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("puntino", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap question {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("question", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap reload {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("reload", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap residuo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("residuo", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap salva {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("salva", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap segmenta {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("segmenta", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap sel_wnd {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sel_wnd", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap trova_comu {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("trova_comu", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap union {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("union", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap zoom_in {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_in", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap zoom_out {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_out", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap zoom_undo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_undo", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap zoom_wnd {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_wnd", resourceCulture)));
            }
        }
    }
}
