/*
 * Defines plain data carriers for chart output. clCharts holds a single int array, and clSmall
 * describes one chart: labels, values and arrays of YearlySeries, _CmScore and _CmPrio entries,
 * each pairing a name with a number series. No class here computes or checks anything. Each
 * property reads or writes its field directly, so every array starts null and is shared by
 * reference with whoever assigned it.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security;
using System.Windows.Forms;


namespace cynefen
{
	public class clCharts
	{
		// array die aangeeft welke grafieken in welke volgorde moeten worden getoond
		private int[] showCharts;
		/// <summary>
		/// The empty constructor leaves showCharts null. Anyone reading iShowCharts must handle
		/// null until it is assigned.
		/// </summary>
		public clCharts(){}
		public int[] iShowCharts
		{
			get 
			{
				return (showCharts);
			}
			set
			{
				showCharts=value;
			}
		
		}
	}
	public class clSmall
	{
		private string chartId;
		public string idChart
		{
			get { return (chartId); }
			set { chartId = value; }
		}
		private string titel;
		public string sTitel
		{
			get { return (titel); }
			set { titel = value; }
		}

		/// <summary>
		/// Nothing keeps XValues and YValues the same length. Code that pairs them by index must
		/// bound the loop by the shorter array.
		/// </summary>
		private string[] xValues;
		public string[] XValues
		{
			get { return (xValues); }
			set { xValues = value; }
		}
		private double[] yValues;
		public double[] YValues
		{
			get { return (yValues); }
			set { yValues = value; }
		}

		private int grafiek;
		public int iGrafiek
		{
			get { return (grafiek); }
			set { grafiek = value; }
		}
		private string chartType;
		public string sType
		{
			get { return (chartType); }
			set { chartType = value; }
		}
		private YearlySeries[] years;
		public YearlySeries[] TYear
		{
			get { return (years); }
			set { years = value; }
		}

		private _CmScore[] scores;
		public _CmScore[] dScore
		{
			get { return (scores); }
			set { scores = value; }
		}
		private _CmPrio[] priorities;
		public _CmPrio[] iPrio
		{
			get { return priorities; }
			set { priorities = value; }
		}



	}
	/// <summary>
	/// The array iScore and the single value dScore are independent. Nothing here derives one from
	/// the other, so both must be set if both are read.
	/// </summary>
	public class _CmScore
	{
		private string name;
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		private double[] scores;
		public double[] iScore
		{
			get { return scores; }
			set { scores = value; }
		}
		private double score;
		public double dScore
		{
			get { return score; }
			set { score = value; }
		}


	}

	public class YearlySeries
	{
		private string name;
		public string Name
		{
			get { return (name); }
			set { name = value; }
		}
		private double[] years;
		public double[] dYear
		{
			get { return (years); }
			set { years = value; }
		}
		/// <summary>
		/// iStart is kept apart from dYear and is not checked against the array's length.
		/// </summary>
		private int start;
		public int iStart
		{
			get { return (start); }
			set { start = value; }
		}
		

	}

	public class _CmPrio
	{
		private string name;
		public string Name
		{
			get { return (name); }
			set { name = value; }
		}
		/// <summary>
		/// Unlike _CmScore, these scores are int, so fractional values must be converted by the
		/// caller before they are stored.
		/// </summary>
		private int[] scores;
		public int[] iScore
		{
			get { return (scores); }
			set { scores = value; }
		}
	}


}
