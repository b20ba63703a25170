namespace ZenraDor.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ZenraDor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap anq {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("anq"))); }
        }
        
        internal static System.Drawing.Bitmap anr {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("anr"))); }
        }
        
        internal static System.Drawing.Bitmap ans {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ans"))); }
        }
        
        internal static System.Drawing.Bitmap ant {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ant"))); }
        }
    }
}
