-- Stand-in tables of the contacts, letters, e-mail, signatures, resubmissions, blacklists and text
-- modules (jobs J19-J21, J39, J41, J43, J44); seed keys 50000-59999.

-- SQL Server's bit as the client writes it: the numbers 0/1 are assigned to and compared with boolean
-- columns (a compatibility piece other groups may need too: made only where missing).
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
DO $do$ BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'boolean'::regtype AND oprright = 'integer'::regtype) THEN
        CREATE FUNCTION bit_eq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
        CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bit_eq);
    END IF;
END $do$;

-- Departments (015 FachbereichRepository; the "Quelle" of a text module). Shared with the
-- permission group: created only where missing.
CREATE TABLE IF NOT EXISTS Fachbereich (ID integer PRIMARY KEY);
ALTER TABLE Fachbereich ADD COLUMN IF NOT EXISTS KurzBezeichnung text;
ALTER TABLE Fachbereich ADD COLUMN IF NOT EXISTS Bezeichnung text;
ALTER TABLE Fachbereich ADD COLUMN IF NOT EXISTS Aktiv integer NOT NULL DEFAULT 1;
INSERT INTO Fachbereich (ID, KurzBezeichnung, Bezeichnung, Aktiv) VALUES
    (50001, 'VT', 'Vertrieb', 1), (50002, 'KS', 'Kundenservice', 1), (50003, 'ALT', 'Altbereich', 0);
INSERT INTO User_Fachbereiche VALUES (1, 50001), (1, 50002), (7, 50001);

-- J44 text modules (015 TextbausteineDataSet / TextbausteinKategorienDataSet, saved by clsDataTableSaver
-- under the DataSet's table names). The view Textbausteine gives each user (user_id) the modules of
-- their departments and those without one. Views read with SELECT * name their columns as the
-- DataSets do (SQL Server keeps the case, PostgreSQL folds unquoted names).
CREATE TABLE tblTextbausteinKategorien (ID serial PRIMARY KEY, Bezeichnung text NOT NULL);
CREATE VIEW Textbausteinkategorien AS SELECT ID AS "ID", Bezeichnung AS "Bezeichnung" FROM tblTextbausteinKategorien;
CREATE TABLE tblTextbaustein (ID serial PRIMARY KEY, Name text NOT NULL, TextbausteinKategorieFK integer REFERENCES tblTextbausteinKategorien,
    FachbereichID integer, Betreff text, Beschreibung text);
CREATE VIEW Textbausteine AS
SELECT t.Name AS "Name", t.ID AS "ID", t.TextbausteinKategorieFK AS "TextbausteinKategorieFK", t.FachbereichID AS "FachbereichID",
       t.Betreff AS "Betreff", t.Beschreibung AS "Beschreibung", t.ID AS textbaustein_id, u.ID AS user_id
FROM tblTextbaustein t CROSS JOIN tblUser u
WHERE t.FachbereichID IS NULL OR t.FachbereichID IN (SELECT IDFachbereich FROM User_Fachbereiche WHERE IDUser = u.ID);
INSERT INTO tblTextbausteinKategorien VALUES (50001, 'Begrüßung'), (50002, 'Abschluss'), (50003, 'Vertrag');
INSERT INTO tblTextbaustein VALUES
    (50001, 'Anrede förmlich', 50001, NULL, NULL, 'Sehr geehrte Damen und Herren,'),
    (50002, 'Gruß Vertrieb', 50002, 50001, NULL, 'Mit freundlichen Grüßen, Ihr Vertriebsteam'),
    (50003, 'Vertragsbestätigung', 50003, 50002, 'Ihr Vertrag', 'hiermit bestätigen wir Ihren Vertrag.');
SELECT setval('tbltextbausteinkategorien_id_seq', 50100), setval('tbltextbaustein_id_seq', 50100);

-- The user's group, read by the grids' layout manager (015 UserGroupsRepository.GetUserGroup). Shared with
-- the user and permission groups: created only where missing.
CREATE TABLE IF NOT EXISTS UserGroups (ID bigint PRIMARY KEY);
ALTER TABLE UserGroups ADD COLUMN IF NOT EXISTS Hierarchiebezeichnung text;
ALTER TABLE UserGroups ADD COLUMN IF NOT EXISTS Aktiv boolean NOT NULL DEFAULT true;
ALTER TABLE UserGroups ADD COLUMN IF NOT EXISTS Beschreibung text;
ALTER TABLE UserGroups ADD COLUMN IF NOT EXISTS VP boolean NOT NULL DEFAULT false;
CREATE TABLE IF NOT EXISTS Accounts (UserID bigint PRIMARY KEY);
ALTER TABLE Accounts ADD COLUMN IF NOT EXISTS UserGruppe bigint;
INSERT INTO UserGroups (ID, Hierarchiebezeichnung, Beschreibung) VALUES (50001, 'Innendienst', 'Interne Mitarbeiter') ON CONFLICT DO NOTHING;
INSERT INTO Accounts (UserID, UserGruppe) VALUES (1, 50001), (7, 50001) ON CONFLICT DO NOTHING;

-- J43 blacklists. Phone numbers whose calls were cancelled, added by 016 frmBlackliste through
-- sp_add_cancelled_call (country code ID, number); a number already listed is not added twice.
CREATE TABLE tblCancelledCalls (ID serial PRIMARY KEY, LaenderkennzeichenID bigint, Rufnummer text NOT NULL,
    Datum timestamp NOT NULL DEFAULT LOCALTIMESTAMP);
CREATE PROCEDURE sp_add_cancelled_call(p_laenderkennzeichenid bigint, p_rufnummer text) LANGUAGE sql AS $$
    INSERT INTO tblCancelledCalls (LaenderkennzeichenID, Rufnummer)
    SELECT p_laenderkennzeichenid, p_rufnummer
    WHERE NOT EXISTS (SELECT 1 FROM tblCancelledCalls WHERE Rufnummer = p_rufnummer
                      AND LaenderkennzeichenID IS NOT DISTINCT FROM p_laenderkennzeichenid);
$$;
INSERT INTO tblCancelledCalls VALUES (50001, 1, '4219876543', '2026-11-02 10:15');
-- E-mail addresses not to be written to (016 frmBlacklist); its filter compares the block date and
-- the active flag as text, so both are kept as text.
CREATE TABLE tblBlacklist (ID serial PRIMARY KEY, EMail text NOT NULL, längeGültig text, ergaenzung1 text,
    datum timestamp NOT NULL DEFAULT LOCALTIMESTAMP, aktiv text NOT NULL DEFAULT 'ja');
INSERT INTO tblBlacklist VALUES
    (50001, 'werbung-nein@example.org', '31.12.2027', 'Widerspruch per Brief', '2026-03-01 09:00', 'ja'),
    (50002, 'info@muster-gmbh.example', '30.06.2026', 'Unzustellbar', '2026-01-15 14:30', 'nein'),
    (50003, 'einkauf@muster-gmbh.example', '31.12.2099', 'Wunsch des Kunden', '2026-05-20 11:00', 'ja');
SELECT setval('tblcancelledcalls_id_seq', 50100), setval('tblblacklist_id_seq', 50100);

-- Stored grid designs per form (014 DataGridViewDesignDataHandler, read by the lists' LoadDgvLayout).
-- Shared by every list: created only where missing; no design is seeded (the grids keep their own).
CREATE TABLE IF NOT EXISTS tblDataGridDesign (ID serial PRIMARY KEY);
ALTER TABLE tblDataGridDesign ADD COLUMN IF NOT EXISTS FormName text;
ALTER TABLE tblDataGridDesign ADD COLUMN IF NOT EXISTS DataGridViewName text;
ALTER TABLE tblDataGridDesign ADD COLUMN IF NOT EXISTS DesignData text;

-- J39 signatures (015 Signatur, UserSignatur, GroupSignatur, SignaturPlatzhalter and their repositories).
-- Entities save into tbl…, the repositories read the views of the plain names. A signature may belong to
-- one user or one group (UserID, GroupID); users and groups are assigned signatures through
-- tblUserSignatur / tblGroupSignatur, groups may sign through Signierberechtigte.
CREATE TABLE tblSignatur (SignaturID bigserial PRIMARY KEY, Name varchar(100) NOT NULL, Beschreibung varchar(4000),
    Aenderbar boolean NOT NULL DEFAULT true, UserID bigint, GroupID bigint);
CREATE VIEW Signatur AS SELECT *, Name AS Bezeichnung FROM tblSignatur;
CREATE TABLE tblUserSignatur (UserSignaturID bigserial PRIMARY KEY, SignaturID bigint NOT NULL REFERENCES tblSignatur ON DELETE CASCADE,
    UserID bigint NOT NULL, StandardSignatur boolean NOT NULL DEFAULT false);
CREATE VIEW UserSignatur AS SELECT *, StandardSignatur AS IstStandard FROM tblUserSignatur;
CREATE TABLE tblGroupSignatur (GroupSignaturID bigserial PRIMARY KEY, SignaturID bigint NOT NULL REFERENCES tblSignatur ON DELETE CASCADE,
    GroupID bigint NOT NULL, StandardSignatur boolean NOT NULL DEFAULT false);
CREATE VIEW GroupSignatur AS SELECT *, StandardSignatur AS IstStandard FROM tblGroupSignatur;
CREATE TABLE Signierberechtigte (UserGroupsID bigint NOT NULL, SignaturID bigint NOT NULL REFERENCES tblSignatur ON DELETE CASCADE);
CREATE TABLE tblSignaturPlatzhalter (SignaturPlatzhalterID serial PRIMARY KEY, Name text NOT NULL, SpalteName text);
CREATE VIEW SignaturPlatzhalter AS SELECT * FROM tblSignaturPlatzhalter;
-- What a signature is used by (SignaturRepository.IstZugewiesen): sent communications and drafts.
CREATE TABLE Kommunikation (ID bigserial PRIMARY KEY, SignaturID bigint, UserID bigint, Betreff text);
CREATE TABLE Entwurf (ID bigserial PRIMARY KEY, SignaturID bigint, UserID bigint, Betreff text);
-- The user and group columns the assignment window reads (shared with the user group: only where missing).
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS Deleted integer NOT NULL DEFAULT 0;
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS LetzterLogin timestamp;
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS LetzteAenderung timestamp;
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS Sperre integer NOT NULL DEFAULT 0;
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS Signatur bigint;
ALTER TABLE UserGroups ADD COLUMN IF NOT EXISTS AppDomain integer;
INSERT INTO UserGroups (ID, Hierarchiebezeichnung, Beschreibung, AppDomain) VALUES (50002, 'Vertrieb Nord', 'Vertriebsgruppe Nord', 4100)
    ON CONFLICT DO NOTHING;
INSERT INTO tblSignatur VALUES
    (50001, 'Standard Vertrieb', 'Mit freundlichen Grüßen
{Vorname} {Nachname}
Vertrieb', true, NULL, NULL),
    (50002, 'Kundenservice', 'Ihr Kundenservice-Team', false, NULL, 50002),
    (50003, 'Persönlich Admin', 'Ada Admin, Geschäftsführung', true, 1, NULL);
INSERT INTO tblUserSignatur (SignaturID, UserID, StandardSignatur) VALUES (50001, 7, true), (50003, 1, true);
INSERT INTO tblGroupSignatur (SignaturID, GroupID, StandardSignatur) VALUES (50002, 50002, true);
INSERT INTO Signierberechtigte VALUES (50002, 50002);
INSERT INTO tblSignaturPlatzhalter (Name, SpalteName) VALUES ('Vorname', 'Vorname'), ('Nachname', 'Nachname'), ('E-Mail', 'email');
INSERT INTO Kommunikation (SignaturID, UserID, Betreff) VALUES (50001, 7, 'Angebot Strom');
SELECT setval('tblsignatur_signaturid_seq', 50100);
