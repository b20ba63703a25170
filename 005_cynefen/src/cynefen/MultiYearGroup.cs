/*
 * Holds one group's values as a plain mutable record. Each private field is exposed unchanged
 * through a get/set property, with no checks and no derived state.
 */
using System.Data.OleDb;

using System.Data.SqlClient;


using System.Security;

using System.Windows.Forms;



namespace cynefen

{
	public class MultiYearGroup
	{
		private int start;
		public int iStart
		{
			get { return (start); }
			set { start = value; }
		}
		private string groep; // soort OW-groep
		public string sGroep
		{
			get { return (groep); }
			set { groep = value; }
		}
		private string code;// code
		public string sCode
		{
			get { return (code); }
			set { code = value; }
		}
		private int bedrag;
		public int iBedrag
		{
			get { return (bedrag); }
			set { bedrag = value; }
		}
		/// <summary>
		/// The array is stored by reference. A caller that assigns an array and later changes it
		/// also changes this object's values. It stays null until it is set.
		/// </summary>
		private int[] jaarBedrag;
		public int[] iJaarBedrag
		{
			get { return (jaarBedrag); }
			set { jaarBedrag = value; }
		}
	}

}
