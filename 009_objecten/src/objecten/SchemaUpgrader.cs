using Gdbc;

namespace objecten
{
    /// <summary>
    /// Brings the register's tables up to date when LoadItems finds a column (cd) or a table (cc)
    /// missing. Of this class only its calls are known.
    /// </summary>
    public class SchemaUpgrader
    {
        public GenericDbConnector bkj { get; set; }

        public void cd()
        {
            // Body missing from the delivered source.
        }

        public void cc()
        {
            // Body missing from the delivered source.
        }
    }
}
