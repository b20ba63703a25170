/*
 * Nests two settings holders inside the outer class classes. MultiYearExport carries options as
 * public fields with defaults, some of them computed from the clock when the object is
 * constructed. clMeerjaren carries its settings as private fields behind get/set properties and
 * stores its flags as int rather than bool. Neither type validates values or links one field to
 * another.
 */
using System;



using System.Data.OleDb;

using System.Data.SqlClient;


using System.Security;

using System.Windows.Forms;



namespace cynefen

{
	public class classes

	{

		public class MultiYearExport

		{

			/// <summary>
			/// Fields with no initializer take the C# defaults: false for the bools and 0 for
			/// iReport and dIndex.
			/// </summary>
			public int iReport;
			public bool bIndex;
			public bool bMinimum;
			public bool bOpslagen;
			public bool UseVat;
			public bool bPresent;
			public double dIndex;
			/// <summary>
			/// These initializers run on every construction and read the local clock. If the
			/// current year is Y, iStartjaar and iJaarplan start at Y + 1 and iPrijspeilJaar at Y,
			/// so objects made on either side of New Year get different defaults.
			/// </summary>
			public int iStartjaar = System.DateTime.Now.Year + 1;
			public bool bZichtbaar = true;
			/// <summary>
			/// It starts as an empty string rather than null, so string operations on it don't need
			/// a null check.
			/// </summary>
			public string sMinimum = "";
			public int iPrijspeilJaar = System.DateTime.Now.Year;
			/// <summary>
			/// These fixed defaults are not checked against each other or against the year fields.
			/// </summary>
			public int iAantaljr = 20;
			public int iJaarplan = System.DateTime.Now.Year + 1;
			public int iJaar20 = 20;
			public int iJaar50 = 50;
			public int YearB = 10;
			public bool bNulRegels;
			public bool bReservering;
			public bool bSeperated;
			public bool bAanvullend;
			public bool bSloopCyclus;
			
		}

		// zetten en halen van mjop-tabelgegevens
		public class clMeerjaren
		{
			/// <summary>
			/// Every backing field starts at 0 until set, including the flag-like ints. No property
			/// checks a range, so any int, including a negative one, is accepted.
			/// </summary>
			private int			_startjaar;
			private int			_aantal20;
			private int			_aantal50;
			private int			_herkenbaar;
			private int			_nulregels;
			private int			_reservering;
			private int			_vat;
			private int			_opslag;
			private int			_index;
			/// <summary>
			/// Only _percentage and _bedrag are double. The rest, including _minbedrag, are int, so
			/// a fractional amount needs an explicit cast before it is assigned to minbedrag.
			/// </summary>
			private double  	_percentage;
			private int			_prijspeil;
			private int    		_minbedrag;
			private double		_bedrag;
			private int     	_sloopcyclus;
			private int     	_apart;
			private int			_aanvullend;	
			private int			_jaarplan;
			private int			_filter;
			private int			_pvenw;
			private int			_maatobject;

			public int startjaar
			{
				get			{ return (_startjaar);}
				set			{ _startjaar=value;}
			}

			public int aantal20
			{
				get			{ return (_aantal20);}
				set			{ _aantal20=value;}
			}

			public int aantal50
			{
				get			{ return (_aantal50);}
				set			{ _aantal50=value;}
			}

			public int herkenbaar
			{
				get			{ return (_herkenbaar);}
				set			{ _herkenbaar=value;}
			}

			public int nulregels
			{
				get			{ return (_nulregels);}
				set			{ _nulregels=value;}
			}

			public int reservering
			{
				get			{ return (_reservering);}
				set			{ _reservering=value;}
			}
			
			public int Vat
			{
				get			{ return (_vat);}
				set			{ _vat=value;}
			}

			public int opslag
			{
				get			{ return (_opslag);}
				set			{ _opslag=value;}
			}

			/// <summary>
			/// This is an ordinary int property that happens to be named index, not an indexer. It
			/// is read as obj.index, not obj[i].
			/// </summary>
			public int index
			{
				get			{ return (_index);}
				set			{ _index=value;}
			}

			public double percentage
			{
				get			{ return (_percentage);}
				set			{ _percentage=value;}
			}

			public int prijspeil
			{
				get			{ return (_prijspeil);}
				set			{ _prijspeil=value;}
			}
			
			public int minbedrag
			{
				get			{ return (_minbedrag);}
				set			{ _minbedrag=value;}
			}

			public double bedrag
			{
				get			{ return (_bedrag);}
				set			{ _bedrag=value;}
			}

			public int sloopcyclus
			{
				get			{ return (_sloopcyclus);}
				set			{ _sloopcyclus=value;}
			}

			public int apart
			{
				get			{ return (_apart);}
				set			{ _apart=value;}
			}


			public int aanvullend
			{
				get			{ return (_aanvullend);}
				set			{ _aanvullend=value;}
			}
		
			public int jaarplan
			{
				get			{ return (_jaarplan);}
				set			{ _jaarplan=value;}
			}
			public int filter
			{
				get			{ return (_filter);}
				set			{ _filter=value;}
			}

			public int Pvenw
			{
				get			{ return (_pvenw);}
				set			{ _pvenw=value;}
			}
			public int maatobject
			{
				get			{ return (_maatobject);}
				set			{ _maatobject=value;}
			}
		}
	}
}
