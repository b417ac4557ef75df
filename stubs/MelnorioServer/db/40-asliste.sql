-- Delivery-point list, mass change and reassignment of delivery points (frmASListe,
-- frmMassenaenderungAS, frmASZuordnung). Seed IDs 40000–49999 (gas delivery points need an ID of 500000 or more,
-- LannenoReference.GetASRefType: 540001–549999 here). Tables other groups use too are written CREATE TABLE IF NOT
-- EXISTS with ADD COLUMN IF NOT EXISTS.

-- The customer as the reassignment's target check reads it (REST Mitglied_Get: Deleted, IDStatus).
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS IDStatus integer;
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS Deleted integer;
INSERT INTO Firmen (ID, Firma, Telefon, LaenderkennzeichenID, IDStatus, Deleted) VALUES
    (40001, 'Tischlerei Holzmann GmbH', '42140001', 1, 1, 0),
    (40002, 'Holzmann Verwaltungs GmbH', '42140002', 1, 1, 0),
    (40003, 'Altbau Holzmann KG (gelöscht)', '42140003', 1, 1, 1),
    (40004, 'Holzmann Insolvenz GmbH', '42140004', 1, 3, 0);

-- User groups (01-schema.sql): the grids' layout manager reads the user's group when a list is bound.
INSERT INTO tblUserGroups (ID, Beschreibung, GruppenName, Aktiv, VP, AppDomain) VALUES
    (1, 'Vertrieb', 'Vertrieb', 1, 0, 1300), (2, 'Administration', 'Administration', 1, 0, 1300) ON CONFLICT (ID) DO NOTHING;
INSERT INTO Accounts (UserID, UserGruppe) VALUES (1, 2), (7, 1) ON CONFLICT (UserID) DO NOTHING;

-- Delivery points of the billing schema as ASUmschreibenService (015) reads them: the point, its address, and the
-- delivery-point table of its product (electricity STROMDIREKTLIEFERSTELLE, gas LIEFERSTELLE, smart meter
-- LIEFERSTELLE_INTELLIGENTER_MESSSYSTEM) holding the company. GELOESCHT is the deleted flag that REST
-- Abnahmestelle_AbnahmestelleExistiert's isDeleted asks for (a name chosen here).
-- PostgreSQL folds ABNAHMESTELLE and the editors' Abnahmestelle (30-strom-gas.sql) to one table: its rows carry both
-- keys, the same number.
CREATE TABLE IF NOT EXISTS ABNAHMESTELLE (ID_ABNAHMESTELLEN bigint PRIMARY KEY);
ALTER TABLE ABNAHMESTELLE ADD COLUMN IF NOT EXISTS ID_ABNAHMESTELLEN bigint UNIQUE, ADD COLUMN IF NOT EXISTS IDAbnahmestelle bigint;
ALTER TABLE ABNAHMESTELLE ADD COLUMN IF NOT EXISTS AbnahmestellenNummer text;
ALTER TABLE ABNAHMESTELLE ADD COLUMN IF NOT EXISTS ID_ADRESSE bigint;
ALTER TABLE ABNAHMESTELLE ADD COLUMN IF NOT EXISTS ID_LIEFERSTELLE bigint;
ALTER TABLE ABNAHMESTELLE ADD COLUMN IF NOT EXISTS GELOESCHT integer NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS ADRESSE (ID_ADRESSE bigint PRIMARY KEY);
ALTER TABLE ADRESSE ADD COLUMN IF NOT EXISTS Strasse text;
ALTER TABLE ADRESSE ADD COLUMN IF NOT EXISTS Hausnummer text;
ALTER TABLE ADRESSE ADD COLUMN IF NOT EXISTS Zusatz text;
ALTER TABLE ADRESSE ADD COLUMN IF NOT EXISTS Ort text;
CREATE TABLE IF NOT EXISTS STROMDIREKTLIEFERSTELLE (ID_LIEFERSTELLE bigint PRIMARY KEY);
ALTER TABLE STROMDIREKTLIEFERSTELLE ADD COLUMN IF NOT EXISTS ID_FIRMA bigint;
-- LIEFERSTELLE is also the mass change's delivery address of an order (IDAuftragdatenAB, Anrede, …): one table
-- with both sets of columns, the key a serial so that the mass change's INSERT may leave it out.
CREATE TABLE IF NOT EXISTS LIEFERSTELLE (ID_LIEFERSTELLE bigserial PRIMARY KEY);
ALTER TABLE LIEFERSTELLE ADD COLUMN IF NOT EXISTS ID_FIRMA bigint;
CREATE TABLE IF NOT EXISTS LIEFERSTELLE_INTELLIGENTER_MESSSYSTEM (ID_LIEFERSTELLE bigint PRIMARY KEY);
ALTER TABLE LIEFERSTELLE_INTELLIGENTER_MESSSYSTEM ADD COLUMN IF NOT EXISTS ID_FIRMA bigint;
ALTER TABLE LIEFERSTELLE_INTELLIGENTER_MESSSYSTEM ADD COLUMN IF NOT EXISTS ID_ABNAHMESTELLEN bigint;

-- Contracts of a delivery point and their customer (ASUmschreibenService.GetKontaktListe).
CREATE TABLE IF NOT EXISTS LIEFERVERTRAG (ID_VERTRAG bigint PRIMARY KEY);
ALTER TABLE LIEFERVERTRAG ADD COLUMN IF NOT EXISTS ID_ABNAHMESTELLE bigint;
ALTER TABLE LIEFERVERTRAG ADD COLUMN IF NOT EXISTS ID_KUNDE bigint;
CREATE TABLE IF NOT EXISTS STROMVERTRAG (ID_VERTRAG bigint PRIMARY KEY);
ALTER TABLE STROMVERTRAG ADD COLUMN IF NOT EXISTS ID_ABNAHMESTELLE bigint;
ALTER TABLE STROMVERTRAG ADD COLUMN IF NOT EXISTS ID_KUNDE bigint;
CREATE TABLE IF NOT EXISTS STROMDIREKTVERTRAG (ID_VERTRAG bigint PRIMARY KEY);
ALTER TABLE STROMDIREKTVERTRAG ADD COLUMN IF NOT EXISTS ID_ABNAHMESTELLE bigint;
ALTER TABLE STROMDIREKTVERTRAG ADD COLUMN IF NOT EXISTS ID_KUNDE bigint;

-- Suppliers a company trusts (copied to the new company on reassignment), and the customer history
-- (015 Historie, tblHistorie) the reassignment writes.
CREATE TABLE IF NOT EXISTS LIEFERANT_MITVERTRAUENSSTELLUNG (ID_LIEFERANT bigint NOT NULL, ID_FIRMA bigint NOT NULL);
ALTER TABLE LIEFERANT_MITVERTRAUENSSTELLUNG ADD COLUMN IF NOT EXISTS ID_USER_NEU bigint;
ALTER TABLE LIEFERANT_MITVERTRAUENSSTELLUNG ADD COLUMN IF NOT EXISTS DATUM_NEU timestamp;
CREATE TABLE IF NOT EXISTS tblHistorie (ID bigserial PRIMARY KEY);
ALTER TABLE tblHistorie ADD COLUMN IF NOT EXISTS IDAktivität bigint;
ALTER TABLE tblHistorie ADD COLUMN IF NOT EXISTS IDUser bigint;
ALTER TABLE tblHistorie ADD COLUMN IF NOT EXISTS Zeit timestamp;
ALTER TABLE tblHistorie ADD COLUMN IF NOT EXISTS Bemerkung text;
ALTER TABLE tblHistorie ADD COLUMN IF NOT EXISTS IDFirma bigint;
ALTER TABLE tblHistorie ADD COLUMN IF NOT EXISTS Herkunft text;
ALTER TABLE tblHistorie ADD COLUMN IF NOT EXISTS ObjectID text;

INSERT INTO ADRESSE (ID_ADRESSE, Strasse, Hausnummer, Zusatz, Ort) VALUES
    (40001, 'Sägewerkstraße', '12', NULL, 'Bremen'),
    (40002, 'Am Holzhafen', '3', 'Halle 2', 'Bremen'),
    (40003, 'Leimweg', '7', NULL, 'Verden');
INSERT INTO STROMDIREKTLIEFERSTELLE (ID_LIEFERSTELLE, ID_FIRMA) VALUES (40001, 40001), (40002, 40001);
INSERT INTO LIEFERSTELLE (ID_LIEFERSTELLE, ID_FIRMA) VALUES (40003, 40001);
INSERT INTO ABNAHMESTELLE (ID_ABNAHMESTELLEN, IDAbnahmestelle, AbnahmestellenNummer, ID_ADRESSE, ID_LIEFERSTELLE, GELOESCHT) VALUES
    (40001, 40001, 'AS-40001', 40001, 40001, 0),
    (40002, 40002, 'AS-40002', 40002, 40002, 0),
    (540001, 540001, 'AS-540001', 40003, 40003, 0);
INSERT INTO STROMVERTRAG (ID_VERTRAG, ID_ABNAHMESTELLE, ID_KUNDE) VALUES (40001, 40001, 40001);
INSERT INTO STROMDIREKTVERTRAG (ID_VERTRAG, ID_ABNAHMESTELLE, ID_KUNDE) VALUES (40002, 40001, 40001), (40003, 40002, 40001);
INSERT INTO LIEFERVERTRAG (ID_VERTRAG, ID_ABNAHMESTELLE, ID_KUNDE) VALUES (40004, 540001, 40001);
INSERT INTO LIEFERANT_MITVERTRAUENSSTELLUNG (ID_LIEFERANT, ID_FIRMA, ID_USER_NEU, DATUM_NEU) VALUES (40001, 40001, 1, '2024-03-01');

-- Delivery-point stati (015 ASRepository.GetStati reads ID, SQLEnum, Name, Beschreibung, Sortierung,
-- IstFirstSaleAutoWorkflowStatus; SOAP AlleAbnahmestellenStatusErmitteln also Aktiv, CubewareID) and the stati each
-- product may take (AbnahmestellenStatusProdukt).
CREATE TABLE IF NOT EXISTS AbnahmestellenStatus (ID integer PRIMARY KEY);
ALTER TABLE AbnahmestellenStatus ADD COLUMN IF NOT EXISTS SQLEnum text;
ALTER TABLE AbnahmestellenStatus ADD COLUMN IF NOT EXISTS Name text;
ALTER TABLE AbnahmestellenStatus ADD COLUMN IF NOT EXISTS Beschreibung text;
ALTER TABLE AbnahmestellenStatus ADD COLUMN IF NOT EXISTS Sortierung integer;
ALTER TABLE AbnahmestellenStatus ADD COLUMN IF NOT EXISTS IstFirstSaleAutoWorkflowStatus boolean NOT NULL DEFAULT false;
ALTER TABLE AbnahmestellenStatus ADD COLUMN IF NOT EXISTS Aktiv boolean NOT NULL DEFAULT true;
ALTER TABLE AbnahmestellenStatus ADD COLUMN IF NOT EXISTS CubewareID integer;
INSERT INTO AbnahmestellenStatus (ID, SQLEnum, Name, Beschreibung, Sortierung) VALUES
    (1, 'Angebot', 'Angebot', 'Angebot erstellt', 1), (2, 'Beliefert', 'Beliefert', 'In Belieferung', 2),
    (3, 'Gekuendigt', 'Gekündigt', 'Vertrag gekündigt', 3), (8, 'Abgerechnet', 'Abgerechnet', 'Schlussrechnung gestellt', 8)
    ON CONFLICT (ID) DO NOTHING;

-- How a gas contract is handed over (015 VertragsUebergabeGas; the list's gas filter).
CREATE TABLE IF NOT EXISTS VertragsUebergabeGas (VertragsUebergabeGasID integer PRIMARY KEY);
ALTER TABLE VertragsUebergabeGas ADD COLUMN IF NOT EXISTS Bezeichnung text;
INSERT INTO VertragsUebergabeGas (VertragsUebergabeGasID, Bezeichnung) VALUES (1, 'Lieferantenwechsel'), (2, 'Neueinzug')
    ON CONFLICT (VertragsUebergabeGasID) DO NOTHING;

-- The data-protection agreement the list's search asks for (GemischteAnsichtWorkflow).
UPDATE tblUser SET Vereinbarung_Timestamp = '2024-01-15', VereinbarungAbgeschlossen = '2024-01-15' WHERE ID = 1 AND Vereinbarung_Timestamp IS NULL;

-- The grid columns shown per form and grid (015 RightsRepository; the customer group's definitions): the list adds a
-- filter for each listed column. None is listed here.
CREATE TABLE IF NOT EXISTS tblGridColumn (GridColumnID serial PRIMARY KEY, Form text, FormName text, Grids text, GridName text, ColumnName text);
CREATE TABLE IF NOT EXISTS tblDataGrid_ (Grid text PRIMARY KEY);
CREATE TABLE IF NOT EXISTS tblGridColumnAssignment (GridColumnID integer NOT NULL, IDUser bigint, IDUserGroup integer);

-- The first-sale letters the mass change offers to switch off (015 FirstSaleAnschreibenRepository
-- .GetAnschreibenMitKonfigZiel: letters with an attachment; the letters group's tables, IF NOT EXISTS).
CREATE TABLE IF NOT EXISTS FirstSaleAnschreiben (ID serial PRIMARY KEY);
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS Name text;
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS BenutzerID bigint;
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS Created timestamp;
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS LastChange timestamp;
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS Rechtsfolge text;
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS Koppelung text;
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS Nachversand boolean;
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS AnzahlAussteuernAnschreiben integer;
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS AnzahlAnschreiben integer;
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS Stopper boolean;
ALTER TABLE FirstSaleAnschreiben ADD COLUMN IF NOT EXISTS Aktiv boolean NOT NULL DEFAULT true;
CREATE TABLE IF NOT EXISTS FirstSaleAnschreibenAnhang (ID serial PRIMARY KEY);
ALTER TABLE FirstSaleAnschreibenAnhang ADD COLUMN IF NOT EXISTS FirstSaleAnschreibenId integer;

-- Kinds of service fee (REST Leistungsentgelt_Leistungsentgelte; the table name is chosen here).
CREATE TABLE IF NOT EXISTS LeistungsentgeltArt (LeistungsentgeltArtID integer PRIMARY KEY);
ALTER TABLE LeistungsentgeltArt ADD COLUMN IF NOT EXISTS Bezeichnung text;
INSERT INTO LeistungsentgeltArt (LeistungsentgeltArtID, Bezeichnung) VALUES (1, 'Grundpreis'), (2, 'Messstellenbetrieb'), (3, 'Abrechnung')
    ON CONFLICT (LeistungsentgeltArtID) DO NOTHING;

-- Look-up lists of the credit check and payment terms the mass change fills (015 DropDownsRepository, DropDown: ID,
-- Beschreibung; the delivery-point group's definitions, which also seeds them).
DO $$
DECLARE t text;
BEGIN
    FOREACH t IN ARRAY ARRAY['tblAbschlagsfaelligkeit', 'tblAmpelauskunft', 'tblBoniCheck', 'tblBonitaetFmKennzeichen', 'tblKreditanfrage',
        'tblKurzauskunft', 'tblPrivatauskunft', 'tblZahlungsziel'] LOOP
        EXECUTE format('CREATE TABLE IF NOT EXISTS %s (ID integer PRIMARY KEY)', t);
        EXECUTE format('ALTER TABLE %s ADD COLUMN IF NOT EXISTS Beschreibung text', t);
    END LOOP;
END $$;
