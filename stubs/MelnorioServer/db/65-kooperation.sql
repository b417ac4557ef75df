-- Cooperation contracts, commission import, invoices, sales centre, salary levels and sales regions (issue 24:
-- J45–J49, J56). Seed IDs 60000–69999.

-- J56 cooperation contracts (015 Sonderkondition: written as tblSonderkonditionen, read as Sonderkonditionen with the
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
CREATE SEQUENCE IF NOT EXISTS tblSonderkonditionen_id_seq START 60100 OWNED BY tblSonderkonditionen.SonderkonditionID;
ALTER TABLE tblSonderkonditionen ALTER COLUMN SonderkonditionID SET DEFAULT nextval('tblSonderkonditionen_id_seq');
CREATE TABLE IF NOT EXISTS tblSonderkonditionTyp (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
-- The sectors (Branche, the customers' list w25 writes too, here IF NOT EXISTS).
CREATE TABLE IF NOT EXISTS Branche (ID bigint PRIMARY KEY);
ALTER TABLE Branche ADD COLUMN IF NOT EXISTS Beschreibung text;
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
CREATE VIEW Sonderkonditionen AS
SELECT s.*, t.Bezeichnung AS SonderkonditionsTyp, b.Beschreibung AS Branche, m.Monate AS KuendigungsfristMonat,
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

-- J46 salary levels (015 Gehaltsstufe): one row per level and period; the columns the overview shows besides.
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

-- J49 create invoice (016 frmRechnungEdit, 015 InvoiceDeliveryDataSet): the invoices (tblInvoiceDelivery, numbered per
-- year of InvoiceDate) for the order numbers of a customer's charging orders (tblOrderNumber → tblLadeOrder →
-- tblLadeAS, w20's tables, here IF NOT EXISTS with the columns the DataSet reads); TFirmen gives the customer's name.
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
INSERT INTO tblInvoiceDelivery (InvoiceNumber, IDOrderNumber, OrderNumber, Tax, DateCreated, UserCreated, DateChanged, UserChanged, NetRevenue, InvoiceDate)
VALUES ('R-2026-00001', 60001, 1, 0.19, '2026-03-02', 1, '2026-03-02', 1, 1200.00, '2026-03-02');

-- J48 commission settlements (015 Provisionsabrechnung: one settlement of a delivery point, its share as a fraction the list shows in per cent).
CREATE TABLE IF NOT EXISTS Provisionsabrechnung (ProvisionsabrechnungID bigserial PRIMARY KEY, ASID integer NOT NULL, Abrechnungsdatum timestamp NOT NULL,
    AbrechnungshoeheProzent numeric(9,4) NOT NULL, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 0,
    BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 0, StorniertAm timestamp, StorniertVon bigint);
-- The active users whose names the settlement list shows (015 UserRepository.GetUserIdFullNameMapping).
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS Sperre integer NOT NULL DEFAULT 0;
INSERT INTO Provisionsabrechnung (ProvisionsabrechnungID, ASID, Abrechnungsdatum, AbrechnungshoeheProzent, AngelegtVon, BearbeitetVon, StorniertAm, StorniertVon)
VALUES (60001, 60001, '2026-09-30', 0.5, 1, 1, NULL, NULL), (60002, 60001, '2026-10-31', 0.5, 1, 1, NULL, NULL),
       (60003, 60002, '2026-10-31', 1, 7, 7, '2026-11-05', 1);
SELECT setval(pg_get_serial_sequence('provisionsabrechnung', 'provisionsabrechnungid'), 60100);

-- J47 sales regions (015 Vertriebsregion: written as tblVertriebsregion, read as Vertriebsregion); the edit form reads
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
