namespace cynefen.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("cynefen.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap cyj {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cyj"))); }
        }
        
        internal static System.Drawing.Bitmap cyr {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cyr"))); }
        }
        
        internal static System.Drawing.Bitmap cym {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cym"))); }
        }
        
        internal static System.Drawing.Bitmap cyi {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cyi"))); }
        }
    }
}
