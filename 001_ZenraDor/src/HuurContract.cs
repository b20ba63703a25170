using System;

namespace ZenraDor
{
    /// <summary>
    /// Een huurcontract van een ruimte van een vastgoedobject.
    /// </summary>
    public class HuurContract
    {
        public string sVolgNr;
        public string sKlantCode;
        public string sObjectCode;
        public string sSubObjectCode;
        public string sRuimteNr = "";
        public string sRuimteOmschrijving;
        public string sHuurderNaam;
        public string sVerhuurderNaam;
        public int iHuurderCode;
        public int? iVerhuurderCode;
        public bool bBorgsom;
        public string sBorgBedrag;
        public string sVoorschot;
        public bool bBankgarantie;
        public string sBankgarantieBedrag;
        public string sBankgarantieNr;
        public DateTime dtmBeginDatum;
        /// <summary>De einddatum; null bij een contract voor onbepaalde tijd.</summary>
        public DateTime? dtmEindDatumN;
        /// <summary>Optieperiode en opzegtermijn in maanden.</summary>
        public int iOptiePeriode;
        public int iOpzegTermijn;
        public string sBetalingswijzeCode;
        public string sBetalingswijzeOmschrijving;
        public string sRekeningNr;
        public string sBedragPerMaand;
        public int DagenAlert;
        public string sContractCode;
        public string sIBANnr;
        public string sDocumentAttachmentFilePath;
        public bool bActief = true;
        /// <summary>De code van een particuliere huurder; leeg bij een huurder uit de relaties.</summary>
        public string sM225code_gebr;
        public string sM225_telefoon;
        public string sM225_gsm;

        public HuurContract()
        {
        }

        public HuurContract(VastgoedObject vgo)
        {
            sKlantCode = vgo.sKlantCode;
            sObjectCode = vgo.sObjectCode;
            sSubObjectCode = vgo.sSubObjectCode;
        }

        /// <summary>De einddatum; een contract voor onbepaalde tijd loopt tot DateTime.MaxValue.</summary>
        public DateTime dtmEindDatum
        {
            get { return dtmEindDatumN ?? DateTime.MaxValue.Date; }
        }

        public int DagenTotEindeContract
        {
            get { return (int)(dtmEindDatum - DateTime.Today).TotalDays; }
        }

        /// <summary>De laatste dag waarop het contract opgezegd kan worden: de einddatum min de opzegtermijn.</summary>
        public DateTime dtmEindOpzegTermijn
        {
            get { return dtmEindDatum.AddMonths(-iOpzegTermijn); }
        }

        /// <summary>Het aantal hele kalendermaanden van begin- tot einddatum.</summary>
        public int ContractduurInMaanden
        {
            get { return (dtmEindDatum.Year - dtmBeginDatum.Year) * 12 + dtmEindDatum.Month - dtmBeginDatum.Month; }
        }

        public bool HeeftPrivéHuurder
        {
            get { return !string.IsNullOrEmpty(sM225code_gebr); }
        }

        public HuurContract Clone()
        {
            return (HuurContract)MemberwiseClone();
        }
    }
}
