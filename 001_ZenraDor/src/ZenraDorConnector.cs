/*
 * Reads and writes one client's rental data through parameterized SQL on the inherited Commando,
 * Select and Modify. Each call opens its own connection, and the object and contract reads bind
 * sKlantCode as the first value, so it must be set beforehand. A contract is addressed by a
 * five-part key: Sleutel lists the columns and SleutelVan the values in the same order, and the
 * contract row, its remark row and its vhe links are selected, written and deleted under that key.
 */
using System.Data;

namespace ZenraDor
{
    /// <summary>
    /// De gegevens van de huurcontractenmodule: vastgoedobjecten, huurcontracten met de namen van
    /// huurder, verhuurder en betalingswijze, opmerkingen en vhe-koppelingen.
    /// </summary>
    public class ZenraDorConnector : DBConnector
    {
        public class GebruikersRechten
        {
            public bool MayReadWithAlert { get; set; }
        }

        public string sGebruiker { get; set; }
        /// <summary>
        /// Get-only and created with the connector, so it is never null; callers change its
        /// properties instead of replacing it.
        /// </summary>
        public GebruikersRechten gebruikersRechten { get; } = new GebruikersRechten();

        /// <summary>
        /// The aliases name the target fields. The client code is the only bound value, and rows
        /// come ordered by object and subobject.
        /// </summary>
        private const string ObjectenQuery =
            "SELECT klantcode AS sKlantCode, objectcode AS sObjectCode, subobjectcode AS sSubObjectCode, objectnaam AS sObjectNaam, " +
            "subobjectnaam AS sSubObjectNaam, adres AS sAdres, straatnr AS sStraatNr, straatnrext AS sStraatNrExt, " +
            "huisnrtoevoeging AS sHuisnrToevoeging, huisnraanduiding AS sHuisnrAanduiding, postcode AS sPostcode, plaats AS sPlaats, " +
            "buurt AS sBuurt, wijk AS sWijk, bouwjaar AS iBouwjaar, aantalvhe AS iAantalVhe, typevhe AS sTypeVhe, actief AS jActief, " +
            "m228code, m230code, m232code, m234code, m236code, i250code, i252code, eindeeconld AS sEindeEconLd, eindeexpl AS sEindeExpl, " +
            "pveniveau AS sPveNiveau, pverisico AS sPveRisico, datumlaatstewijziging AS sDatumLaatsteWijziging " +
            "FROM vgo_base WHERE klantcode = ? ORDER BY objectcode, subobjectcode";

        /// <summary>
        /// Left without ORDER BY so the overloads can append more filters first. The relations
        /// tenant is joined only when m225code is empty or null; otherwise the private-tenant join
        /// supplies the name and phone numbers.
        /// </summary>
        private const string ContractenQuery =
            "SELECT h.klantcode AS sKlantCode, h.objectcode AS sObjectCode, h.subobjectcode AS sSubObjectCode, h.volgnr AS sVolgNr, " +
            "h.ruimtenr AS sRuimtenr, h.ruimteomschrijving AS sRuimteOmschrijving, h.huurdercode AS iHuurderCode, h.m225code AS sM225code, " +
            "k.m225naam AS sHuurderStichting, p.naam AS sHuurderPersoon, p.telefoon AS sM225_telefoon, p.gsm AS sM225_gsm, " +
            "h.verhuurdercode AS sKenmerk1, v.m225naam AS sVerhuurderNaam, h.borgsom AS jBorgsom, h.borgbedrag AS sBorgbedrag, " +
            "h.voorschot AS sVoorschot, h.bankgarantie AS jBankgarantie, h.bankgarantiebedrag AS sBankgarantiebedrag, " +
            "h.bankgarantienr AS sBankgarantieNr, h.begindatum AS dBegindatum, h.einddatum AS dEinddatum, h.optieperiode AS iOptieperiode, " +
            "h.opzegtermijn AS iOpzegtermijn, h.betalingswijzecode AS sBetalingswijzeCode, b.m219omsc AS sBetalingswijzeOmschrijving, " +
            "h.rekeningnr AS sRekeningNr, h.bedragpermaand AS sBedragPerMaand, h.contractcode AS sContractcode, h.ibannr AS sIBANnr, " +
            "h.bestand AS sBestand, h.deleted AS jDeleted " +
            "FROM huurcontract h " +
            "LEFT JOIN xbas_klant k ON k.m225id = h.huurdercode AND (h.m225code IS NULL OR h.m225code = '') " +
            "LEFT JOIN prive_huurder p ON p.klantcode = h.klantcode AND p.code = h.m225code " +
            "LEFT JOIN xbas_klant v ON v.m225id = h.verhuurdercode " +
            "LEFT JOIN XBasBetalingswijze b ON b.m225crel = h.klantcode AND b.m225id = h.betalingswijzecode " +
            "WHERE h.klantcode = ?";

        /// <summary>
        /// Five placeholders in the order client, object, subobject, room, sequence number,
        /// matching SleutelVan.
        /// </summary>
        private const string Sleutel = " WHERE klantcode = ? AND objectcode = ? AND subobjectcode = ? AND ruimtenr = ? AND volgnr = ?";

        public DataTable VastgoedObjectenPlusSubObjectNaam()
        {
            return Select(Commando(ObjectenQuery, sKlantCode));
        }

        public DataTable HuurContractenPlusNamen()
        {
            return Select(Commando(ContractenQuery + " ORDER BY h.objectcode, h.subobjectcode, h.volgnr", sKlantCode));
        }

        /// <summary>
        /// Values bind in placeholder order: the client code from ContractenQuery, then the object
        /// and subobject codes of the appended filter.
        /// </summary>
        public DataTable HuurContractenPlusNamen(VastgoedObject vgo)
        {
            return Select(Commando(ContractenQuery + " AND h.objectcode = ? AND h.subobjectcode = ? ORDER BY h.volgnr",
                sKlantCode, vgo.sObjectCode, vgo.sSubObjectCode));
        }

        /// <summary>
        /// A null room number becomes "", so a contract without a room still binds a value to the
        /// ruimtenr placeholder.
        /// </summary>
        private static object[] SleutelVan(HuurContract c)
        {
            return new object[] { c.sKlantCode, c.sObjectCode, c.sSubObjectCode, c.sRuimteNr ?? "", c.sVolgNr };
        }

        public DataTable SelectContract(HuurContract c)
        {
            return Select(Commando("SELECT * FROM huurcontract" + Sleutel, SleutelVan(c)));
        }

        /// <summary>Werkt het contract bij onder zijn sleutel, of voegt het toe als het er nog niet is.</summary>
        public void UpsertContract(HuurContract c)
        {
            // Twenty-one values in the order of the placeholders in velden. Flags become "j" or
            // "n", and deleted takes the opposite of bActief, so an active contract writes "n". A
            // missing landlord code or end date binds null.
            object[] waarden = {
                c.iHuurderCode, c.sM225code_gebr, c.iVerhuurderCode?.ToString(), c.bBorgsom ? "j" : "n", c.sBorgBedrag, c.sVoorschot,
                c.bBankgarantie ? "j" : "n", c.sBankgarantieBedrag, c.sBankgarantieNr, c.dtmBeginDatum.Date, c.dtmEindDatumN?.Date,
                c.iOptiePeriode, c.iOpzegTermijn, c.sBetalingswijzeCode, c.sRekeningNr, c.sBedragPerMaand, c.sContractCode, c.sIBANnr,
                c.sDocumentAttachmentFilePath, c.bActief ? "n" : "j", c.sRuimteOmschrijving };
            const string velden = "huurdercode = ?, m225code = ?, verhuurdercode = ?, borgsom = ?, borgbedrag = ?, voorschot = ?, " +
                "bankgarantie = ?, bankgarantiebedrag = ?, bankgarantienr = ?, begindatum = ?, einddatum = ?, optieperiode = ?, " +
                "opzegtermijn = ?, betalingswijzecode = ?, rekeningnr = ?, bedragpermaand = ?, contractcode = ?, ibannr = ?, " +
                "bestand = ?, deleted = ?, ruimteomschrijving = ?";
            // Twenty-six slots: the 21 field values followed by the 5 key values, so one array
            // serves both statements.
            object[] update = new object[waarden.Length + 5];
            waarden.CopyTo(update, 0);
            SleutelVan(c).CopyTo(update, waarden.Length);
            // Modify returns the affected row count. Zero means no row exists under the key, and
            // the same array then feeds the insert, whose trailing key columns follow Sleutel
            // order.
            if (Modify(Commando("UPDATE huurcontract SET " + velden + Sleutel, update)) == 0)
                Modify(Commando("INSERT INTO huurcontract SET " + velden + ", klantcode = ?, objectcode = ?, subobjectcode = ?, ruimtenr = ?, volgnr = ?", update));
        }

        public void DeleteContract(HuurContract c)
        {
            Modify(Commando("DELETE FROM huurcontract" + Sleutel, SleutelVan(c)));
        }

        /// <summary>De opmerkingen van het contract; regeleinden staan opgeslagen als "[Cr]".</summary>
        public string SelectOpmerkingen(HuurContract c)
        {
            // Reads only the first row; UpsertOpmerkingen keeps one row per key by deleting before
            // it inserts.
            DataTable dt = Select(Commando("SELECT opmerking FROM contract_opmerking" + Sleutel, SleutelVan(c)));
            // No row gives ""; the text comes back with its "[Cr]" markers unchanged.
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
        }

        public void UpsertOpmerkingen(HuurContract c, string sOpmerkingen)
        {
            DeleteOpmerkingen(c);
            object[] waarden = new object[6];
            SleutelVan(c).CopyTo(waarden, 0);
            // Null becomes "", and each CRLF is stored as "[Cr]", so "a\r\nb" is saved as
            // "a[Cr]b". A lone "\n" stays as it is.
            waarden[5] = (sOpmerkingen ?? "").Replace("\r\n", "[Cr]");
            Modify(Commando("INSERT INTO contract_opmerking (klantcode, objectcode, subobjectcode, ruimtenr, volgnr, opmerking) VALUES (?, ?, ?, ?, ?, ?)", waarden));
        }

        public void DeleteOpmerkingen(HuurContract c)
        {
            Modify(Commando("DELETE FROM contract_opmerking" + Sleutel, SleutelVan(c)));
        }

        public void DeleteVheKoppelingen(HuurContract c)
        {
            // Column names differ in case, but the key values bind in the same five-part order.
            Modify(Commando("DELETE FROM Trans_Vhe WHERE KlantCode = ? AND ObjectCode = ? AND SubObjectCode = ? AND RuimteNr = ? AND VolgNr = ?", SleutelVan(c)));
        }
    }
}
