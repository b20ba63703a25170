namespace objecten
{
    /// <summary>
    /// The register's options, for a customer (FilterValue) and connection. Of this class only its
    /// call is known.
    /// </summary>
    public class OptionsDialog
    {
        public void oe(string filterValue, string connection)
        {
            // Body missing from the delivered source.
        }
    }
}
