namespace cyvavel.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("cyvavel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap OkImage {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("OkImage"))); }
        }
        
        internal static System.Drawing.Bitmap CancelImage {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CancelImage"))); }
        }
        
        internal static System.Drawing.Bitmap CloseImage {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CloseImage"))); }
        }
        
        internal static System.Drawing.Bitmap FindFileImage {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FindFileImage"))); }
        }
        
        internal static System.Drawing.Bitmap FindImage {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FindImage"))); }
        }
        
        internal static System.Drawing.Bitmap PICvorUit {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PICvorUit"))); }
        }
        
        internal static System.Drawing.Bitmap PICvorIn {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PICvorIn"))); }
        }
        
        /// <summary>Looks up a localized string similar to Nieuw project</summary>
        internal static string projecten_new {
            get { return ResourceManager.GetString("projecten_new"); }
        }
        
        /// <summary>Looks up a localized string similar to Vul een projectcode en een projectnaam in.</summary>
        internal static string projecten_noname {
            get { return ResourceManager.GetString("projecten_noname"); }
        }
        
        /// <summary>Looks up a localized string similar to Projecten</summary>
        internal static string projecten_info {
            get { return ResourceManager.GetString("projecten_info"); }
        }
        
        /// <summary>Looks up a localized string similar to Deze projectcode bestaat al.</summary>
        internal static string projecten_exists {
            get { return ResourceManager.GetString("projecten_exists"); }
        }
        
        /// <summary>Looks up a localized string similar to Er is niets gewijzigd: de opdracht is mislukt.</summary>
        internal static string projecten_error {
            get { return ResourceManager.GetString("projecten_error"); }
        }
        
        /// <summary>Looks up a localized string similar to  record(s) opgeslagen.</summary>
        internal static string wsInserted {
            get { return ResourceManager.GetString("wsInserted"); }
        }
        
        /// <summary>Looks up a localized string similar to  van </summary>
        internal static string projecten_of {
            get { return ResourceManager.GetString("projecten_of"); }
        }
        
        /// <summary>Looks up a localized string similar to alle</summary>
        internal static string projecten_all {
            get { return ResourceManager.GetString("projecten_all"); }
        }
        
        /// <summary>Looks up a localized string similar to Alle projecten tegelijk verwijderen kan niet.</summary>
        internal static string projecten_deletenotall {
            get { return ResourceManager.GetString("projecten_deletenotall"); }
        }
        
        /// <summary>Looks up a localized string similar to Project </summary>
        internal static string projecten_delete1 {
            get { return ResourceManager.GetString("projecten_delete1"); }
        }
        
        /// <summary>Looks up a localized string similar to  en al zijn gegevens verwijderen?</summary>
        internal static string projecten_delete2 {
            get { return ResourceManager.GetString("projecten_delete2"); }
        }
        
        /// <summary>Looks up a localized string similar to Project verwijderen</summary>
        internal static string projecten_delete3 {
            get { return ResourceManager.GetString("projecten_delete3"); }
        }
        
        /// <summary>Looks up a localized string similar to  record(s) verwijderd.</summary>
        internal static string projecten_deleted {
            get { return ResourceManager.GetString("projecten_deleted"); }
        }
    }
}
