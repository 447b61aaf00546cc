namespace MileLio.Commons.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class EntitiesFields {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EntitiesFields() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MileLio.Commons.Properties.EntitiesFields", typeof(EntitiesFields).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Entity_Cliente {
            get {
                return ResourceManager.GetString("Entity_Cliente", resourceCulture);
            }
        }
        
        public static string Entity_Deposito {
            get {
                return ResourceManager.GetString("Entity_Deposito", resourceCulture);
            }
        }
        
        public static string Entity_ListaPrecio {
            get {
                return ResourceManager.GetString("Entity_ListaPrecio", resourceCulture);
            }
        }
        
        public static string Entity_Producto {
            get {
                return ResourceManager.GetString("Entity_Producto", resourceCulture);
            }
        }
        
        public static string Entity_Sucursal {
            get {
                return ResourceManager.GetString("Entity_Sucursal", resourceCulture);
            }
        }
        
        public static string Entity_Temporada {
            get {
                return ResourceManager.GetString("Entity_Temporada", resourceCulture);
            }
        }
        
        public static string Entity_Usuario {
            get {
                return ResourceManager.GetString("Entity_Usuario", resourceCulture);
            }
        }
    }
}
