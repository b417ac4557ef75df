-- Electricity and gas delivery points (issue 19: frmStromAS, frmGasAS and their dialogs): the tables, views and
-- seed rows their SQL, typed DataSets and the REST StromAS*/GasAS* routes read. Seed IDs 20000–29999.
-- Tables other groups use too are written CREATE TABLE IF NOT EXISTS with ADD COLUMN IF NOT EXISTS.

-- A customer to open the editors from (Firmen belongs to the customer group; only the columns used here).
INSERT INTO Firmen (ID, Firma, Telefon, LaenderkennzeichenID) VALUES (20001, 'Bäckerei Sonnenkorn GmbH', '42120001', 1),
    (20002, 'Gärtnerei Grünfeld KG', '42120002', 1);


-- User columns the editors read (VertragsstrafenZuordnungWorkflow: when the user accepted the penalty agreement).
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS Vereinbarung_Timestamp timestamp;

-- Data-protection penalty agreements of a customer (015 DatenschutzVertragsstrafeRepository; read by
-- VertragsstrafenZuordnungWorkflow when an editor opens).
CREATE TABLE IF NOT EXISTS DSGVO_Datenschutz_Vertragsstrafe (DSGVO_Datenschutz_Vertragsstrafe_ID serial PRIMARY KEY);
ALTER TABLE DSGVO_Datenschutz_Vertragsstrafe ADD COLUMN IF NOT EXISTS Firma_ID bigint,
    ADD COLUMN IF NOT EXISTS VertragsstrafeName text, ADD COLUMN IF NOT EXISTS Vertragsstrafe_Stichtag_Jahr integer,
    ADD COLUMN IF NOT EXISTS Vertragsstrafe_Stichtag_Monat integer, ADD COLUMN IF NOT EXISTS Vertragsstrafe_Stichtag_Tag integer;

-- The user table under the name 015's UserRepository reads ([User]); made only where no other file made it.
DO $$ BEGIN IF to_regclass('"user"') IS NULL THEN CREATE VIEW "user" AS SELECT * FROM tblUser; END IF; END $$;

-- Commission campaigns (015 ProvisionsAktionRepository, shown in the editors' ProvisionsAktionControl): the table its
-- entity names, and f_getProvisionsAktionen(product, delivery point) giving the product's active campaigns;
-- last_modified is the end of validity (a name chosen here), getactdate() today.
CREATE TABLE IF NOT EXISTS tblProvisionsAktion (ProvisionsAktionID serial PRIMARY KEY);
ALTER TABLE tblProvisionsAktion ADD COLUMN IF NOT EXISTS Name text, ADD COLUMN IF NOT EXISTS ProduktID integer,
    ADD COLUMN IF NOT EXISTS GueltigVon timestamp, ADD COLUMN IF NOT EXISTS GueltigBis timestamp,
    ADD COLUMN IF NOT EXISTS Inaktiv boolean NOT NULL DEFAULT false;
CREATE OR REPLACE FUNCTION getactdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT CURRENT_DATE::timestamp';
CREATE OR REPLACE FUNCTION f_getprovisionsaktionen(produkt integer, asid bigint DEFAULT NULL)
RETURNS TABLE (ProvisionsAktionID integer, Name text, ProduktID integer, GueltigVon timestamp, GueltigBis timestamp, Inaktiv boolean,
    last_modified timestamp)
LANGUAGE sql STABLE AS $$
    SELECT ProvisionsAktionID, Name, ProduktID, GueltigVon, GueltigBis, Inaktiv, GueltigBis FROM tblProvisionsAktion
    WHERE ProduktID = produkt AND NOT Inaktiv ORDER BY ProvisionsAktionID $$;
INSERT INTO tblProvisionsAktion (ProvisionsAktionID, Name, ProduktID, GueltigVon, GueltigBis)
VALUES (20001, 'Frühjahrsaktion Strom', 1, '2026-01-01', '2027-06-30'), (20002, 'Wechselbonus Gas', 2, '2026-01-01', '2027-06-30');

-- Look-up lists of the credit check and payment terms (015 DropDownsRepository, entity DropDown: ID, Beschreibung),
-- shown in the editors' BonitaetsControl and ZahlngsmoalitätenControl.
DO $$
DECLARE t text;
BEGIN
    FOREACH t IN ARRAY ARRAY['tblAbschlagsfaelligkeit', 'tblAmpelauskunft', 'tblBoniCheck', 'tblBonitaetFmKennzeichen', 'tblKreditanfrage',
        'tblKurzauskunft', 'tblPrivatauskunft', 'tblZahlungsziel'] LOOP
        EXECUTE format('CREATE TABLE IF NOT EXISTS %s (ID integer PRIMARY KEY)', t);
        EXECUTE format('ALTER TABLE %s ADD COLUMN IF NOT EXISTS Beschreibung text', t);
    END LOOP;
END $$;
INSERT INTO tblAbschlagsfaelligkeit VALUES (20001, 'Zum 1. des Monats'), (20002, 'Zum 15. des Monats') ON CONFLICT DO NOTHING;
INSERT INTO tblAmpelauskunft VALUES (20001, 'Grün'), (20002, 'Gelb'), (20003, 'Rot') ON CONFLICT DO NOTHING;
INSERT INTO tblBoniCheck VALUES (20001, 'Ohne Befund'), (20002, 'Mit Befund') ON CONFLICT DO NOTHING;
INSERT INTO tblBonitaetFmKennzeichen VALUES (20001, 'Kein Kennzeichen'), (20002, 'Vorkasse') ON CONFLICT DO NOTHING;
INSERT INTO tblKreditanfrage VALUES (20001, 'Angefragt'), (20002, 'Bestätigt') ON CONFLICT DO NOTHING;
INSERT INTO tblKurzauskunft VALUES (20001, 'Positiv'), (20002, 'Negativ') ON CONFLICT DO NOTHING;
INSERT INTO tblPrivatauskunft VALUES (20001, 'Positiv'), (20002, 'Negativ') ON CONFLICT DO NOTHING;
INSERT INTO tblZahlungsziel VALUES (20001, '14 Tage'), (20002, '30 Tage') ON CONFLICT DO NOTHING;

-- The customer under the names the editors' SQL gives it (Firma.IDFirma/LfdNr/IDNiederlassung in the delivery-point
-- list, tblFirma.FirmaID/MitgliedstypID in clsFunctions.IstPrivateKunde): views over Firmen, made only where no
-- other file made them.
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS LfdNr integer, ADD COLUMN IF NOT EXISTS IDNiederlassung integer,
    ADD COLUMN IF NOT EXISTS MitgliedstypID integer, ADD COLUMN IF NOT EXISTS IDMitgliederkategorie integer,
    ADD COLUMN IF NOT EXISTS IDGasMitgliederkategorie integer, ADD COLUMN IF NOT EXISTS Name text;
DO $$ BEGIN
    IF to_regclass('firma') IS NULL THEN CREATE VIEW Firma AS SELECT f.*, f.ID AS IDFirma FROM Firmen f; END IF;
    IF to_regclass('tblfirma') IS NULL THEN CREATE VIEW tblFirma AS SELECT f.*, f.ID AS FirmaID FROM Firmen f; END IF;
END $$;
UPDATE Firmen SET LfdNr = 1, IDNiederlassung = 20001, MitgliedstypID = 1, Name = COALESCE(Name, Firma) WHERE ID IN (20001, 20002);
UPDATE Firmen SET IDMitgliederkategorie = 301, IDGasMitgliederkategorie = 302 WHERE ID = 20001;

-- Branches, delivery-point states and electricity states (the look-ups of the delivery-point list).
CREATE TABLE IF NOT EXISTS Niederlassung (IDNiederlassung integer PRIMARY KEY);
ALTER TABLE Niederlassung ADD COLUMN IF NOT EXISTS Nledatenschluessel text, ADD COLUMN IF NOT EXISTS Niederlassung text;
INSERT INTO Niederlassung VALUES (20001, 'HB', 'Bremen') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS Asstatus (IDAsstatus integer PRIMARY KEY);
ALTER TABLE Asstatus ADD COLUMN IF NOT EXISTS Asstatus text;
INSERT INTO Asstatus VALUES (1, 'Angelegt'), (2, 'In Belieferung'), (3, 'Gekündigt') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS StromStatus (IDStromstatus integer PRIMARY KEY);
ALTER TABLE StromStatus ADD COLUMN IF NOT EXISTS Stromstatus text;
INSERT INTO StromStatus VALUES (1, 'Standardlastprofil'), (2, 'Leistungsgemessen') ON CONFLICT DO NOTHING;

-- Delivery points: Abnahmestelle (ASTyp S electricity, G gas) with the product rows; Daten holds the rest of the
-- record the REST routes answer (AbnahmestellenRoutes.cs); Anlagennummer is the meter point (Zaehlpunk/Zaehlpunkt).
CREATE TABLE IF NOT EXISTS Abnahmestelle (IDAbnahmestelle bigint PRIMARY KEY);
ALTER TABLE Abnahmestelle ADD COLUMN IF NOT EXISTS IDFirma bigint, ADD COLUMN IF NOT EXISTS ASTyp text,
    ADD COLUMN IF NOT EXISTS IDAsstatus integer, ADD COLUMN IF NOT EXISTS IDAbsender bigint, ADD COLUMN IF NOT EXISTS Stromstatus integer,
    ADD COLUMN IF NOT EXISTS Bemerkung text, ADD COLUMN IF NOT EXISTS DruckDatum timestamp, ADD COLUMN IF NOT EXISTS Datenannahme timestamp,
    ADD COLUMN IF NOT EXISTS MarktId text, ADD COLUMN IF NOT EXISTS LetzteBilanzierung timestamp;
CREATE TABLE IF NOT EXISTS AbnahmestelleStrom (IDAbnahmestelle bigint PRIMARY KEY);
ALTER TABLE AbnahmestelleStrom ADD COLUMN IF NOT EXISTS RLM boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS Anlagennummer text,
    ADD COLUMN IF NOT EXISTS LastYearServed integer, ADD COLUMN IF NOT EXISTS Daten jsonb NOT NULL DEFAULT '{}';
CREATE TABLE IF NOT EXISTS AbnahmestelleGas (IDAbnahmestelle bigint PRIMARY KEY);
ALTER TABLE AbnahmestelleGas ADD COLUMN IF NOT EXISTS RLM boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS Anlagennummer text,
    ADD COLUMN IF NOT EXISTS Daten jsonb NOT NULL DEFAULT '{}';

INSERT INTO Abnahmestelle (IDAbnahmestelle, IDFirma, ASTyp, IDAsstatus, Stromstatus, Bemerkung, MarktId) VALUES
    (20101, 20001, 'S', 2, 1, 'Backstube', '50410020101'), (20102, 20001, 'S', 1, 1, 'Filiale Markt', '50410020102'),
    (20201, 20001, 'G', 2, NULL, 'Ofenheizung', '50810020201'), (20202, 20001, 'G', 1, NULL, 'Filiale Markt', '50810020202');
INSERT INTO AbnahmestelleStrom (IDAbnahmestelle, RLM, Anlagennummer, LastYearServed, Daten) VALUES
    (20101, false, 'DE0001234500000000000000000020101', 2025, '{"Name":"Bäckerei Sonnenkorn GmbH","Strasse":"Kornweg","Hausnr":"3","PLZ":"28195","Ort":"Bremen","JahresverbrauchInKwh":48000,"Beschreibung":"Backstube"}'),
    (20102, false, 'DE0001234500000000000000000020102', 2025, '{"Name":"Bäckerei Sonnenkorn GmbH","Strasse":"Am Markt","Hausnr":"12","PLZ":"28195","Ort":"Bremen","JahresverbrauchInKwh":9500,"Beschreibung":"Filiale"}');
INSERT INTO AbnahmestelleGas (IDAbnahmestelle, RLM, Anlagennummer, Daten) VALUES
    (20201, false, 'DE0008765400000000000000000020201', '{"Name":"Bäckerei Sonnenkorn GmbH","Strasse":"Kornweg","Hausnr":"3","PLZ":"28195","Ort":"Bremen","JahresverbrauchInKwh":120000}'),
    (20202, false, 'DE0008765400000000000000000020202', '{"Name":"Bäckerei Sonnenkorn GmbH","Strasse":"Am Markt","Hausnr":"12","PLZ":"28195","Ort":"Bremen","JahresverbrauchInKwh":30000}');

-- Customer special conditions (015 SonderkonditionKunde: table tblSonderkonditionKunde, read as SonderkonditionKunde).
CREATE TABLE IF NOT EXISTS tblSonderkonditionKunde (SonderkonditionKundeID serial PRIMARY KEY);
ALTER TABLE tblSonderkonditionKunde ADD COLUMN IF NOT EXISTS IDFirma bigint, ADD COLUMN IF NOT EXISTS AufschlagGas numeric,
    ADD COLUMN IF NOT EXISTS AufschlagStrom numeric, ADD COLUMN IF NOT EXISTS KuendigungsfristID integer,
    ADD COLUMN IF NOT EXISTS SonderkuendigungsrechtID smallint, ADD COLUMN IF NOT EXISTS StandardschreibenErzwingen boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS TarifIDGasRLM integer, ADD COLUMN IF NOT EXISTS TarifIDGasSLP integer, ADD COLUMN IF NOT EXISTS TarifIDStromRLM integer,
    ADD COLUMN IF NOT EXISTS TarifIDStromSLP integer, ADD COLUMN IF NOT EXISTS VertragslaufzeitID integer,
    ADD COLUMN IF NOT EXISTS VertragsverlaengerungID integer, ADD COLUMN IF NOT EXISTS LeistungsentgeltArtID integer,
    ADD COLUMN IF NOT EXISTS GueltigVon timestamp, ADD COLUMN IF NOT EXISTS GueltigBis timestamp, ADD COLUMN IF NOT EXISTS Inaktiv boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS AngelegtAm timestamp, ADD COLUMN IF NOT EXISTS AngelegtVon bigint, ADD COLUMN IF NOT EXISTS BearbeitetAm timestamp,
    ADD COLUMN IF NOT EXISTS BearbeitetVon bigint;
DO $$ BEGIN IF to_regclass('sonderkonditionkunde') IS NULL THEN CREATE VIEW SonderkonditionKunde AS SELECT * FROM tblSonderkonditionKunde; END IF; END $$;
INSERT INTO tblSonderkonditionKunde (SonderkonditionKundeID, IDFirma, AufschlagStrom, AufschlagGas, GueltigVon, GueltigBis, AngelegtAm, AngelegtVon)
VALUES (20001, 20001, 0.50, 0.30, '2026-01-01', '2027-12-31', '2026-01-02', 1) ON CONFLICT DO NOTHING;

-- Temporary data-protection releases of a customer to a user (015 DatenschutzFreigabeFirmaRepository, read by the
-- editors' list through BasisWorkflow).
CREATE TABLE IF NOT EXISTS DSGVO_Datenschutz_Freigabe_Firma (DatenschutzFreigabeFirmaID serial PRIMARY KEY);
ALTER TABLE DSGVO_Datenschutz_Freigabe_Firma ADD COLUMN IF NOT EXISTS User_ID bigint, ADD COLUMN IF NOT EXISTS UserName text,
    ADD COLUMN IF NOT EXISTS Firma_ID bigint, ADD COLUMN IF NOT EXISTS Aktiv boolean NOT NULL DEFAULT true,
    ADD COLUMN IF NOT EXISTS FreigabeFirmaBis timestamp, ADD COLUMN IF NOT EXISTS Neuerung_Gueltig_Ab timestamp;
-- admin shares customer 20001's power cooperation (Handwerkskammer Muster), so its delivery points list for admin.
INSERT INTO tblUserMitgliederkategorie (ad_user_id, SonderkonditionenID) VALUES (1, 301);

-- Saved grid layouts per form (015 DataGridViewDesignDataHandler; read by the editors' LoadDgvLayout).
CREATE TABLE IF NOT EXISTS tblDataGridDesign (ID serial PRIMARY KEY);
ALTER TABLE tblDataGridDesign ADD COLUMN IF NOT EXISTS FormName text, ADD COLUMN IF NOT EXISTS DataGridViewName text,
    ADD COLUMN IF NOT EXISTS DesignData text;

-- Forms under data-protection control (015 FormulareRepository; ZuordnungElementeWorkflow looks the editors up by name).
CREATE TABLE IF NOT EXISTS DSGVO_Formular (ID serial PRIMARY KEY);
ALTER TABLE DSGVO_Formular ADD COLUMN IF NOT EXISTS Name text;
INSERT INTO DSGVO_Formular (ID, Name) VALUES (20001, 'frmStromAS'), (20002, 'frmGasAS') ON CONFLICT DO NOTHING;

-- The gas delivery points of a customer (016 clsConvertor.LoadListe: EXECUTE sp_GetAbnahmestellenListe firma,
-- order, value-owner filter, locked points). The three SQL fragments name a view and a table no code gives
-- (V_ZSHSM, tblAbnehmer) and are not applied; the list is ordered by place and street.
CREATE OR REPLACE FUNCTION sp_getabnahmestellenliste(idfirma bigint, praesentation text, smexklusiv text, ausblenden text)
RETURNS TABLE (ID bigint, IDFirma bigint, Status text, IDAsstatus integer, Zaehlernummer text, MarktlokationsID text, Name text,
    Strasse text, Hausnr text, PLZ text, Ort text, Verbrauch bigint, Bemerkung text)
LANGUAGE sql STABLE AS $$
    SELECT a.IDAbnahmestelle, a.IDFirma, s.Asstatus, a.IDAsstatus, g.Anlagennummer, a.MarktId, g.Daten->>'Name', g.Daten->>'Strasse',
           g.Daten->>'Hausnr', g.Daten->>'PLZ', g.Daten->>'Ort', (g.Daten->>'JahresverbrauchInKwh')::bigint, a.Bemerkung
    FROM Abnahmestelle a JOIN AbnahmestelleGas g ON g.IDAbnahmestelle = a.IDAbnahmestelle LEFT JOIN Asstatus s ON s.IDAsstatus = a.IDAsstatus
    WHERE a.IDFirma = idfirma ORDER BY g.Daten->>'Ort', g.Daten->>'Strasse', a.IDAbnahmestelle $$;

-- User groups (01-schema.sql; 015 UserGroupsRepository.GetUserGroup, read by the grids' layout manager).
INSERT INTO tblUserGroups (ID, Beschreibung, GruppenName) VALUES (1, 'Vertrieb', 'Vertrieb'), (2, 'Administration', 'Administration') ON CONFLICT (ID) DO NOTHING;
INSERT INTO Accounts (UserID, UserGruppe) VALUES (1, 2), (7, 1) ON CONFLICT (UserID) DO NOTHING;
