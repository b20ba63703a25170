-- The plainest schema of the tables that the code's visible SQL uses, for MariaDB standing in for
-- Informix. Only the columns the SQL names. Safe to run twice.

CREATE TABLE IF NOT EXISTS m218 (
    i400code VARCHAR(20),
    i200nr INT,
    i202nr INT,
    t202code VARCHAR(20),
    m260code VARCHAR(20),
    fysnaam VARCHAR(80)
);

-- 004 mjon2planon: objects, maintenance cards and their activities, with the lookups of the export.
CREATE TABLE IF NOT EXISTS i600 (
    i400code VARCHAR(20),
    code VARCHAR(20),
    i500code VARCHAR(20),
    naam VARCHAR(80),
    actief CHAR(1)
);

CREATE TABLE IF NOT EXISTS m700 (
    i400code VARCHAR(20),
    i600code VARCHAR(20),
    i500code VARCHAR(20),
    nummer INT,
    actief CHAR(1)
);

CREATE TABLE IF NOT EXISTS m720 (
    i400code VARCHAR(20),
    i600code VARCHAR(20),
    i500code VARCHAR(20),
    m700nr INT,
    i640nr INT,
    i200nr INT,
    i202nr INT,
    t202code VARCHAR(20),
    spnr INT,
    m260code VARCHAR(20),
    omschr1 VARCHAR(80),
    omschr2 VARCHAR(80),
    aantal_eh INT,
    aantal_eh_tot INT,
    mat_eenheid VARCHAR(20),
    m238code VARCHAR(20),
    cyclus INT,
    eerstejaar INT,
    laatstejaar INT,
    m226code VARCHAR(20),
    tobedrag DECIMAL(12,2),
    m200code VARCHAR(20),
    -- 007's filter report: the amounts of an activity and its other category codes.
    mat_prijs DECIMAL(12,2),
    aantal_uren DECIMAL(12,2),
    tarief DECIMAL(12,2),
    mat_bedrag DECIMAL(12,2),
    uren_bedrag DECIMAL(12,2),
    totbedrag DECIMAL(12,2),
    m262code VARCHAR(20),
    m214code VARCHAR(20),
    m210code VARCHAR(20),
    m206code VARCHAR(20),
    m216code VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS m260 (
    i400code VARCHAR(20),
    code VARCHAR(20),
    omschr VARCHAR(80)
);

CREATE TABLE IF NOT EXISTS m226 (
    i400code VARCHAR(20),
    code VARCHAR(20),
    omschr VARCHAR(80)
);

CREATE TABLE IF NOT EXISTS m200 (
    i400code VARCHAR(20),
    code VARCHAR(20),
    omschr VARCHAR(80),
    i242nr INT
);

CREATE TABLE IF NOT EXISTS i242 (
    i400code VARCHAR(20),
    nummer INT,
    perc DECIMAL(5,2)
);

-- 001 ZenraDor: objects, rental contracts and what the contract dialog and the filters read.
CREATE TABLE IF NOT EXISTS vgo_base (
    klantcode VARCHAR(20), objectcode VARCHAR(20), subobjectcode VARCHAR(20),
    objectnaam VARCHAR(80), subobjectnaam VARCHAR(80), adres VARCHAR(80),
    straatnr VARCHAR(10), straatnrext VARCHAR(10), huisnrtoevoeging VARCHAR(10), huisnraanduiding VARCHAR(10),
    postcode VARCHAR(10), plaats VARCHAR(60), buurt VARCHAR(60), wijk VARCHAR(60),
    bouwjaar SMALLINT, aantalvhe INT, typevhe VARCHAR(40), actief CHAR(1),
    m228code VARCHAR(20), m230code VARCHAR(20), m232code VARCHAR(20), m234code VARCHAR(20), m236code VARCHAR(20),
    i250code VARCHAR(20), i252code VARCHAR(20), eindeeconld VARCHAR(20), eindeexpl VARCHAR(20),
    pveniveau VARCHAR(20), pverisico VARCHAR(20), datumlaatstewijziging VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS huurcontract (
    klantcode VARCHAR(20), objectcode VARCHAR(20), subobjectcode VARCHAR(20), ruimtenr VARCHAR(20), volgnr VARCHAR(20),
    ruimteomschrijving VARCHAR(80), huurdercode INT, m225code VARCHAR(20), verhuurdercode VARCHAR(20),
    borgsom CHAR(1), borgbedrag VARCHAR(20), voorschot VARCHAR(20), bankgarantie CHAR(1),
    bankgarantiebedrag VARCHAR(20), bankgarantienr VARCHAR(40), begindatum DATE, einddatum DATE,
    optieperiode INT, opzegtermijn INT, betalingswijzecode VARCHAR(40), rekeningnr VARCHAR(40),
    bedragpermaand VARCHAR(20), contractcode VARCHAR(40), ibannr VARCHAR(40), bestand VARCHAR(255), deleted CHAR(1)
);

CREATE TABLE IF NOT EXISTS contract_opmerking (
    klantcode VARCHAR(20), objectcode VARCHAR(20), subobjectcode VARCHAR(20), ruimtenr VARCHAR(20), volgnr VARCHAR(20),
    opmerking TEXT
);

-- Relations (tenants, lessors) and the private tenants of a customer.
CREATE TABLE IF NOT EXISTS xbas_klant (
    m225id INT, m225crel VARCHAR(20), m225cvas VARCHAR(20), m225naam VARCHAR(80), m225igro VARCHAR(4)
);

CREATE TABLE IF NOT EXISTS prive_huurder (
    klantcode VARCHAR(20), code VARCHAR(20), naam VARCHAR(80), telefoon VARCHAR(20), gsm VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS XBasBetalingswijze (
    m225crel VARCHAR(20), m225id VARCHAR(20), m219omsc VARCHAR(80), m218omsc VARCHAR(80)
);

CREATE TABLE IF NOT EXISTS basobj (
    m218cvas VARCHAR(20), m218sobj VARCHAR(4), m218cobj VARCHAR(20), m225naam VARCHAR(80), m219csob VARCHAR(20), m219omsc VARCHAR(80)
);

CREATE TABLE IF NOT EXISTS basobr (
    m219cvas VARCHAR(20), m219sobj VARCHAR(4), m218cobj VARCHAR(20), m219csob VARCHAR(20), m219crui VARCHAR(20), m219omsc VARCHAR(80)
);

CREATE TABLE IF NOT EXISTS Vhe (
    KlantCode VARCHAR(20), ObjectCode VARCHAR(20), SubObjectCode VARCHAR(20), VheCode VARCHAR(20),
    Leverancier VARCHAR(40), Omschrijving VARCHAR(255), VheDwgCode VARCHAR(40),
    Straatnaam VARCHAR(80), Huisnummer VARCHAR(10), Toevoeging VARCHAR(10), Postcode VARCHAR(10), Plaats VARCHAR(60)
);

CREATE TABLE IF NOT EXISTS Trans_Vhe (
    KlantCode VARCHAR(20), ObjectCode VARCHAR(20), SubObjectCode VARCHAR(20), RuimteNr VARCHAR(20), VolgNr VARCHAR(20),
    VheCode VARCHAR(20), Gekoppeld CHAR(1)
);

-- The alert settings: weeks before a contract ends, and the customer's warning period.
CREATE TABLE IF NOT EXISTS Alarmtypen (KlantCode VARCHAR(20), TekstContract SMALLINT);
CREATE TABLE IF NOT EXISTS StamLijnen (iWaarde INT, sKlantCode VARCHAR(20), sCode VARCHAR(20));
CREATE TABLE IF NOT EXISTS klanten (sKlantCode VARCHAR(20), afloop_contract_waarschuwing INT);

-- The code lists of the extended filter, and the captions of its first five criteria.
CREATE TABLE IF NOT EXISTS SP_M228Select (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS SP_M230Select (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS SP_M232Select (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS SP_M234Select (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS SP_M236Select (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS SP_I250ZoekKort (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS SP_NietVerhuurbareRedenSelect (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS SP_ImmoEenheidSelect (M320 VARCHAR(40), M330 VARCHAR(40), M340 VARCHAR(40), M350 VARCHAR(40), M360 VARCHAR(40));

-- The property panel's general data and its code lists. The panel reads their columns under hidden
-- names, so their plainest form is a code and its description.
CREATE TABLE IF NOT EXISTS tbAlgemeenGegevens (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS tbAankoop (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS tbOpleveren (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS tbOplever2 (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS tbOplever3 (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS tbBNW (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS tbEnergieAanwezig (code VARCHAR(20), naam VARCHAR(80));
CREATE TABLE IF NOT EXISTS tbEnergieAanzienLabels (code VARCHAR(20), naam VARCHAR(80));

-- 009 objecten: the issued ledgers and the register's record table. A customer's register is a
-- table named by its code (aanvraagnr, projectid, locatienr, ...), which each customer's database holds.
CREATE TABLE IF NOT EXISTS afgegeven (
    aanvraagnr VARCHAR(20), projectid INT, locatienr INT, typeleg VARCHAR(20), flegger VARCHAR(255),
    leggertype VARCHAR(20), uitgifte VARCHAR(20), uitgifteuur VARCHAR(10), towm VARCHAR(60), user VARCHAR(40),
    straat VARCHAR(80), huisnr VARCHAR(10), postcode VARCHAR(10), kadgem VARCHAR(60), wijk VARCHAR(60)
);

-- The digits of a ledger code, e.g. 'L-0042' gives '0042'.
CREATE OR REPLACE FUNCTION readNum(s VARCHAR(255)) RETURNS VARCHAR(255) DETERMINISTIC
    RETURN REGEXP_REPLACE(s, '[^0-9]', '');

CREATE TABLE IF NOT EXISTS infrastruct (
    aanvraagnr VARCHAR(20), user VARCHAR(80), straat VARCHAR(255), huisnr VARCHAR(20), huisadd VARCHAR(80),
    isdef CHAR(1), informatie VARCHAR(255), move VARCHAR(255), metisdata VARCHAR(255), metisinfo VARCHAR(255),
    fotoinfo VARCHAR(40), control VARCHAR(255), feedback VARCHAR(40), blobloc VARCHAR(40), blobinfo VARCHAR(255),
    ebiloc VARCHAR(255)
);

-- 007 cynefen_diversen: the category tables of the filter report, and the customer's surcharges
-- (percentages applied one on top of the other, in volgnr order).
CREATE TABLE IF NOT EXISTS m238 (i400code VARCHAR(20), code VARCHAR(20), omschr VARCHAR(80));
CREATE TABLE IF NOT EXISTS m262 (i400code VARCHAR(20), code VARCHAR(20), omschr VARCHAR(80));
CREATE TABLE IF NOT EXISTS m214 (i400code VARCHAR(20), code VARCHAR(20), omschr VARCHAR(80));
CREATE TABLE IF NOT EXISTS m210 (i400code VARCHAR(20), code VARCHAR(20), omschr VARCHAR(80));
CREATE TABLE IF NOT EXISTS m206 (i400code VARCHAR(20), code VARCHAR(20), omschr VARCHAR(80));
CREATE TABLE IF NOT EXISTS m216 (i400code VARCHAR(20), code VARCHAR(20), omschr VARCHAR(80));
CREATE TABLE IF NOT EXISTS opslag (i400code VARCHAR(20), volgnr INT, perc DECIMAL(5,2));
