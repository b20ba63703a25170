using System.Data;

namespace IBVcommon
{
    public static class XmlConverter
    {
        /// <summary>Reads a DataSet, schema and rows, from an XML file; a missing file throws.</summary>
        public static DataSet ReadDataSetFromXml(string sBestand)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(sBestand);
            return ds;
        }
    }
}
