using System.Data;

namespace IbvUsr
{
    /// <summary>
    /// The logged-in user, as the login fills it and the shell hands it to the modules.
    /// </summary>
    public class User
    {
        public string sUsrName { get; set; }
        /// <summary>The user's session id.</summary>
        public int iUsrId { get; set; }
        public string sMuteren { get; set; }
        public string sNiveau { get; set; }
        public string sMeerklant { get; set; }
        public string sPrjCode { get; set; }
        public string sWWCynefen { get; set; }
        public string sConceptCynefen { get; set; }
        /// <summary>The user's permissions, one row per routine.</summary>
        public DataTable dtUsrPerm { get; set; }
    }
}
