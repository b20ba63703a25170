namespace IbvUsr
{
    /// <summary>
    /// One selected object, by its code (i600) and sub-code (i500), as the modules hand the selection on.
    /// </summary>
    public class clObject
    {
        public string sI600 { get; set; }
        public string sI500 { get; set; }
    }
}
