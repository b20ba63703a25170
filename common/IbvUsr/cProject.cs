namespace IbvUsr
{
    /// <summary>
    /// The chosen project and its settings.
    /// </summary>
    public class cProject
    {
        public string sProject { get; set; }
        /// <summary>Whether the project may be changed.</summary>
        public bool bMuteer { get; set; }
        public bool bNen { get; set; }
        public string sDatum { get; set; }
        public string sDecimal { get; set; }
        public string sFileLogo { get; set; }
        public string sMapFoto { get; set; }
        public string sMapRep { get; set; }
        public string sI500 { get; set; }
        public string sI600 { get; set; }
    }
}
