using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;


namespace ixrotia
{
    public class classes
    {
         /// <summary>
         /// The outer class holds no state, so the empty constructor only makes it instantiable,
         /// while PrintoutOptions can be created on its own as classes.PrintoutOptions.
         /// </summary>
         public classes()
        {
            
        }
        public class PrintoutOptions
        {
            public int iReport;            
            public bool bIndex;           
            public bool bMinimum;
            public string sOnderlegger { get; set; }

            /// <summary>
            /// Each year default reads the clock when an instance is created, so this is one past
            /// the current year at that moment rather than a fixed number.
            /// </summary>
            public int iStartjaar = System.DateTime.Now.Year + 1;//jaar dat je wilt uitrekenen
            public bool bOpslagen;
            public bool bZichtbaar = true;
            public bool IncludeVat;
            public bool bPresent;
            public string sMinimum = "";
            /// <summary>
            /// Defaults to the year of creation, one below iStartjaar and iJaarplan.
            /// </summary>
            public int iPrijspeilJaar = System.DateTime.Now.Year;
            public int iAantaljr = 20;
            public int iJaarplan = System.DateTime.Now.Year+1;
            public int iJaar20=20;
            public int iJaar50=50;
            public int SecondaryYears=10;            
            public bool bNulRegels;            
            public double dIndex=0;
            public bool bReservering;
            public bool bSeperated;
            public bool bAanvullend;
            public bool bSloopCyclus;
        
              
        }



    }
}
