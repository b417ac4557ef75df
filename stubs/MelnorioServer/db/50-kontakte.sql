-- Stand-in tables of the contacts, letters, e-mail, signatures, resubmissions, blacklists and text
-- modules; seed keys 50000-59999.

-- Departments (01-schema.sql; 015 FachbereichRepository; the "Quelle" of a text module).
INSERT INTO tblFachbereich (FachbereichID, KurzBezeichnung, Bezeichnung, Aktiv) VALUES
    (50001, 'VT', 'Vertrieb', 1), (50002, 'KS', 'Kundenservice', 1), (50003, 'ALT', 'Altbereich', 0);
INSERT INTO User_Fachbereiche VALUES (1, 50001), (1, 50002), (7, 50001);

-- Text modules (015 TextbausteineDataSet / TextbausteinKategorienDataSet, saved by clsDataTableSaver
-- under the DataSet's table names). The view Textbausteine gives each user (user_id) the modules of
-- their departments and those without one, with their owner (saved back with the row). It names the
-- columns its SQL does not name as the DataSet does (SQL Server keeps their case, PostgreSQL folds
-- unquoted names).
CREATE TABLE tblTextbausteinKategorien (ID serial PRIMARY KEY, Bezeichnung text NOT NULL);
CREATE VIEW Textbausteinkategorien AS SELECT * FROM tblTextbausteinKategorien;
-- The module's owner tbUserID (the choice in the mail, 015 Textbaustein.GetTextbausteine, lists the user's own) and the
-- names the given code reads beside the DataSet's: tbFbID the department, KategorieID the category (frmTextbausteinAuswahl),
-- textbaustein_id the key and user_id the owner (the columns of the DataSet that the loader selects).
CREATE TABLE tblTextbaustein (ID serial PRIMARY KEY, Name text NOT NULL, TextbausteinKategorieFK integer REFERENCES tblTextbausteinKategorien,
    FachbereichID integer, Betreff text, Beschreibung text, tbUserID bigint REFERENCES tblUser,
    tbFbID integer GENERATED ALWAYS AS (FachbereichID) STORED, KategorieID integer GENERATED ALWAYS AS (TextbausteinKategorieFK) STORED,
    textbaustein_id integer GENERATED ALWAYS AS (ID) STORED, user_id bigint GENERATED ALWAYS AS (tbUserID) STORED);
CREATE VIEW Textbausteine AS
SELECT t.Name AS "Name", t.ID AS "ID", t.TextbausteinKategorieFK AS "TextbausteinKategorieFK", t.FachbereichID AS "FachbereichID",
       t.Betreff AS "Betreff", t.Beschreibung AS "Beschreibung", t.ID AS textbaustein_id, u.ID AS user_id, t.tbUserID AS "tbUserID"
FROM tblTextbaustein t CROSS JOIN tblUser u
WHERE t.FachbereichID IS NULL OR t.FachbereichID IN (SELECT IDFachbereich FROM User_Fachbereiche WHERE IDUser = u.ID);
INSERT INTO tblTextbausteinKategorien VALUES (50001, 'Begrüßung'), (50002, 'Abschluss'), (50003, 'Vertrag');
INSERT INTO tblTextbaustein (ID, Name, TextbausteinKategorieFK, FachbereichID, Betreff, Beschreibung, tbUserID) VALUES
    (50001, 'Anrede förmlich', 50001, NULL, NULL, 'Sehr geehrte Damen und Herren,', 7),
    (50002, 'Gruß Vertrieb', 50002, 50001, NULL, 'Mit freundlichen Grüßen, Ihr Vertriebsteam', 7),
    (50003, 'Vertragsbestätigung', 50003, 50002, 'Ihr Vertrag', 'hiermit bestätigen wir Ihren Vertrag.', 1),
    (50004, 'Rückruf', 50002, NULL, 'Ihr Rückruf', 'vielen Dank für Ihren Anruf, wir melden uns morgen.', 1),
    (50005, 'Anrede persönlich', 50001, NULL, NULL, 'Guten Tag,', 1);
SELECT setval('tbltextbausteinkategorien_id_seq', 50100), setval('tbltextbaustein_id_seq', 50100);
-- A module's attachments (015 TextbausteinAnhängeDbHandler: the keys of a module's attachments, which the mail takes
-- along when the module is chosen); none seeded.
CREATE TABLE TextbausteinAnhaenge (TextbausteinAnhangID serial PRIMARY KEY, TextbausteinID integer NOT NULL, FileName text, FileBytes bytea);

-- The user's group (01-schema.sql), read by the grids' layout manager (015 UserGroupsRepository.GetUserGroup).
INSERT INTO UserGroups (ID, Hierarchiebezeichnung, Beschreibung) VALUES (50001, 'Innendienst', 'Interne Mitarbeiter') ON CONFLICT DO NOTHING;
INSERT INTO Accounts (UserID, UserGruppe) VALUES (1, 50001), (7, 50001) ON CONFLICT DO NOTHING;

-- Blacklists. Phone numbers whose calls were cancelled, added by 016 frmBlackliste through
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

-- Signatures (015 Signatur, UserSignatur, GroupSignatur, SignaturPlatzhalter and their repositories).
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
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS Signatur bigint;
INSERT INTO UserGroups (ID, Hierarchiebezeichnung, Beschreibung, AppDomain) VALUES (50002, 'Vertrieb Nord', 'Vertriebsgruppe Nord', 4100)
    ON CONFLICT DO NOTHING;
INSERT INTO tblSignatur VALUES
    (50001, 'Standard Vertrieb', 'Mit freundlichen Grüßen
{Vorname} {Nachname}
Vertrieb', true, NULL, NULL),
    (50002, 'Kundenservice', 'Ihr Kundenservice-Team', false, NULL, 50002),
    (50003, 'Persönlich Admin', 'Ada Admin, Geschäftsführung', true, 1, NULL);
INSERT INTO tblUserSignatur (SignaturID, UserID, StandardSignatur) VALUES (50001, 7, true), (50003, 1, true);
INSERT INTO tblGroupSignatur (SignaturID, GroupID, StandardSignatur) VALUES (50002, 50002, true), (50001, 1, true), (50002, 1, false);
INSERT INTO Signierberechtigte VALUES (50002, 50002);
INSERT INTO tblSignaturPlatzhalter (Name, SpalteName) VALUES ('Vorname', 'Vorname'), ('Nachname', 'Nachname'), ('E-Mail', 'email');
INSERT INTO Kommunikation (SignaturID, UserID, Betreff) VALUES (50001, 7, 'Angebot Strom');
SELECT setval('tblsignatur_signaturid_seq', 50100);

-- Resubmissions (016 frmWiederVorlage). Customers: Firmen (shared with the customer group: columns
-- only where missing) with the responsible user IDUser; KU_Kunde and KUK_V_FIRMA read them.
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS IDUser bigint;
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS VPID text;
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS FilialID bigint;
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS Ort text;
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS EMail text;
-- IDOptin 2: the customer objected to advertising, no mail goes to them (016 DsgvoMailversand.CheckWerbeverbotBlacklist).
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS IDOptin integer;
-- LKZ and IDStatus: the country code and status the customer file reads when a resubmission opens it (frmFirma's
-- LadeFirmainfos looks the country up by the code, Berechtigungen reads the chosen status), as 20-kunden.sql gives its customers.
INSERT INTO Firmen (ID, Firma, Telefon, LaenderkennzeichenID, IDUser, Ort, EMail, IDOptin, LKZ, IDStatus) VALUES
    (50001, 'Bäckerei Sonnenschein KG', '4215550101', 1, 1, 'Bremen', 'info@baeckerei-sonnenschein.example', 1, 'DE', 1),
    (50002, 'Autohaus Weserblick GmbH', '4215550202', 1, 1, 'Bremen', 'service@weserblick.example', 2, 'DE', 1),
    (50003, 'Hotel Alpenrose', '5125550303', 2, 7, 'Innsbruck', 'rezeption@alpenrose.example', NULL, 'AT', 1);
-- The customer number (frmSQL.CountKunden counts tblFirma.Mitgliedsnr): only where the customer group
-- made none.
DO $do$ BEGIN
    IF to_regclass('tblfirma') IS NULL THEN
        CREATE VIEW tblFirma AS SELECT ID, ID AS Mitgliedsnr, Firma FROM Firmen;
    END IF;
    IF to_regclass('ku_kunde') IS NULL THEN
        CREATE VIEW KU_Kunde AS SELECT ID, Firma AS Name, Ort FROM Firmen;
    END IF;
END $do$;
-- VPID: the user who is the customer's sales partner (Firmen.VPID is the partner's number).
CREATE VIEW KUK_V_FIRMA AS SELECT f.ID AS IDFirma, f.IDUser, f.IDUser AS FirmaID_User, (SELECT u.ID FROM tblUser u WHERE u.VPID = f.VPID LIMIT 1) AS VPID,
    f.FilialID FROM Firmen f;
-- A user's name as the lists show it: 1 "Vorname Nachname", 2 "Nachname, Vorname".
CREATE FUNCTION LANNENO_FORMATTED_NAME(bigint, integer) RETURNS text LANGUAGE sql STABLE AS
$$ SELECT CASE WHEN $2 = 2 THEN Nachname || ', ' || Vorname ELSE Vorname || ' ' || Nachname END FROM tblUser WHERE ID = $1 $$;
-- Categories (GEN_Kategorie by group KZID: 3 contact, 4 origin, 7 result) and reasons.
CREATE TABLE GEN_Kategorie (KID integer PRIMARY KEY, KZID integer NOT NULL, KBezeichnung text NOT NULL);
INSERT INTO GEN_Kategorie VALUES (50001, 3, 'Telefonat'), (50002, 3, 'E-Mail'), (50003, 4, 'Rücklastschrift'), (50004, 4, 'Vertragsende'),
    (50005, 7, 'Erreicht'), (50006, 7, 'Nicht erreicht');
CREATE TABLE KUK_Faelligkeitsgrund (ID integer PRIMARY KEY, Bezeichnung text NOT NULL, BranchID integer, FilialID bigint, VPID bigint);
CREATE TABLE KUK_RLFreigabeKontaktGrund (ID integer PRIMARY KEY, Bezeichnung text NOT NULL, BranchID integer, FilialID bigint, VPID bigint);
CREATE TABLE KUK_RLFreigabeUrsprungGrund (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO KUK_Faelligkeitsgrund VALUES (50001, 'Rückruf vereinbart', 0, 1, NULL), (50002, 'Angebot nachfassen', 0, 1, 7);
INSERT INTO KUK_RLFreigabeKontaktGrund VALUES (50001, 'Kunde hat angerufen', 0, 1, NULL);
INSERT INTO KUK_RLFreigabeUrsprungGrund VALUES (50001, 'Rücklastschrift');
-- frmWiederVorlage hands its combo lookups to the SQL holder's GetcboDaten ({combo, condition, table,
-- filter}); the holder reads them as {table, condition, name, sort} (its other callers' layout), so
-- the combos' names stand for their tables here.
CREATE VIEW cboFaelligkeitsgrund AS SELECT * FROM KUK_Faelligkeitsgrund;
CREATE VIEW cboRFAKFRCID AS SELECT * FROM KUK_RLFreigabeKontaktGrund;
CREATE VIEW cboRFAUFRCID AS SELECT * FROM KUK_RLFreigabeUrsprungGrund;
CREATE VIEW gwusKU_LUser AS SELECT ID, LANNENO_FORMATTED_NAME(ID, 1) AS Bezeichnung FROM tblUser;
-- The resubmissions: due date, responsible user (ID_User), reasons; the view puts the phone number
-- third and its country code ninth (frmWiederVorlage.FirmenNoFormat reads them by position).
CREATE TABLE KUK_Wiedervorlage (ID_KUK serial PRIMARY KEY, ID_Kunde bigint NOT NULL, ID_User bigint NOT NULL,
    KUK_Wiedervorlagedatum timestamp NOT NULL, Bemerkung text, Faelligkeitsgrund integer, RFAUFRCID integer, RFAKFRCID integer,
    RFWURFRCID integer);
CREATE VIEW KUK_V_WIEDERVORLAGE AS
SELECT w.ID_KUK AS ID_KUK, f.Firma AS Firma, f.Telefon AS Telefon, w.KUK_Wiedervorlagedatum AS KUK_Wiedervorlagedatum,
       w.Bemerkung AS Bemerkung, f.ID AS IDFirma, f.ID AS KundenNr, w.ID_User AS ID_User, f.LaenderkennzeichenID AS LaenderkennzeichenID,
       f.IDUser AS IDUser, w.ID_Kunde AS ID_Kunde, w.Faelligkeitsgrund AS Faelligkeitsgrund, w.RFAUFRCID AS RFAUFRCID,
       w.RFAKFRCID AS RFAKFRCID, w.RFWURFRCID AS RFWURFRCID
FROM KUK_Wiedervorlage w JOIN Firmen f ON f.ID = w.ID_Kunde;
INSERT INTO KUK_Wiedervorlage VALUES
    (50001, 50001, 1, '2026-12-10 09:00', 'Rückruf wegen Stromvertrag', 50001, NULL, 50001, NULL),
    (50002, 50002, 1, '2026-12-12 14:30', 'Angebot Gas nachfassen', 50002, 50003, NULL, NULL),
    (50003, 50003, 7, '2026-12-11 10:00', 'Vertragsende besprechen', 50002, 50004, NULL, NULL),
    (50004, 50001, 1, '2027-01-15 08:00', 'Jahresgespräch', NULL, NULL, NULL, NULL);
-- mmuster may give his resubmissions' contacts another employee and hand them over (Rolle User_ReNoPflege, User_ReNoTeilen).
INSERT INTO tbl_UserRollen (IDUser, IDRolle) VALUES (7, 755), (7, 756);
-- The login name's column under the spelling of 015 UserEntity, whose length frmWiederVorlage's input dialog reads
-- (SqlAccessor.GetSchema, 80-berechtigungen.sql).
COMMENT ON COLUMN tblUser.UserID IS 'UserID';
-- What frmWiederVorlage logs when a customer gets a new responsible user.
CREATE TABLE KUK_KundenkontaktHistorie (ID serial PRIMARY KEY, ID_User bigint, ID_Kunde bigint, Kommentar text, Datum timestamp NOT NULL DEFAULT LOCALTIMESTAMP);
-- T-SQL's DATETIMEFROMPARTS (015 DateTimeExtensions.ToDateTimeFromPartsSqlString).
CREATE OR REPLACE FUNCTION datetimefromparts(integer, integer, integer, integer, integer, integer, integer) RETURNS timestamp
    LANGUAGE sql IMMUTABLE AS 'SELECT make_timestamp($1, $2, $3, $4, $5, $6 + $7 / 1000.0)';

-- Letters. The cover letters of the first-sale run (015 FirstSaleAnschreiben, SOAP
-- GetFirstSaleAnschreiben / DeleteFirstSaleAnschreiben) and the queue priority each is sent with
-- (MailQueuePrioritaet: the name of its VersandPrioritaet).
CREATE TABLE tblMailQueuePrioritaet (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO tblMailQueuePrioritaet VALUES (1, 'Hoch'), (2, 'Normal'), (3, 'Niedrig');
CREATE TABLE tblFirstSaleAnschreiben (ID serial PRIMARY KEY, Stichwort text, Vorlage text, Datainame text, DatumErmitteln boolean,
    EmailSenden boolean, Postversand boolean, IDEmail integer, IDKonfig integer, Kontakt_ExternerTeilnehmer text, Kontakt_Mitarbeiter text,
    KontaktartGas integer, KontaktartStrom integer, KontaktStatusGas integer, KontaktStatusStrom integer, WiedervorlageDatum text,
    VersandPrioritaet integer NOT NULL DEFAULT 2 REFERENCES tblMailQueuePrioritaet);
INSERT INTO tblFirstSaleAnschreiben (ID, Stichwort, Vorlage, Datainame, DatumErmitteln, EmailSenden, Postversand, Kontakt_Mitarbeiter, VersandPrioritaet) VALUES
    (50001, 'Begrüßung Neukunde Strom', 'Begruessung_Strom.docx', 'Begruessung_{Mitgliedsnr}.pdf', true, true, false, 'admin', 1),
    (50002, 'Lieferbeginn Gas', 'Lieferbeginn_Gas.docx', 'Lieferbeginn_{Mitgliedsnr}.pdf', true, false, true, 'admin', 2),
    (50003, 'Preisanpassung', 'Preisanpassung.docx', 'Preis_{Mitgliedsnr}.pdf', false, true, true, 'mmuster', 3);
SELECT setval('tblfirstsaleanschreiben_id_seq', 50100);
-- Members whose letters go out without attachments (016 frmFSAnschreibenAnhangAusnahme*; the billing
-- database's schema ABRECHNUNGSAUSGABE).
CREATE SCHEMA IF NOT EXISTS ABRECHNUNGSAUSGABE;
CREATE TABLE ABRECHNUNGSAUSGABE.Fakt_Anschlag_ANSCHREIBEN_ANHANG_AUSNAHME (ID serial PRIMARY KEY,
    FIRSTSALE_ANSCHREIBEN_ID integer REFERENCES tblFirstSaleAnschreiben ON DELETE SET NULL, MITGLIEDSNR bigint NOT NULL UNIQUE);
INSERT INTO ABRECHNUNGSAUSGABE.Fakt_Anschlag_ANSCHREIBEN_ANHANG_AUSNAHME (FIRSTSALE_ANSCHREIBEN_ID, MITGLIEDSNR) VALUES (NULL, 50001), (50001, 50002);

-- Mail sending (016 DsgvoMailversand): addresses no mail may go to, and how long a prospect's data
-- is kept after a mail (Ref_Id/Ref_Type: the customer or delivery point, UserAgreementReferenceType).
CREATE TABLE tblMailversandSperrAdresse (MailversandSperrAdresseID serial PRIMARY KEY, EmailAdresse varchar(254) NOT NULL);
CREATE VIEW MailversandSperrAdresse AS SELECT * FROM tblMailversandSperrAdresse;
-- The address's length for the blocklist's edit form (SqlAccessor.GetSchema, spelled as the form asks).
COMMENT ON COLUMN MailversandSperrAdresse.EmailAdresse IS 'EmailAdresse';
INSERT INTO tblMailversandSperrAdresse VALUES (50001, 'werbung-nein@example.org'), (50002, 'info@muster-gmbh.example');
SELECT setval('tblmailversandsperradresse_mailversandsperradresseid_seq', 50100);
CREATE TABLE tblInteressentenSpeicherfrist (InteressentenSpeicherfristID serial PRIMARY KEY, LoeschDatum timestamp NOT NULL,
    ReferenzID bigint NOT NULL, ReferenzType integer NOT NULL);
CREATE VIEW InteressentenSpeicherfrist AS SELECT *, ReferenzID AS Ref_Id, ReferenzType AS Ref_Type FROM tblInteressentenSpeicherfrist;
INSERT INTO tblInteressentenSpeicherfrist VALUES (50001, '2027-06-30', 50002, 1);
SELECT setval('tblinteressentenspeicherfrist_interessentenspeicherfristid_seq', 50100);
-- Contact kinds, the mail's sender choice (015 KontaktartenRepository: the entity's names and those of the
-- kinds' visibility queries).
CREATE TABLE tblKontaktarten (ID bigint PRIMARY KEY, Kurz_beschreibung text NOT NULL, Long_beschreibung text, Farbe text, KontaktKategorieID integer NOT NULL DEFAULT 50001);
CREATE VIEW Kontaktarten AS SELECT *, ID AS KontaktartID, Kurz_beschreibung AS Kontaktart, Farbe AS RGB FROM tblKontaktarten;
INSERT INTO tblKontaktarten VALUES (50001, 'Vertrieb', 'Vertrieb Strom und Gas', '#2B4AF9'), (50002, 'Kundenservice', 'Kundenservice allgemein', '#F93E2B');

-- Contacts. A contact of a customer (015 entity Kontakt saves into tblKontakt; the Kontakt API
-- answers from it). Änderungsdatum is what the contact window compares before a save (clsContact);
-- the view Kontakt gives the names the contact lists read (FirmaID, KontaktartStatusID, VaterID,
-- Vorgaenger: -1 for a contact without a parent or predecessor).
CREATE TABLE tblKontakt (ID bigserial PRIMARY KEY, Bemerkung text, Datum timestamp, Erstelldatum timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    ExternerTeilnehmer text, GeaendertAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, GF integer, HinweisExternerTeilnehmer boolean,
    HinweisMitarbeiter boolean, IDBearbeitungsstatus smallint, IDFirma bigint, IDNiederlassung bigint, IDVW_Art integer, Info text,
    InsolvenzID integer, Kontaktart bigint, KorrespondenzTypID integer, Mitarbeiter text, Online smallint, PreviousKontaktID bigint,
    Prio integer, Status bigint, Strichwort text, TelDatum timestamp, WVDatum timestamp, MitarbeiterID bigint, ExternerTeilnehmerID bigint,
    AgentID bigint, Umsatz bigint, AngelegtVon bigint NOT NULL DEFAULT 0, BearbeitetVon bigint NOT NULL DEFAULT 0,
    Änderungsdatum timestamp GENERATED ALWAYS AS (GeaendertAm) STORED,
    -- The names a sent mail's contact is written under (016 KontaktHelper.AddKontaktAndDocumentBySendingMail).
    IDUser bigint, Betreff text, IDStatus bigint, Text text, Erinnerung integer, IDKontaktart integer, IDEinpflegerUser bigint,
    IDAenderungUser bigint, IDKontaktart_previous bigint, KontaktBearbeitungStatusID smallint, Wiedervorlage timestamp);
-- A contact written under the mail's names is a contact like the others: its status, key word, text, state,
-- resubmission, users and predecessor also stand under the names the contact window and lists read.
CREATE FUNCTION tblKontakt_Mailkontakt() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    NEW.Status := COALESCE(NEW.Status, NEW.IDStatus);
    NEW.Strichwort := COALESCE(NEW.Strichwort, NEW.Betreff);
    NEW.Info := COALESCE(NEW.Info, NEW.Text);
    NEW.IDBearbeitungsstatus := COALESCE(NEW.IDBearbeitungsstatus, NEW.KontaktBearbeitungStatusID);
    NEW.WVDatum := COALESCE(NEW.WVDatum, NEW.Wiedervorlage);
    NEW.MitarbeiterID := COALESCE(NEW.MitarbeiterID, NEW.IDUser);
    NEW.PreviousKontaktID := COALESCE(NEW.PreviousKontaktID, NEW.IDKontaktart_previous);
    IF NEW.AngelegtVon = 0 THEN NEW.AngelegtVon := COALESCE(NEW.IDEinpflegerUser, 0); END IF;
    IF NEW.BearbeitetVon = 0 THEN NEW.BearbeitetVon := COALESCE(NEW.IDAenderungUser, 0); END IF;
    RETURN NEW;
END $$;
CREATE TRIGGER tblKontakt_Mailkontakt BEFORE INSERT ON tblKontakt FOR EACH ROW EXECUTE FUNCTION tblKontakt_Mailkontakt();
CREATE VIEW Kontakt AS SELECT k.*, k.IDFirma AS FirmaID, k.IDFirma AS Id_Firma, k.ID AS Kontakt_ID, k.Status AS KontaktartStatusID, COALESCE(k.PreviousKontaktID, -1) AS Vorgaenger,
    -1::bigint AS VaterID FROM tblKontakt k;
INSERT INTO tblKontakt (ID, IDFirma, Kontaktart, Status, IDBearbeitungsstatus, Prio, Strichwort, Info, Erstelldatum, GeaendertAm, MitarbeiterID, AngelegtVon, BearbeitetVon, KorrespondenzTypID, Online) VALUES
    (50001, 4711, 50001, 50001, 1, 0, 'Erstgespräch Stromliefervertrag', 'Kunde wünscht ein Angebot für drei Abnahmestellen.', '2026-11-02 10:15', '2026-11-02 10:15', 1, 1, 1, 50001, 0),
    (50002, 4711, 50002, 50003, 2, 1, 'Rückfrage Abschlagszahlung', 'Abschlag für Dezember erläutert.', '2026-11-20 14:40', '2026-11-20 14:40', 1, 1, 1, 50002, 0),
    (50003, 4711, 50001, 50002, 1, 0, 'Angebot versandt', 'Angebot per E-Mail verschickt, Wiedervorlage in zwei Wochen.', '2026-12-01 09:05', '2026-12-01 09:05', 1, 1, 1, 50002, 0);
SELECT setval('tblkontakt_id_seq', 50100);
-- A contact's statuses per contact kind (015 Status; StatusRepository reads Status, clsContact tblStatus).
-- The table status is shared with the deposits' status list (20-kunden.sql): columns only where missing.
CREATE TABLE IF NOT EXISTS status (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
ALTER TABLE status ADD COLUMN IF NOT EXISTS KontaktartID bigint, ADD COLUMN IF NOT EXISTS Abfrage text, ADD COLUMN IF NOT EXISTS BCC text,
    ADD COLUMN IF NOT EXISTS DefaultBearbeitungsStatus integer NOT NULL DEFAULT 1, ADD COLUMN IF NOT EXISTS EmailBetreff text,
    ADD COLUMN IF NOT EXISTS EmailBody text, ADD COLUMN IF NOT EXISTS EmailEmpfanger text, ADD COLUMN IF NOT EXISTS EmailGrussformel text,
    ADD COLUMN IF NOT EXISTS EmailSignatur text, ADD COLUMN IF NOT EXISTS IDKontaktartGruppe smallint, ADD COLUMN IF NOT EXISTS Kontaktbetreff text,
    ADD COLUMN IF NOT EXISTS Kontakttext text, ADD COLUMN IF NOT EXISTS Online smallint, ADD COLUMN IF NOT EXISTS WiedervorlageInTagen integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS AbsenderPostfachId bigint NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS TabelleAusfuellenAbfrage text,
    ADD COLUMN IF NOT EXISTS BereichTyp text NOT NULL DEFAULT 'Kontakt', ADD COLUMN IF NOT EXISTS LIVP_STATUSSEL integer NOT NULL DEFAULT 1,
    ADD COLUMN IF NOT EXISTS StatusID bigint GENERATED ALWAYS AS (ID) STORED, ADD COLUMN IF NOT EXISTS IDKontaktart bigint GENERATED ALWAYS AS (KontaktartID) STORED,
    ADD COLUMN IF NOT EXISTS Beschreibung text GENERATED ALWAYS AS (Bezeichnung) STORED, ADD COLUMN IF NOT EXISTS Status text GENERATED ALWAYS AS (Bezeichnung) STORED;
CREATE VIEW tblStatus AS SELECT s.*, s.Kontaktbetreff AS betreff, s.Kontakttext AS Text FROM status s;
INSERT INTO status (ID, KontaktartID, Bezeichnung, Kontaktbetreff) VALUES
    (50001, 50001, 'Erstkontakt', 'Erstkontakt'), (50002, 50001, 'Angebot', 'Angebot'),
    (50003, 50002, 'Anfrage', NULL), (50004, 50002, 'Beschwerde', NULL);
CREATE TABLE tblKontaktBrbtStatus (ID smallint PRIMARY KEY, Beschreibung text NOT NULL);
CREATE VIEW kontaktbrbtstatus AS SELECT * FROM tblKontaktBrbtStatus;
INSERT INTO tblKontaktBrbtStatus VALUES (1, 'offen'), (2, 'in Bearbeitung'), (3, 'erledigt');
CREATE TABLE tblPrioritaet (ID integer PRIMARY KEY, Beschreibung text NOT NULL, Kurzname text NOT NULL);
CREATE VIEW prioritaet AS SELECT *, Beschreibung AS PrioritaetAusnahmen FROM tblPrioritaet;
INSERT INTO tblPrioritaet VALUES (0, 'normal', '0 normal'), (1, 'hoch', '1 hoch');
CREATE TABLE tblVW_Art (ID integer PRIMARY KEY, Beschreibung text NOT NULL);
CREATE VIEW tBl_WVArt AS SELECT *, Beschreibung AS Name FROM tblVW_Art;
INSERT INTO tblVW_Art VALUES (1, 'Anruf'), (2, 'E-Mail');
CREATE TABLE KorrespondenzTypen (ID integer PRIMARY KEY, Bezeichnung text NOT NULL, KorrespondenzTypID integer GENERATED ALWAYS AS (ID) STORED);
INSERT INTO KorrespondenzTypen (ID, Bezeichnung) VALUES (50001, 'Telefon'), (50002, 'E-Mail'), (50003, 'Brief');
-- Customers no contact may be added to (015 NichtQualifizierteRepository).
-- Written as tblNichtQualifizierte, read as nichtqualifizierte with the customer's name and number (an ended entry
-- carries DATACONTROL_STOP); the qualification blacklist (85-kataloge.sql) keeps its entries.
CREATE TABLE tblNichtQualifizierte (ID bigserial PRIMARY KEY, IDFirma bigint NOT NULL, DATACONTROL_STOP timestamp);
CREATE VIEW nichtqualifizierte AS
SELECT n.ID, n.ID AS id_nichtqualifizierte, n.IDFirma, n.IDFirma AS fk_companyId, n.DATACONTROL_STOP, f.Firma, f.Mitgliedsnr
FROM tblNichtQualifizierte n LEFT JOIN Firmen f ON f.ID = n.IDFirma;
-- A contact's documents and its sent mail (015 KontaktDocsRepository, KontaktEmailRepository).
CREATE TABLE kontaktdocs (KontaktDocsID bigserial PRIMARY KEY, KontaktID bigint NOT NULL, Art text, Status integer, DokumentName text, Malo text,
    Zaehlernummer text, ZaehlernummerMsb text, AsID text, PdfName text, Dokument bytea);
-- The attachments' names of a sent mail's contact (016 KontaktHelper).
CREATE TABLE TBL_KONTAKT_DOKUMENT (ID bigserial PRIMARY KEY, IDFirma bigint, IDKontakt bigint NOT NULL, Kontaktart bigint, Datum date, Pfad text,
    Dateiname text);
CREATE TABLE tblKontaktEmails (KontaktEmailID serial PRIMARY KEY, IDKontakt bigint NOT NULL, Absenderadresse text, Empfängeradressen text, CC text,
    BCC text, GesendetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, Betreff text, Body text, Anhänge text);
CREATE VIEW kontaktemail AS SELECT *, IDKontakt AS Kontaktid FROM tblKontaktEmails;
-- The kinds a user may choose (015 KontaktartenRepository.GetZugeordneteKontaktartenMitAusnahme): kinds
-- belong to a category, users are given categories (userrechte, right kind 1) per user group.
CREATE TABLE kontaktkategorien (KontaktKategorieID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO kontaktkategorien VALUES (50001, 'Kundenkontakte');
CREATE TABLE userrechte (ID serial PRIMARY KEY, UserRechteArtID integer NOT NULL, UserGruppeID bigint NOT NULL, UserID bigint NOT NULL, EntityID bigint NOT NULL);
INSERT INTO userrechte (UserRechteArtID, UserGruppeID, UserID, EntityID) VALUES (1, 2, 1, 50001), (1, 1, 7, 50001);
-- MySQL's IF(condition, a, b) the kinds' order uses.
CREATE FUNCTION "if"(boolean, anyelement, anyelement) RETURNS anyelement LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $1 THEN $2 ELSE $3 END';
-- The key word's and remark's lengths for the contact window (SqlAccessor.GetSchema("Kontakt"), spelled as the window asks).
COMMENT ON COLUMN Kontakt.Strichwort IS 'Strichwort';
COMMENT ON COLUMN Kontakt.Bemerkung IS 'Bemerkung';
-- 0 for a customer's root contact of its kind, one that has neither predecessor nor parent (-1 each); 1 otherwise
-- (015 KontakteRepository.Get reads a customer's current contacts of a kind with it).
CREATE FUNCTION FindFirmaUltimate(p_vorgaenger bigint, p_vaterid bigint, p_firmaid bigint, p_kontaktart bigint) RETURNS integer
    LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN p_vorgaenger = -1 AND p_vaterid = -1 THEN 0 ELSE 1 END';
-- The first contact of a contact's chain: followed through its parent and predecessor up to one that has neither
-- (015 KontakteRepository.FindRootKontaktID, for the correspondence of a contact).
CREATE FUNCTION FindRootKontaktID(p_kontaktid bigint) RETURNS bigint LANGUAGE sql STABLE AS $$
    WITH RECURSIVE kette (ID, VaterID, Vorgaenger) AS (
        SELECT k.ID, k.VaterID, k.Vorgaenger FROM Kontakt k WHERE k.ID = p_kontaktid
        UNION SELECT k.ID, k.VaterID, k.Vorgaenger FROM Kontakt k JOIN kette ON k.ID = kette.VaterID OR k.ID = kette.Vorgaenger)
    SELECT ID FROM kette WHERE VaterID = -1 AND Vorgaenger = -1 LIMIT 1 $$;
-- The yes/no list of the contact window's "Geschäftsführer" choice (015 JaNeinRepository).
CREATE TABLE IF NOT EXISTS JaNein (JaNein_ID integer PRIMARY KEY, Ja_Nein text NOT NULL);
INSERT INTO JaNein VALUES (0, 'Nein'), (1, 'Ja') ON CONFLICT DO NOTHING;
-- Contact statuses a user without an agreement may still see (015 KontaktartStatusOhneAVRepository; none seeded).
CREATE TABLE kontaktartstatusohneav (ID serial PRIMARY KEY, StatusID bigint NOT NULL);
-- The mailboxes mail is sent from (015 Postfach, REST Postfachverwaltung; frmEmailClient takes only senders of the
-- lanvedex domains) and the users who may send from each.
CREATE TABLE tblPostfach (PostfachID bigserial PRIMARY KEY, MailAddress text NOT NULL, SortingKey integer NOT NULL DEFAULT 0);
CREATE TABLE tblPostfachUser (PostfachID bigint NOT NULL REFERENCES tblPostfach ON DELETE CASCADE, UserID bigint NOT NULL,
    PRIMARY KEY (PostfachID, UserID));
INSERT INTO tblPostfach VALUES (50001, 'vertrieb@lanvedex.de', 1), (50002, 'kundenservice@lanvedex.de', 2),
    (50003, 'buchhaltung@lanvedex.de', 3);
INSERT INTO tblPostfachUser VALUES (50001, 1), (50002, 1), (50001, 7), (50003, 7);
SELECT setval('tblpostfach_postfachid_seq', 50100);
-- The processing state a sent mail's contact takes when it is resubmitted (016 frmEmailClient's
-- cboBearbeitungsStatus; the numbers of enumKontaktBearbeitungStatus).
CREATE TABLE tblMailversand_Einstellungen (lngID integer PRIMARY KEY, strBeschreibung text NOT NULL);
INSERT INTO tblMailversand_Einstellungen VALUES (1, 'zu bearbeiten'), (2, 'erledigt');
