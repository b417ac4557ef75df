-- Cooperation contracts, commission import, invoices, sales centre, salary levels and sales regions.
-- Seed IDs 60000–69999.

-- Cooperation contracts (015 Sonderkondition: written as tblSonderkonditionen, read as Sonderkonditionen with the
-- texts of its type, sector and notice period, the first editor and the counts of editors and active members).
ALTER TABLE tblSonderkonditionen ADD COLUMN IF NOT EXISTS SonderkonditionTypID integer NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS NameKooperationspartner text, ADD COLUMN IF NOT EXISTS StrasseKooperationspartner text,
    ADD COLUMN IF NOT EXISTS HausnummerKooperationspartner text, ADD COLUMN IF NOT EXISTS PlzKooperationspartner text,
    ADD COLUMN IF NOT EXISTS OrtKooperationspartner text, ADD COLUMN IF NOT EXISTS AnredeID bigint NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS VornameAnsprechpartner text, ADD COLUMN IF NOT EXISTS NachnameAnsprechpartner text,
    ADD COLUMN IF NOT EXISTS TelNrAnsprechpartner text, ADD COLUMN IF NOT EXISTS TelNrAnsprechpartnerVorwahl bigint,
    ADD COLUMN IF NOT EXISTS MobilAnsprechpartner text, ADD COLUMN IF NOT EXISTS MobilAnsprechpartnerVorwahl bigint,
    ADD COLUMN IF NOT EXISTS EmailAnsprechpartner text, ADD COLUMN IF NOT EXISTS Vertragsbeginn timestamp,
    ADD COLUMN IF NOT EXISTS Vertragsende timestamp, ADD COLUMN IF NOT EXISTS KuendigungsfristMonatID integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS KuendigungsfristZumID integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS BrancheID bigint NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Mitgliederpotential integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS VermittlerBenutzer bigint,
    ADD COLUMN IF NOT EXISTS Kommentar text, ADD COLUMN IF NOT EXISTS UserKontoID integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS KooperationenKategorieID integer;
-- The text sizes the editor limits its fields to (REST TableSchema_GetSchema), and the names it finds the columns under.
ALTER TABLE tblSonderkonditionen ALTER COLUMN Vertragsname TYPE varchar(100), ALTER COLUMN NameKooperationspartner TYPE varchar(100),
    ALTER COLUMN StrasseKooperationspartner TYPE varchar(100), ALTER COLUMN HausnummerKooperationspartner TYPE varchar(10),
    ALTER COLUMN OrtKooperationspartner TYPE varchar(100), ALTER COLUMN VornameAnsprechpartner TYPE varchar(50),
    ALTER COLUMN NachnameAnsprechpartner TYPE varchar(50), ALTER COLUMN Kommentar TYPE varchar(1000);
COMMENT ON COLUMN tblSonderkonditionen.Vertragsname IS 'Vertragsname';
COMMENT ON COLUMN tblSonderkonditionen.NameKooperationspartner IS 'NameKooperationspartner';
COMMENT ON COLUMN tblSonderkonditionen.StrasseKooperationspartner IS 'StrasseKooperationspartner';
COMMENT ON COLUMN tblSonderkonditionen.HausnummerKooperationspartner IS 'HausnummerKooperationspartner';
COMMENT ON COLUMN tblSonderkonditionen.OrtKooperationspartner IS 'OrtKooperationspartner';
COMMENT ON COLUMN tblSonderkonditionen.VornameAnsprechpartner IS 'VornameAnsprechpartner';
COMMENT ON COLUMN tblSonderkonditionen.NachnameAnsprechpartner IS 'NachnameAnsprechpartner';
COMMENT ON COLUMN tblSonderkonditionen.Kommentar IS 'Kommentar';
CREATE SEQUENCE IF NOT EXISTS tblSonderkonditionen_id_seq START 60100 OWNED BY tblSonderkonditionen.SonderkonditionID;
ALTER TABLE tblSonderkonditionen ALTER COLUMN SonderkonditionID SET DEFAULT nextval('tblSonderkonditionen_id_seq');
CREATE TABLE IF NOT EXISTS tblSonderkonditionTyp (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
-- The sectors (Branche, the customers' list 70-preise.sql writes too, here IF NOT EXISTS).
CREATE TABLE IF NOT EXISTS Branche (ID bigint PRIMARY KEY);
ALTER TABLE Branche ADD COLUMN IF NOT EXISTS Beschreibung text;
-- The key under the name 015 BrancheRepository.Get(id) reads it.
ALTER TABLE Branche ADD COLUMN IF NOT EXISTS BrancheID bigint GENERATED ALWAYS AS (ID) STORED;
CREATE TABLE IF NOT EXISTS tblKuendigungsfristMonat (ID integer PRIMARY KEY, Monate integer NOT NULL);
CREATE TABLE IF NOT EXISTS tblKuendigungsfristZum (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
-- The editors of a contract (015 SonderkonditionBearbeiter).
CREATE TABLE IF NOT EXISTS tblSonderkonditionenBearbeiter (SonderkonditionBearbeiterID serial PRIMARY KEY, SonderkonditionID integer NOT NULL,
    IDUser bigint NOT NULL, Reihenfolge integer NOT NULL DEFAULT 1);
CREATE VIEW Sonderkonditionen_Bearbeiter AS SELECT * FROM tblSonderkonditionenBearbeiter;
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS Sonderkondition integer, ADD COLUMN IF NOT EXISTS IstKatalogKunde integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS IstMitWerbem integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS IstSchmierplaner integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS IstNippelbestellung integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS GeaendertVon bigint,
    ADD COLUMN IF NOT EXISTS IDStatus integer;
-- The contract type's name as the list shows it; the editor's duplicate check (015 SonderkonditionenRepository
-- .ReturnPrimaryKey) compares the same column with the type's ID, which this type's = answers.
CREATE DOMAIN SonderkonditionsTypName AS text;
CREATE FUNCTION SonderkonditionsTypName_eq(SonderkonditionsTypName, integer) RETURNS boolean LANGUAGE sql STABLE
    AS 'SELECT EXISTS (SELECT 1 FROM tblSonderkonditionTyp t WHERE t.ID = $2 AND t.Bezeichnung = $1::text)';
CREATE OPERATOR = (LEFTARG = SonderkonditionsTypName, RIGHTARG = integer, FUNCTION = SonderkonditionsTypName_eq);
CREATE VIEW Sonderkonditionen AS
SELECT s.*, t.Bezeichnung::SonderkonditionsTypName AS SonderkonditionsTyp, b.Beschreibung AS Branche, m.Monate AS KuendigungsfristMonat,
       z.Bezeichnung AS KuendigungsfristZum, (v.Vorname || ' ' || v.Nachname) AS VermittlerName,
       (SELECT e.Vorname || ' ' || e.Nachname FROM tblSonderkonditionenBearbeiter sb JOIN tblUser e ON e.ID = sb.IDUser
        WHERE sb.SonderkonditionID = s.SonderkonditionID ORDER BY sb.Reihenfolge LIMIT 1) AS ErsterBearbeiterName,
       (SELECT count(*)::integer FROM tblSonderkonditionenBearbeiter sb WHERE sb.SonderkonditionID = s.SonderkonditionID) AS AnzahlBearbeiter,
       (SELECT count(*)::integer FROM Firmen f WHERE f.Sonderkondition = s.SonderkonditionID) AS AnzahlAktiveMitglieder
FROM tblSonderkonditionen s
LEFT JOIN tblSonderkonditionTyp t ON t.ID = s.SonderkonditionTypID
LEFT JOIN Branche b ON b.ID = s.BrancheID
LEFT JOIN tblKuendigungsfristMonat m ON m.ID = s.KuendigungsfristMonatID
LEFT JOIN tblKuendigungsfristZum z ON z.ID = s.KuendigungsfristZumID
LEFT JOIN tblUser v ON v.ID = s.VermittlerBenutzer;
INSERT INTO tblSonderkonditionTyp VALUES (1, 'Kooperation'), (2, 'Rahmenvertrag');
INSERT INTO Branche (ID, Beschreibung) VALUES (60001, 'Handwerk'), (60002, 'Gastronomie'), (60003, 'Handel') ON CONFLICT (ID) DO NOTHING;
INSERT INTO tblKuendigungsfristMonat VALUES (1, 1), (3, 3), (6, 6);
INSERT INTO tblKuendigungsfristZum VALUES (1, 'Monatsende'), (2, 'Quartalsende'), (3, 'Jahresende');
INSERT INTO tblSonderkonditionen (SonderkonditionID, Vertragsname, Firma, SonderkonditionTypID, NameKooperationspartner, StrasseKooperationspartner,
    HausnummerKooperationspartner, PlzKooperationspartner, OrtKooperationspartner, AnredeID, VornameAnsprechpartner, NachnameAnsprechpartner,
    TelNrAnsprechpartner, TelNrAnsprechpartnerVorwahl, EmailAnsprechpartner, Vertragsbeginn, Vertragsende, KuendigungsfristMonatID,
    KuendigungsfristZumID, BrancheID, Mitgliederpotential, VermittlerBenutzer, Kommentar)
VALUES (60001, 'Bäckerinnung Bremen', 'Bäckerinnung Bremen', 1, 'Bäckerinnung Bremen', 'Am Markt', '3', '28195', 'Bremen', 1, 'Hanna',
        'Hefe', '4215550200', 1, 'h.hefe@example.org', '2024-01-01', NULL, 3, 2, 60001, 120, 60001, 'Rahmen für Innungsbetriebe'),
       (60002, 'Gastroverband Nord', 'Gastroverband Nord', 1, 'Gastroverband Nord', 'Hafenkante', '12', '20457', 'Hamburg', 2, 'Gerd',
        'Grill', '4015550300', 1, NULL, '2023-04-01', '2026-03-31', 6, 3, 60002, 80, NULL, NULL),
       (60003, 'Handelskette Süd', 'Handelskette Süd', 2, 'Handelskette Süd', 'Marktplatz', '1', '80331', 'München', 1, 'Susi',
        'Sortiment', NULL, NULL, NULL, '2026-01-01', '2027-12-31', 1, 1, 60003, 40, NULL, NULL);
-- Salutations with their greeting phrases (015 AnredeRepository).
CREATE TABLE IF NOT EXISTS xls_AnredeGruessFormeln (ID bigint PRIMARY KEY, Anrede text, Lieber text, Grussformel text, IstFemininum boolean,
    MrgAnrede text, MrgGrussformel text, MrgLieber text, Created_on timestamp, Updated_on timestamp);
INSERT INTO xls_AnredeGruessFormeln (ID, Anrede, Lieber, Grussformel, IstFemininum) VALUES (1, 'Frau', 'Liebe', 'Sehr geehrte Frau', true),
    (2, 'Herr', 'Lieber', 'Sehr geehrter Herr', false) ON CONFLICT (ID) DO NOTHING;
INSERT INTO tblSonderkonditionenBearbeiter (SonderkonditionID, IDUser, Reihenfolge) VALUES (60001, 7, 1), (60001, 60001, 2), (60002, 7, 1);
UPDATE Firmen SET Sonderkondition = 60001 WHERE ID IN (60001, 60002);
-- The country of the contract's customers (LKZ, which frmFirma looks up).
UPDATE Firmen SET LKZ = 'DE' WHERE ID IN (60001, 60002, 60003) AND LKZ IS NULL;

-- The editor of a contract (016 frmKooperationsEdit, REST Kooperationsvertraege_*, Bankverbindung_*, Provision_*): its
-- categories, its bank account (tblBankverbindung, linked by tblSonderkonditionenBank), its commission and invoicing
-- data, its products, and the sales user groups (tblUserGroups.VP) assigned to it per product; the users assigned per
-- product are the sign-in's tables (tblUserMitgliederkategorie power, tblGasUserMitgliederkategorie gas).
CREATE TABLE IF NOT EXISTS tblKooperationenKategorie (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
CREATE TABLE IF NOT EXISTS tblBankverbindung (BankverbindungenID bigserial PRIMARY KEY, Kontoinhaber text, IBAN text, BIC text,
    BankID integer NOT NULL DEFAULT 0, Bankname text);
CREATE TABLE IF NOT EXISTS tblSonderkonditionenBank (SonderkonditionenBankID serial PRIMARY KEY, SonderkonditionenID integer NOT NULL,
    BankverbindungenID bigint NOT NULL);
CREATE TABLE IF NOT EXISTS tblSonderkonditionenProvision (SonderkonditionenProvisionID serial PRIMARY KEY, SonderkonditionID integer NOT NULL,
    UStID varchar(20), StNummer varchar(20), ProvisionCent numeric(9,4), ProvisionProzent numeric(9,4), Kleinunternehmer boolean NOT NULL DEFAULT false,
    Email varchar(100));
COMMENT ON COLUMN tblSonderkonditionenProvision.UStID IS 'UStID';
COMMENT ON COLUMN tblSonderkonditionenProvision.StNummer IS 'StNummer';
CREATE TABLE IF NOT EXISTS tblSonderkonditionProdukt (SonderkonditionID integer NOT NULL, ProduktID integer NOT NULL, Beschreibung text NOT NULL,
    PRIMARY KEY (SonderkonditionID, ProduktID));
CREATE TABLE IF NOT EXISTS tblSonderkonditionenUserGroup (SonderkonditionID integer NOT NULL, UserGroupID bigint NOT NULL, ProduktID integer NOT NULL,
    PRIMARY KEY (SonderkonditionID, UserGroupID, ProduktID));
INSERT INTO tblKooperationenKategorie VALUES (1, 'Verband'), (2, 'Innung'), (3, 'Einkaufsgemeinschaft');
UPDATE tblSonderkonditionen SET KooperationenKategorieID = 2 WHERE SonderkonditionID = 60001;
UPDATE tblSonderkonditionen SET KooperationenKategorieID = 1 WHERE SonderkonditionID = 60002;
INSERT INTO tblBankverbindung (BankverbindungenID, Kontoinhaber, IBAN, BIC, BankID, Bankname)
VALUES (60001, 'Bäckerinnung Bremen', 'DE89370400440532013000', 'COBADEFFXXX', 0, 'Commerzbank');
SELECT setval(pg_get_serial_sequence('tblbankverbindung', 'bankverbindungenid'), 60100);
INSERT INTO tblSonderkonditionenBank (SonderkonditionenID, BankverbindungenID) VALUES (60001, 60001);
INSERT INTO tblSonderkonditionenProvision (SonderkonditionID, UStID, StNummer, ProvisionCent, ProvisionProzent, Kleinunternehmer, Email)
VALUES (60001, 'DE123456789', '60/123/45678', 0.25, NULL, false, 'buchhaltung@baeckerinnung.example.org');
INSERT INTO tblSonderkonditionProdukt VALUES (60001, 1, 'Strom'), (60001, 2, 'Gas'), (60002, 1, 'Strom'), (60003, 2, 'Gas');
UPDATE tblUserGroups SET VP = true WHERE ID IN (7, 8, 14, 17, 18);
INSERT INTO tblSonderkonditionenUserGroup VALUES (60001, 8, 1);

-- What deleting a contract (015 SonderkonditionenRepository.Delete, from the overview) removes besides its row: the
-- power and gas surcharge periods with their surcharge tiers, the charging-technology conditions with their product
-- and parts-list discounts, the users assigned, the editors, the commission and bank link (read there as
-- Sonderkonditionen_Provision and Sonderkonditionen_Provision_Bank). The contract itself goes from tblSonderkonditionen.
CREATE TABLE IF NOT EXISTS tblSonderkonditionenStrom (SonderkonditionenStromID serial PRIMARY KEY, SonderkonditionenID integer NOT NULL, GueltigAb timestamp);
CREATE TABLE IF NOT EXISTS tblSonderkonditionenGas (SonderkonditionenGasID serial PRIMARY KEY, SonderkonditionenID integer NOT NULL, GueltigAb timestamp);
CREATE TABLE IF NOT EXISTS tblLannenoAufschlag (LannenoAufschlagID serial PRIMARY KEY, SonderkonditionenStromID integer NOT NULL);
CREATE TABLE IF NOT EXISTS tblGasLannenoAufschlag (GasLannenoAufschlagID serial PRIMARY KEY, SonderkonditionenGasID integer NOT NULL);
CREATE TABLE IF NOT EXISTS tblSonderkonditionenLadetechnik (SonderkonditionenLadetechnikID serial PRIMARY KEY, SonderkonditionID integer NOT NULL);
CREATE VIEW LADETECHNIK_SONDERKONDITIONEN AS SELECT * FROM tblSonderkonditionenLadetechnik;
CREATE TABLE IF NOT EXISTS tblSonderkonditionenLadeProduktRabatt (SonderkonditionenLadeRabattID serial PRIMARY KEY,
    SonderkonditionenLadetechnikID integer NOT NULL);
CREATE TABLE IF NOT EXISTS tblSonderkonditionenLadeStuecklisteRabatt (SonderkonditionenLadeStuecklisteRabattID serial PRIMARY KEY,
    SonderkonditionenLadetechnikID integer NOT NULL);
CREATE VIEW Sonderkonditionen_Provision AS SELECT * FROM tblSonderkonditionenProvision;
CREATE VIEW Sonderkonditionen_Provision_Bank AS SELECT b.*, b.SonderkonditionenID AS SonderkonditionID FROM tblSonderkonditionenBank b;
CREATE RULE Sonderkonditionen_loeschen AS ON DELETE TO Sonderkonditionen DO INSTEAD
    DELETE FROM tblSonderkonditionen WHERE SonderkonditionID = OLD.SonderkonditionID;
INSERT INTO tblSonderkonditionenStrom (SonderkonditionenStromID, SonderkonditionenID, GueltigAb) VALUES (60001, 60003, '2026-01-01');
INSERT INTO tblLannenoAufschlag (LannenoAufschlagID, SonderkonditionenStromID) VALUES (60001, 60001), (60002, 60001);
INSERT INTO tblSonderkonditionenGas (SonderkonditionenGasID, SonderkonditionenID, GueltigAb) VALUES (60001, 60003, '2026-01-01');
INSERT INTO tblGasLannenoAufschlag (GasLannenoAufschlagID, SonderkonditionenGasID) VALUES (60001, 60001);
INSERT INTO tblSonderkonditionenLadetechnik (SonderkonditionenLadetechnikID, SonderkonditionID) VALUES (60001, 60003);
INSERT INTO tblSonderkonditionenLadeProduktRabatt (SonderkonditionenLadetechnikID) VALUES (60001);
INSERT INTO tblSonderkonditionenBearbeiter (SonderkonditionID, IDUser, Reihenfolge) VALUES (60003, 7, 1);
INSERT INTO tblSonderkonditionenProvision (SonderkonditionID, UStID, ProvisionCent) VALUES (60003, 'DE987654321', 0.1);
INSERT INTO tblUserMitgliederkategorie (ad_user_id, SonderkonditionenID) VALUES (7, 60003);

-- The members of a contract with their reported and settled contracts (015 ReportingRepository.GetMitglieder): the
-- legacy customer view Kunde over Firmen (its contract as the power special condition, none for gas) and the supply
-- contracts Eon_Vertraege of the customers.
CREATE TABLE IF NOT EXISTS Eon_Vertraege (ID serial PRIMARY KEY, GasKundenID bigint, VertragsdatumVertrag timestamp, KuendigungVertrag timestamp);
DO $$ BEGIN
    IF to_regclass('kunde') IS NULL THEN
        CREATE VIEW Kunde AS SELECT f.ID AS KundenID, 1 AS TYP, coalesce(f.IDStatus, 1) AS Status, coalesce(f.Sonderkondition, 0) AS STR_SonderkondID,
            0 AS Gas_SonderkondID FROM Firmen f;
    END IF;
END $$;
INSERT INTO Eon_Vertraege (ID, GasKundenID, VertragsdatumVertrag, KuendigungVertrag) VALUES (60001, 60001, '2025-04-01', NULL),
    (60002, 60002, '2025-10-01', '2026-09-30');

-- Salary levels (015 Gehaltsstufe): one row per level and period; the columns the overview shows besides.
CREATE TABLE IF NOT EXISTS tblGehaltsStufenDaten (ID serial PRIMARY KEY, Beschreibung varchar(100) NOT NULL, GHEuro numeric(18,2) NOT NULL DEFAULT 0,
    Provisionssatz numeric(10,6) NOT NULL DEFAULT 0, AGAnteil numeric(10,6) NOT NULL DEFAULT 0, SKZuschlag numeric(10,6) NOT NULL DEFAULT 0,
    KostenJeTermin numeric(18,2) NOT NULL DEFAULT 0, KostenJeOnlineLead numeric(10,6) NOT NULL DEFAULT 0, GueltigVon timestamp NOT NULL,
    GueltigBis timestamp NOT NULL, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 0,
    BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 0,
    sitProzentZeitInThusKorr2023 numeric NOT NULL DEFAULT 0, sitJahreszeit numeric NOT NULL DEFAULT 0,
    sitJahreszeitPro100Arbeitsszeit numeric NOT NULL DEFAULT 0, Enstufe text, Klassifikation text, sitWochenstundenpensum numeric NOT NULL DEFAULT 0,
    sitWochenstundenpensumInProzent100EinSpeziellerWert numeric NOT NULL DEFAULT 0);
INSERT INTO tblGehaltsStufenDaten (ID, Beschreibung, GHEuro, Provisionssatz, AGAnteil, SKZuschlag, KostenJeTermin, KostenJeOnlineLead, GueltigVon,
    GueltigBis, AngelegtVon, BearbeitetVon, Enstufe, Klassifikation, sitWochenstundenpensum)
VALUES (60001, 'Junior Vertrieb', 2800, 2.5, 21, 1.5, 35, 4, '2025-01-01', '2025-12-31', 1, 1, 'E1', 'A', 40),
       (60002, 'Junior Vertrieb', 2950, 2.5, 21, 1.5, 35, 4, '2026-01-01', '2099-12-31', 1, 1, 'E1', 'A', 40),
       (60003, 'Senior Vertrieb', 3900, 3.0, 21, 2.0, 40, 5, '2024-01-01', '2099-12-31', 1, 1, 'E3', 'B', 40);
SELECT setval(pg_get_serial_sequence('tblgehaltsstufendaten', 'id'), 60100);

-- Create invoice (016 frmRechnungEdit, 015 InvoiceDeliveryDataSet): the invoices (tblInvoiceDelivery, numbered per
-- year of InvoiceDate) for the order numbers of a customer's charging orders (tblOrderNumber → tblLadeOrder →
-- tblLadeAS, 35-smartmeter-lade.sql's tables, here IF NOT EXISTS with the columns the DataSet reads); TFirmen gives
-- the customer's name.
CREATE TABLE IF NOT EXISTS tblInvoiceDelivery (ID bigserial PRIMARY KEY, InvoiceNumber text, IDOrderNumber bigint, OrderNumber integer,
    Tax numeric(9,4), DateCreated timestamp, UserCreated integer, DateChanged timestamp, UserChanged integer, NetRevenue numeric(18,2),
    StornierGrund text, Storniert boolean NOT NULL DEFAULT false, InvoiceDate timestamp);
CREATE TABLE IF NOT EXISTS tblLadeAS (ID bigint PRIMARY KEY);
ALTER TABLE tblLadeAS ADD COLUMN IF NOT EXISTS IDFirma bigint;
CREATE TABLE IF NOT EXISTS tblLadeOrder (ID bigint PRIMARY KEY);
ALTER TABLE tblLadeOrder ADD COLUMN IF NOT EXISTS IDLadeAs bigint;
CREATE TABLE IF NOT EXISTS tblOrderNumber (ID bigint PRIMARY KEY);
ALTER TABLE tblOrderNumber ADD COLUMN IF NOT EXISTS IDOrder bigint, ADD COLUMN IF NOT EXISTS Text text;
CREATE OR REPLACE FUNCTION year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::integer';
CREATE VIEW TFirmen AS SELECT f.ID, f.Firma AS NAME, NULL::text AS ZUSATZ, f.Strasse AS STRASSE, f.PLZ, f.Ort AS ORT, f.Hausnr AS STRASSENNR FROM Firmen f;
INSERT INTO tblLadeAS (ID, IDFirma) VALUES (60001, 60001), (60002, 60002) ON CONFLICT (ID) DO NOTHING;
INSERT INTO tblLadeOrder (ID, IDLadeAs) VALUES (60001, 60001), (60002, 60001), (60003, 60002) ON CONFLICT (ID) DO NOTHING;
INSERT INTO tblOrderNumber (ID, IDOrder, Text) VALUES (60001, 60001, 'A-2026-0001 Wallbox'), (60002, 60002, 'A-2026-0002 Ladesäule'),
    (60003, 60003, 'A-2026-0003 Wallbox') ON CONFLICT (ID) DO NOTHING;
-- The invoice number as the editor forms it (015 Bestellung.CreateOrderNumber: ET, year, order number).
INSERT INTO tblInvoiceDelivery (ID, InvoiceNumber, IDOrderNumber, OrderNumber, Tax, DateCreated, UserCreated, DateChanged, UserChanged, NetRevenue, InvoiceDate)
VALUES (60001, 'ET202600000001', 60001, 1, 0.19, '2026-03-02', 1, '2026-03-02', 1, 1200.00, '2026-03-02');
SELECT setval(pg_get_serial_sequence('tblinvoicedelivery', 'id'), 60100);

-- Commission settlements (015 Provisionsabrechnung: one settlement of a delivery point, its share as a fraction the list shows in per cent).
CREATE TABLE IF NOT EXISTS Provisionsabrechnung (ProvisionsabrechnungID bigserial PRIMARY KEY, ASID integer NOT NULL, Abrechnungsdatum timestamp NOT NULL,
    AbrechnungshoeheProzent numeric(9,4) NOT NULL, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 0,
    BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 0, StorniertAm timestamp, StorniertVon bigint);
INSERT INTO Provisionsabrechnung (ProvisionsabrechnungID, ASID, Abrechnungsdatum, AbrechnungshoeheProzent, AngelegtVon, BearbeitetVon, StorniertAm, StorniertVon)
VALUES (60001, 60001, '2026-09-30', 0.5, 1, 1, NULL, NULL), (60002, 60001, '2026-10-31', 0.5, 1, 1, NULL, NULL),
       (60003, 60002, '2026-10-31', 1, 7, 7, '2026-11-05', 1);
SELECT setval(pg_get_serial_sequence('provisionsabrechnung', 'provisionsabrechnungid'), 60100);
-- The names 015 ProvisionsabrechnungRepository's own SQL gives the key, the delivery point and the share (GetMany,
-- GetAbrechnungshoeheSummiert).
ALTER TABLE Provisionsabrechnung ADD COLUMN id bigint GENERATED ALWAYS AS (ProvisionsabrechnungID) STORED,
    ADD COLUMN as_id integer GENERATED ALWAYS AS (ASID) STORED, ADD COLUMN abrechnungshoehe numeric(9,4) GENERATED ALWAYS AS (AbrechnungshoeheProzent) STORED;
-- The delivery points a settlement names (30-strom-gas.sql's Abnahmestelle, S electricity), under the tables 015
-- ASRepository.Exists reads by the point's ID range (LannenoReference.GetASTableName: tblAS_Strom, tblAS_Erdgas), made
-- only where no other file made them; 60003 has no settlement yet (the import's file settles it).
INSERT INTO Abnahmestelle (IDAbnahmestelle, IDFirma, ASTyp, IDAsstatus, Stromstatus, Bemerkung) VALUES (60001, 60001, 'S', 2, 1, 'Backstube'),
    (60002, 60002, 'S', 2, 1, 'Werkhalle'), (60003, 60003, 'S', 2, 1, 'Druckerei') ON CONFLICT (IDAbnahmestelle) DO NOTHING;
DO $$ BEGIN
    IF to_regclass('tblas_strom') IS NULL THEN
        CREATE VIEW tblAS_Strom AS SELECT IDAbnahmestelle AS ID, IDFirma FROM Abnahmestelle WHERE ASTyp = 'S';
    END IF;
    IF to_regclass('tblas_erdgas') IS NULL THEN
        CREATE VIEW tblAS_Erdgas AS SELECT IDAbnahmestelle AS ID, IDFirma FROM Abnahmestelle WHERE ASTyp = 'G';
    END IF;
END $$;

-- Sales regions (015 Vertriebsregion: written as tblVertriebsregion, read as Vertriebsregion); the edit form reads
-- the text lengths from information_schema under the name as written ('Vertriebsregion', columns 'Name',
-- 'Beschreibung'), which the view "Vertriebsregion" gives.
CREATE TABLE IF NOT EXISTS tblVertriebsregion (ID serial PRIMARY KEY, Name varchar(50) NOT NULL, Beschreibung varchar(250), Email text,
    Eroeffnungsdatum timestamp, Schliessungsdatum timestamp, DateCreated timestamp NOT NULL DEFAULT LOCALTIMESTAMP, UserCreated integer NOT NULL DEFAULT 0,
    DateChanged timestamp, UserChanged integer);
CREATE VIEW Vertriebsregion AS SELECT * FROM tblVertriebsregion;
CREATE VIEW "Vertriebsregion" AS SELECT ID AS "ID", Name AS "Name", Beschreibung AS "Beschreibung" FROM tblVertriebsregion;
INSERT INTO tblVertriebsregion (ID, Name, Beschreibung, Email, Eroeffnungsdatum, Schliessungsdatum, UserCreated) VALUES
    (60001, 'Nord', 'Bremen, Hamburg, Kiel', 'nord@example.org', '2020-01-01', '2099-12-31', 1),
    (60002, 'Süd', 'München, Augsburg', 'sued@example.org', '2021-04-01', '2099-12-31', 1);
SELECT setval(pg_get_serial_sequence('tblvertriebsregion', 'id'), 60100);

-- Sales centre (015 InteressentenAkquise: written as tblInteressentenAkquise, read as InteressentenAkquise by the
-- customer's FirmenId with the texts of unit, product, probability and status): one acquisition per customer and
-- product, valid until GueltigBis, with its follow-up date Wiedervorlage; the overview (SOAP
-- VertriebscenterUebersichtErmitteln) sums them per customer.
CREATE TABLE IF NOT EXISTS tblInteressentenAkquise (InteressentenAkquiseID serial PRIMARY KEY, IDFirma bigint NOT NULL, ProduktID integer NOT NULL,
    AkquiseKategorieID integer NOT NULL DEFAULT 1, AkquiseStatusID integer NOT NULL DEFAULT 1, Anzahl integer NOT NULL DEFAULT 0,
    EinheitID integer NOT NULL DEFAULT 1, Menge bigint NOT NULL DEFAULT 0, Wunschaufschlag numeric(9,4) NOT NULL DEFAULT 0, Kommentar text,
    KontaktID bigint, WahrscheinlichkeitID integer NOT NULL DEFAULT 9, ErstelltAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    ErstelltVon bigint NOT NULL DEFAULT 0, GueltigBis timestamp NOT NULL DEFAULT '2099-12-31', Wiedervorlage timestamp,
    ProduktGUID text NOT NULL DEFAULT gen_random_uuid()::text);
CREATE TABLE IF NOT EXISTS tblWahrscheinlichkeit (ID integer PRIMARY KEY, WahrscheinlichkeitBezeichnung text NOT NULL, WahrscheinlichkeitWert integer NOT NULL);
CREATE VIEW Wahrscheinlichkeit AS SELECT ID AS WahrscheinlichkeitID, *, WahrscheinlichkeitWert AS Wert, WahrscheinlichkeitBezeichnung AS Bezeichnung
    FROM tblWahrscheinlichkeit;
CREATE TABLE IF NOT EXISTS tblScoringWahrscheinlichkeit (ScoringWahrscheinlichkeitID serial PRIMARY KEY, WahrscheinlichkeitID integer NOT NULL, Punkte integer NOT NULL);
-- The score of an acquisition (016 Berechnungen): points for its gross margin band and for its probability, each
-- weighted per product (ScoringKennzahl 1 margin, 2 probability); the probability's points are looked up by its ID.
CREATE VIEW ScoringWahrscheinlichkeit AS SELECT s.*, s.WahrscheinlichkeitID AS ID FROM tblScoringWahrscheinlichkeit s;
CREATE TABLE IF NOT EXISTS tblScoringRohertrag (ScoringRohertragID serial PRIMARY KEY, ProduktID integer NOT NULL, Punkte integer NOT NULL,
    RohertragVon bigint NOT NULL, RohertragBis bigint NOT NULL);
CREATE VIEW ScoringRohertrag AS SELECT r.*, r.ScoringRohertragID AS ID, r.RohertragVon AS VonRohertrag, r.RohertragBis AS BisRohertrag FROM tblScoringRohertrag r;
CREATE TABLE IF NOT EXISTS tblScoringGewichtung (ScoringGewichtungID serial PRIMARY KEY, ProduktID integer NOT NULL, ScoringKennzahlID integer NOT NULL,
    Gewichtung numeric(9,4) NOT NULL);
CREATE VIEW ScoringGewichtung AS SELECT g.*, g.ScoringGewichtungID AS ID, g.ScoringKennzahlID AS ScoringKennzahl FROM tblScoringGewichtung g;
INSERT INTO tblScoringRohertrag (ProduktID, Punkte, RohertragVon, RohertragBis) VALUES (1, 2, 0, 999), (1, 6, 1000, 99999999), (2, 2, 0, 999),
    (2, 5, 1000, 99999999);
INSERT INTO tblScoringGewichtung (ProduktID, ScoringKennzahlID, Gewichtung) VALUES (1, 1, 1), (1, 2, 1), (2, 1, 1), (2, 2, 0.5);
-- The contacts of a customer (50-kontakte.sql's tblKontakt and its view Kontakt, here IF NOT EXISTS with the columns
-- the sales centre reads: the acquisitions' contact type, the detail window's prospect contacts), and the check that a
-- contact stands on its own (no predecessor, no parent: 0) which that window's contact query asks of FindFirmaUltimate.
CREATE TABLE IF NOT EXISTS tblKontakt (ID bigserial PRIMARY KEY);
ALTER TABLE tblKontakt ADD COLUMN IF NOT EXISTS IDFirma bigint, ADD COLUMN IF NOT EXISTS Kontaktart bigint, ADD COLUMN IF NOT EXISTS Status bigint,
    ADD COLUMN IF NOT EXISTS PreviousKontaktID bigint;
DO $$ BEGIN
    IF to_regclass('kontakt') IS NULL THEN
        CREATE VIEW Kontakt AS SELECT k.*, k.IDFirma AS FirmaID, k.Status AS KontaktartStatusID, COALESCE(k.PreviousKontaktID, -1) AS Vorgaenger,
            -1::bigint AS VaterID FROM tblKontakt k;
    END IF;
END $$;
DO $$ BEGIN
    IF to_regprocedure('findfirmaultimate(bigint,bigint,bigint,bigint)') IS NULL THEN
        CREATE FUNCTION FindFirmaUltimate(vorgaenger bigint, vaterid bigint, firmaid bigint, kontaktart bigint) RETURNS integer
            LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN coalesce(vorgaenger, -1) = -1 AND coalesce(vaterid, -1) = -1 THEN 0 ELSE 1 END';
    END IF;
END $$;
-- The kinds of follow-up (50-kontakte.sql's tblVW_Art, read as tBl_WVArt) the detail window's contact editor offers.
CREATE TABLE IF NOT EXISTS tblVW_Art (ID integer PRIMARY KEY, Beschreibung text NOT NULL);
DO $$ BEGIN
    IF to_regclass('tbl_wvart') IS NULL THEN
        CREATE VIEW tBl_WVArt AS SELECT *, Beschreibung AS Name FROM tblVW_Art;
        INSERT INTO tblVW_Art VALUES (1, 'Anruf'), (2, 'E-Mail');
    END IF;
END $$;
CREATE VIEW InteressentenAkquise AS
SELECT a.*, a.InteressentenAkquiseID AS ID, a.IDFirma AS FirmenID, CASE a.EinheitID WHEN 1 THEN 'kWh' WHEN 2 THEN 'Stück' ELSE '' END AS EinheitBezeichnung,
       CASE a.ProduktID WHEN 1 THEN 'Strom' WHEN 2 THEN 'Gas' ELSE a.ProduktID::text END AS ProduktBeschreibung,
       CASE a.AkquiseKategorieID WHEN 1 THEN 'Interesse' WHEN 2 THEN 'Cross-Selling' WHEN 4 THEN 'Angebot' WHEN 5 THEN 'Base'
           WHEN 6 THEN 'Bonus' WHEN 7 THEN 'Telefon' ELSE '' END AS AkquiseBezeichnung,
       (u.Vorname || ' ' || u.Nachname) AS ErstelltBenutzer, w.WahrscheinlichkeitBezeichnung AS Auftragswahrscheinlichkeit,
       w.WahrscheinlichkeitBezeichnung AS Wahrscheinlichkeit,
       CASE a.AkquiseStatusID WHEN 1 THEN 'Offen' WHEN 2 THEN 'Erledigt' WHEN 4 THEN 'Gewonnen' WHEN 5 THEN 'Verloren' WHEN 7 THEN 'FehltNoch'
           WHEN 9 THEN 'Vorhanden' ELSE '' END AS Status,
       a.Anzahl AS Abnahmestelle
FROM tblInteressentenAkquise a LEFT JOIN tblUser u ON u.ID = a.ErstelltVon LEFT JOIN tblWahrscheinlichkeit w ON w.ID = a.WahrscheinlichkeitID;
-- The name and key 015 InteressentAkquiseRepository.Delete writes an acquisition under (the product panel's delete).
CREATE VIEW InteressentAkquise AS SELECT a.*, a.IDFirma AS FirmenID FROM tblInteressentenAkquise a;
-- The probabilities under the numbers of the enum the product panels colour them by (0 % … 100 %).
INSERT INTO tblWahrscheinlichkeit VALUES (7, '0 %', 0), (8, '25 %', 25), (9, '50 %', 50), (10, '75 %', 75), (11, '100 %', 100);
INSERT INTO tblScoringWahrscheinlichkeit (WahrscheinlichkeitID, Punkte) VALUES (7, 0), (8, 2), (9, 4), (10, 7), (11, 10);
INSERT INTO tblInteressentenAkquise (InteressentenAkquiseID, IDFirma, ProduktID, AkquiseKategorieID, AkquiseStatusID, Anzahl, EinheitID, Menge,
    Wunschaufschlag, WahrscheinlichkeitID, ErstelltVon, Wiedervorlage) VALUES
    (60001, 60001, 1, 5, 9, 2, 1, 48000, 1.5, 10, 7, '2026-12-20'),
    (60002, 60001, 2, 6, 7, 1, 1, 90000, 0.8, 9, 7, '2026-12-20'),
    (60003, 60002, 1, 5, 9, 3, 1, 120000, 1.2, 11, 7, '2027-01-15'),
    (60004, 60003, 2, 5, 9, 1, 1, 60000, 0.9, 8, 7, NULL);
-- The acquiring customers' sector, status and first contact (columns of Firmen).
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS Branche bigint, ADD COLUMN IF NOT EXISTS Erstelldatum timestamp, ADD COLUMN IF NOT EXISTS Hausnr text,
    ADD COLUMN IF NOT EXISTS Vorname text, ADD COLUMN IF NOT EXISTS Nachname text;
UPDATE Firmen SET Branche = 60001, IDStatus = 1, Erstelldatum = '2025-03-10', Strasse = 'Hafenstraße', Hausnr = '1' WHERE ID = 60001;
UPDATE Firmen SET Branche = 60003, IDStatus = 1, Erstelldatum = '2025-09-01', Strasse = 'Elbchaussee', Hausnr = '7' WHERE ID = 60002;
UPDATE Firmen SET Branche = 60003, IDStatus = 5, Erstelldatum = '2024-05-20', Strasse = 'Holstenstraße', Hausnr = '3' WHERE ID = 60003;
SELECT setval(pg_get_serial_sequence('tblinteressentenakquise', 'interessentenakquiseid'), 60100);
