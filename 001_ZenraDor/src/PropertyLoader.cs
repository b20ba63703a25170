/*
 * Turns DataTables returned by the connector into lists of VastgoedObject and HuurContract, with
 * one mapper for each row type. The constructor stores the connector and loads the alert period
 * right away, because MapContract copies AlertPeriod into every contract it builds.
 * LoadPropertiesWithContracts loads all properties and all contracts, then attaches contracts to
 * properties in memory by object and sub-object code. If the alert period lookup fails,
 * AlertPeriod stays at its default of 3.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace ZenraDor
{
    /// <summary>
    /// Dienst is "dun" tool class voor het bruikbaar maken van de ZenraDor class aan de logica voor huurlabel
    /// </summary>
    class PropertyLoader
    {
        /// <summary>
        /// Set only in the constructor and used by every load method and by LoadAlertPeriod.
        /// </summary>
        ZenraDorConnector connector;

        /// <summary>
        /// op hoeveel dagen voor het einde van een huurcontract gewaarschuwd moet worden
        /// </summary>
        public int AlertPeriod
        {
            get
            {
                return this.alertPeriod;
            }
            set
            {
                // Any value of 1 or less, including zero and negatives, is stored as 1. For
                // example, setting 0 gives 1 and setting 5 gives 5.
                if (value > 1)
                    this.alertPeriod = value;
                else
                    this.alertPeriod = 1;
            }
        }

        /// <summary>
        /// eigen richtlijn voor alert months
        /// </summary>
        private int alertPeriod = 3;

        /// <summary>
        /// Dienst verbindt de ZenraDor met de sql
        /// </summary>
        public PropertyLoader(ZenraDorConnector c)
        {
            this.connector = c;
            // Must run after the connector is assigned, because the query reads
            // connector.sKlantCode. Contracts mapped later pick up the result through DagenAlert.
            this.LoadAlertPeriod();
        }

        /// <summary>
        /// Maakt een vastgoedobject (incl. huurcontracten) lijst aan na een ZenraDor aanroep
        /// </summary>
        /// <returns>inclusief huurcontracten</returns>
        public List<VastgoedObject> LoadPropertiesWithContracts()
        {
            // MapProperty gives each property a fresh empty contracten list, so the Add below
            // never hits a null list.
            List<VastgoedObject> vObjectenLijst = this.LoadProperties();

            //huurcontracten
            List<HuurContract> lhc = this.LoadAllContracts();
            // Compares every property with every contract, so the cost is properties times
            // contracts. A contract that matches no property is dropped, and one whose codes match
            // several property rows is added to each of them. Both codes are trimmed in the
            // mappers and compared with ordinal, case-sensitive string equality.
            foreach (VastgoedObject v in vObjectenLijst)
            {
                foreach (HuurContract hc in lhc)
                {
                    if (hc.sObjectCode == v.sObjectCode && hc.sSubObjectCode == v.sSubObjectCode)
                        v.contracten.Add(hc);
                    }
            }
            return vObjectenLijst;
        }

        /// <summary>
        /// Vult 1 of meerdere vastgoedobjecten (Zonder huurcontracten) 
        /// </summary>
        /// <returns></returns>
        public List<VastgoedObject> LoadProperties()
        {
            List<VastgoedObject> vObjectenLijst = new List<VastgoedObject>();

            //vastgoedobjecten
           System.Data.DataTable dataTbl = connector.VastgoedObjectenPlusSubObjectNaam();
            // An empty table gives an empty list.
            foreach (DataRow dataRw in dataTbl.Rows)
            {
                //vastgoedobjecten lijst
                vObjectenLijst.Add(this.MapProperty(dataRw));
            }
            return vObjectenLijst;
        }

        /// <summary>
        /// Vult 1 of meerdere huurcontracten voor een c-vastgoedobject 
        /// </summary>
        /// <returns>c is een vastgoedobject</returns>
        public List<HuurContract> LoadContracts(VastgoedObject c)
        {
            List<HuurContract> lhc = new List<HuurContract>();
            DataTable dataTbl = connector.HuurContractenPlusNamen(c);
            foreach (DataRow dataRw in dataTbl.Rows)
            {
                lhc.Add(this.MapContract(dataRw));
            }
            return lhc;
        }

        /// <summary>
        /// Vult 1 of meerdere huurcontracten 
        /// </summary>
        /// <returns>alle</returns>
        public List<HuurContract> LoadAllContracts()
        {
            List<HuurContract> lhc = new List<HuurContract>();
            // Uses the same mapping as LoadContracts but with no per-property filter.
            // LoadPropertiesWithContracts relies on this and does the matching itself.
            DataTable dataTbl = connector.HuurContractenPlusNamen();
            foreach (DataRow dataRw in dataTbl.Rows)
            {
                lhc.Add(this.MapContract(dataRw));
            }
            return lhc;
        }

        /// <summary>
        /// Vult object 
        /// </summary>
        /// <returns>r is een vastgoedobject</returns>
        public VastgoedObject MapProperty(DataRow r)
        {
            // Each text column goes through ToString().Trim(), so a DBNull column becomes an empty
            // string. The house number joins sStraatNr and sStraatNrExt with no separator. If
            // toevoeging or aanduiding is non-empty, a hyphen and both values are appended, so
            // "12" and "a" with toevoeging "bis" give "12a-bis".
            VastgoedObject vObject = new VastgoedObject
            {
                sKlantCode = r["sKlantCode"].ToString().Trim(),
                sObjectCode = r["sObjectCode"].ToString().Trim(),
                sSubObjectCode = r["sSubObjectCode"].ToString().Trim(),
                sObjectNaam = r["sObjectNaam"].ToString().Trim(),
                sAdres = r["sAdres"].ToString().Trim(),
                sHuisnummer = r["sStraatNr"].ToString().Trim() + r["sStraatNrExt"].ToString().Trim(),
                sPostcode = r["sPostcode"].ToString().Trim(),
                sPlaats = r["sPlaats"].ToString().Trim(),
                sBuurt = r["sBuurt"].ToString().Trim(),
                sWijk = r["sWijk"].ToString().Trim()
            };
            // The (short) cast is an unboxing, so it only succeeds when the column value is boxed
            // as a short. When the column is empty, iBouwjaar keeps its default.
            if (!String.IsNullOrEmpty(r["iBouwjaar"].ToString().Trim()))
                vObject.iBouwjaar = (short)(r["iBouwjaar"]);
            //toevoegen eventueel toevoeging
            if (r["sHuisnrToevoeging"].ToString().Trim() != "" || r["sHuisnrAanduiding"].ToString().Trim() != "")
                vObject.sHuisnummer = vObject.sHuisnummer + "-" + r["sHuisnrToevoeging"].ToString().Trim() + r["sHuisnrAanduiding"].ToString().Trim();
            // Same pattern as iBouwjaar, but the cast unboxes to int, so the value must be boxed
            // as an int.
            if (!String.IsNullOrEmpty(r["iAantalVhe"].ToString().Trim()))
                vObject.iAantalVhe = (int)(r["iAantalVhe"]);  
            vObject.sTypeVhe = r["sTypeVhe"].ToString().Trim();
            // True only for "j" after lowercasing, so "J" also counts. Empty or any other value
            // gives false.
            vObject.bActief = r["jActief"].ToString().Trim().ToLower() == "j";
            vObject.sSubObjectNaam = r["sSubObjectNaam"].ToString().Trim();
            vObject.m228code = r["m228code"].ToString().Trim();
            vObject.m230code = r["m230code"].ToString().Trim();
            vObject.m232code = r["m232code"].ToString().Trim();
            vObject.m234code = r["m234code"].ToString().Trim();
            vObject.m236code = r["m236code"].ToString().Trim();
            vObject.i250code = r["i250code"].ToString().Trim();
            vObject.i252code = r["i252code"].ToString().Trim();
            vObject.sEindeEconLd = r["sEindeEconLd"].ToString().Trim();
            vObject.sEindeExpl = r["sEindeExpl"].ToString().Trim();
            vObject.sPveNiveau = r["sPveNiveau"].ToString().Trim();
            vObject.sPveRisico = r["sPveRisico"].ToString().Trim();
            vObject.sDatumLaatsteWijziging = r["sDatumLaatsteWijziging"].ToString().Trim();
            // Starts empty so that LoadPropertiesWithContracts can add matching contracts.
            vObject.contracten = new List<HuurContract>();
            return vObject;
        }

        /// <summary>
        /// Vult object 
        /// </summary>
        /// <returns>r is een huurcontract</returns>
        public HuurContract MapContract(DataRow r)
        {
            // Text columns follow the same ToString().Trim() rule as MapProperty, so DBNull
            // becomes an empty string.
            HuurContract cHuurContract = new HuurContract
            {
                sVolgNr = r["sVolgNr"].ToString().Trim(),
                sKlantCode = r["sKlantCode"].ToString().Trim(),
                sObjectCode = r["sObjectCode"].ToString().Trim(),
                sSubObjectCode = r["sSubObjectCode"].ToString().Trim(),
                sRuimteNr = r["sRuimtenr"].ToString().Trim(),
                sRuimteOmschrijving = r["sRuimteOmschrijving"].ToString().Trim()
            };
            // The foundation name wins whenever it is not DBNull, even when it is an empty string.
            // Only a DBNull value falls back to the person name.
            if (r["sHuurderStichting"] != System.DBNull.Value)
                cHuurContract.sHuurderNaam = r["sHuurderStichting"].ToString().Trim();
            else
                cHuurContract.sHuurderNaam = r["sHuurderPersoon"].ToString().Trim();
            // Unlike the other columns, this value is not trimmed before the emptiness check, and
            // the cast needs a boxed int.
            if (!String.IsNullOrEmpty(r["iHuurderCode"].ToString()))
                cHuurContract.iHuurderCode = (int)(r["iHuurderCode"]);
            cHuurContract.sVerhuurderNaam = r["sVerhuurderNaam"].ToString().Trim();

            int n;
            // A non-numeric or empty sKenmerk1 gives null instead of throwing. For example, "123"
            // gives 123 and "abc" gives null.
            cHuurContract.iVerhuurderCode = Int32.TryParse(r["sKenmerk1"].ToString(), out n) ? (int?)n : null;
                

            // Unlike bActief in MapProperty, this comparison is case-sensitive, so only a
            // lowercase "j" gives true. The same holds for bBankgarantie.
            cHuurContract.bBorgsom = r["jBorgsom"].ToString().Trim() == "j";
            cHuurContract.sBorgBedrag = r["sBorgbedrag"].ToString().Trim();
            cHuurContract.sVoorschot = r["sVoorschot"].ToString().Trim();
            cHuurContract.bBankgarantie = r["jBankgarantie"].ToString().Trim() == "j";
            cHuurContract.sBankgarantieBedrag = r["sBankgarantiebedrag"].ToString().Trim();
            cHuurContract.sBankgarantieNr = r["sBankgarantieNr"].ToString().Trim();
            // A missing begin date becomes today's date. The value is round-tripped through
            // ToString and DateTime.Parse, so it depends on the current culture.
            if (r["dBegindatum"] != System.DBNull.Value)
                cHuurContract.dtmBeginDatum = DateTime.Parse(r["dBegindatum"].ToString());
            else
                cHuurContract.dtmBeginDatum = DateTime.Today;
            // A missing end date stays null rather than getting a default.
            if (r["dEinddatum"] != System.DBNull.Value)
                cHuurContract.dtmEindDatumN = DateTime.Parse(r["dEinddatum"].ToString());
            else
                cHuurContract.dtmEindDatumN = null;
            // The option period needs a boxed int. The notice period uses Convert.ToInt32, which
            // also accepts other numeric types. When either column is DBNull, that field keeps its
            // default.
            if (r["iOptieperiode"] != System.DBNull.Value)
                cHuurContract.iOptiePeriode = (int)r["iOptieperiode"];
            if (r["iOpzegtermijn"] != System.DBNull.Value)
                cHuurContract.iOpzegTermijn = Convert.ToInt32(r["iOpzegtermijn"]);
            cHuurContract.sBetalingswijzeCode = r["sBetalingswijzeCode"].ToString().Trim();
            cHuurContract.sBetalingswijzeOmschrijving = r["sBetalingswijzeOmschrijving"].ToString().Trim();
            cHuurContract.sRekeningNr = r["sRekeningNr"].ToString().Trim();
            cHuurContract.sBedragPerMaand = r["sBedragPerMaand"].ToString().Trim();
            // The value is copied when the contract is mapped, so a later change to AlertPeriod
            // does not reach contracts that were already loaded.
            cHuurContract.DagenAlert = this.AlertPeriod;
            cHuurContract.sContractCode = r["sContractcode"].ToString().Trim();
            cHuurContract.sIBANnr = r["sIBANnr"].ToString().Trim();
            cHuurContract.sDocumentAttachmentFilePath = r["sBestand"].ToString().Trim();
            // Inverted: a contract is active unless jDeleted is exactly "j".
            cHuurContract.bActief = r["jDeleted"].ToString().Trim() != "j";
            cHuurContract.sM225code_gebr = r["sM225code"].ToString().Trim(); 
            cHuurContract.sM225_telefoon = r["sM225_telefoon"].ToString().Trim();
            cHuurContract.sM225_gsm = r["sM225_gsm"].ToString().Trim();
            return cHuurContract;
        }

        /// <summary>
        /// zoeken naar AlertPeriod in Sql voor deze klant
        /// </summary>
        public void LoadAlertPeriod()
        {
            // Single quotes in the customer code are doubled so that they stay inside the string
            // literal. A null customer code becomes an empty string.
            String query = "SELECT * FROM StamLijnen WHERE sklantCode = '" + (this.connector.sKlantCode ?? "").Replace("'", "''") + "' and sCode = 'VCALMON'";
            // Any failure, such as no rows, a non-numeric value or an error in the query, is
            // swallowed, and AlertPeriod keeps its current value, which is initially 3.
            try
            {
                // Reads the first column of the first row and divides it by 3 using integer
                // division. For example, 10 gives 3, while 2 gives 0, which the setter raises to
                // 1.
                this.AlertPeriod = int.Parse(connector.SelectQuery(query).Rows[0][0].ToString()) / 3;
            }
            catch (Exception)
            {
                //niets
            }
        }
    }
}
