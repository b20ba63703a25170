namespace cynefen.commands
{
    /// <summary>
    /// The data access of the planning module for one administration (sI400). Of this class only
    /// its connection, its customer code and the type clIndexering are used in the sources.
    /// </summary>
    public class sqlcommands
    {
        public string sConnection { get; set; }
        public string sI400 { get; set; }

        /// <summary>An indexing run of the planning; of it only its type is used.</summary>
        public class clIndexering
        {
        }
    }
}
