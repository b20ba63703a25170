namespace ralmebex2planon.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ralmebex2planon.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap ralmebex_24 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ralmebex_24"))); }
        }
        
        internal static System.Drawing.Bitmap match_24 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("match_24"))); }
        }
        
        internal static System.Drawing.Bitmap excel_24 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("excel_24"))); }
        }
    }
}
