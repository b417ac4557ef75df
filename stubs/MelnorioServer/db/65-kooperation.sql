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
CREATE TABLE IF NOT EXISTS tblBranche (ID bigint PRIMARY KEY, Bezeichnung text NOT NULL);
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
SELECT s.*, t.Bezeichnung AS SonderkonditionsTyp, b.Bezeichnung AS Branche, m.Monate AS KuendigungsfristMonat,
       z.Bezeichnung AS KuendigungsfristZum, (v.Vorname || ' ' || v.Nachname) AS VermittlerName,
       (SELECT e.Vorname || ' ' || e.Nachname FROM tblSonderkonditionenBearbeiter sb JOIN tblUser e ON e.ID = sb.IDUser
        WHERE sb.SonderkonditionID = s.SonderkonditionID ORDER BY sb.Reihenfolge LIMIT 1) AS ErsterBearbeiterName,
       (SELECT count(*)::integer FROM tblSonderkonditionenBearbeiter sb WHERE sb.SonderkonditionID = s.SonderkonditionID) AS AnzahlBearbeiter,
       (SELECT count(*)::integer FROM Firmen f WHERE f.Sonderkondition = s.SonderkonditionID) AS AnzahlAktiveMitglieder
FROM tblSonderkonditionen s
LEFT JOIN tblSonderkonditionTyp t ON t.ID = s.SonderkonditionTypID
LEFT JOIN tblBranche b ON b.ID = s.BrancheID
LEFT JOIN tblKuendigungsfristMonat m ON m.ID = s.KuendigungsfristMonatID
LEFT JOIN tblKuendigungsfristZum z ON z.ID = s.KuendigungsfristZumID
LEFT JOIN tblUser v ON v.ID = s.VermittlerBenutzer;
INSERT INTO tblSonderkonditionTyp VALUES (1, 'Kooperation'), (2, 'Rahmenvertrag');
INSERT INTO tblBranche VALUES (1, 'Handwerk'), (2, 'Gastronomie'), (3, 'Handel');
INSERT INTO tblKuendigungsfristMonat VALUES (1, 1), (3, 3), (6, 6);
INSERT INTO tblKuendigungsfristZum VALUES (1, 'Monatsende'), (2, 'Quartalsende'), (3, 'Jahresende');
INSERT INTO tblSonderkonditionen (SonderkonditionID, Vertragsname, Firma, SonderkonditionTypID, NameKooperationspartner, StrasseKooperationspartner,
    HausnummerKooperationspartner, PlzKooperationspartner, OrtKooperationspartner, AnredeID, VornameAnsprechpartner, NachnameAnsprechpartner,
    TelNrAnsprechpartner, TelNrAnsprechpartnerVorwahl, EmailAnsprechpartner, Vertragsbeginn, Vertragsende, KuendigungsfristMonatID,
    KuendigungsfristZumID, BrancheID, Mitgliederpotential, VermittlerBenutzer, Kommentar)
VALUES (60001, 'Bäckerinnung Bremen', 'Bäckerinnung Bremen', 1, 'Bäckerinnung Bremen', 'Am Markt', '3', '28195', 'Bremen', 1, 'Hanna',
        'Hefe', '4215550200', 1, 'h.hefe@example.org', '2024-01-01', NULL, 3, 2, 1, 120, 60001, 'Rahmen für Innungsbetriebe'),
       (60002, 'Gastroverband Nord', 'Gastroverband Nord', 1, 'Gastroverband Nord', 'Hafenkante', '12', '20457', 'Hamburg', 2, 'Gerd',
        'Grill', '4015550300', 1, NULL, '2023-04-01', '2026-03-31', 6, 3, 2, 80, NULL, NULL),
       (60003, 'Handelskette Süd', 'Handelskette Süd', 2, 'Handelskette Süd', 'Marktplatz', '1', '80331', 'München', 1, 'Susi',
        'Sortiment', NULL, NULL, NULL, '2026-01-01', '2027-12-31', 1, 1, 3, 40, NULL, NULL);
INSERT INTO tblSonderkonditionenBearbeiter (SonderkonditionID, IDUser, Reihenfolge) VALUES (60001, 7, 1), (60001, 60001, 2), (60002, 7, 1);
UPDATE Firmen SET Sonderkondition = 60001 WHERE ID IN (60001, 60002);
