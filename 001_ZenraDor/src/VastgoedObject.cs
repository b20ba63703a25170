/*
 * Holds one object/subobject pair with its address, policy fields and contract list. The display
 * controls read these fields, and the statistics, option and notice panels flatten contracten
 * across several objects.
 */
using System.Collections.Generic;

namespace ZenraDor
{
    /// <summary>
    /// Een vastgoedobject (object met subobject) met zijn huurcontracten, zoals PropertyLoader het vult.
    /// </summary>
    public class VastgoedObject
    {
        public string sKlantCode;
        public string sObjectCode;
        public string sSubObjectCode;
        public string sObjectNaam;
        public string sSubObjectNaam;
        public string sAdres;
        public string sHuisnummer;
        public string sPostcode;
        public string sPlaats;
        public string sBuurt;
        public string sWijk;
        public string sTypeVhe;
        public string m228code;
        public string m230code;
        public string m232code;
        public string m234code;
        public string m236code;
        public string i250code;
        public string i252code;
        public string sEindeEconLd;
        public string sEindeExpl;
        public string sPveNiveau;
        public string sPveRisico;
        public string sDatumLaatsteWijziging;
        /// <summary>
        /// Short, so building years must fit in 16 bits.
        /// </summary>
        public short iBouwjaar;
        public int iAantalVhe;
        public bool bActief;
        /// <summary>
        /// Starts as an empty list so that a new object flattens to no contracts instead of
        /// failing. HasContracten still checks for null because the field is public and can be
        /// reassigned.
        /// </summary>
        public List<HuurContract> contracten = new List<HuurContract>();

        /// <summary>
        /// A read-only view of bActief.
        /// </summary>
        public bool IsActief
        {
            get { return bActief; }
        }

        public bool HasContracten
        {
            get { return contracten != null && contracten.Count > 0; }
        }
    }
}
