-- Administration catalogues, second half. Seed rows use the IDs
-- 85000–89999.

-- System variables (015 Variable, VariablenWert over tblVariable/tblVariablenWert of 01-schema): the overview reads
-- ActiveVariablen, the repository Variablen (key as ID, name as VariableName) and VariablenWert.
CREATE VIEW ActiveVariablen AS SELECT * FROM tblVariable;
CREATE VIEW Variablen AS SELECT VariableID AS ID, Name AS VariableName, * FROM tblVariable;
CREATE VIEW VariablenWert AS SELECT * FROM tblVariablenWert;
-- The edit form reads the lengths of the name and the description from the columns of Variable.
CREATE VIEW Variable AS SELECT * FROM tblVariable;
COMMENT ON COLUMN Variable.Name IS 'Name';
COMMENT ON COLUMN Variable.Beschreibung IS 'Beschreibung';
-- A value with its JSON as Wert (the value dialog takes the length of a text value from it).
CREATE VIEW V_VariablenWertViews AS SELECT VariablenWertID, VariableID, GueltigAb, GueltigBis, WertJson AS Wert FROM tblVariablenWert;
COMMENT ON COLUMN V_VariablenWertViews.Wert IS 'Wert';
INSERT INTO tblVariable (VariableID, Name, Beschreibung, Inaktiv) VALUES (85001, 'Mahngebuehr', 'Gebühr je Mahnung in Euro', false),
    (85002, 'Zahlungsziel', 'Tage bis zur Fälligkeit einer Rechnung', false), (85003, 'AlterBonus', 'Bonus aus der Aktion 2019', true);
INSERT INTO tblVariablenWert (VariableID, GueltigAb, GueltigBis, WertJson) VALUES (85001, '2020-01-01', '2024-12-31', '{"Typ":3,"Wert":"5.00"}'),
    (85001, '2025-01-01', '2099-12-31', '{"Typ":3,"Wert":"7.50"}'), (85002, '2020-01-01', '2099-12-31', '{"Typ":4,"Wert":"14"}'),
    (85003, '2019-01-01', '2019-12-31', '{"Typ":4,"Wert":"50"}');
SELECT setval(pg_get_serial_sequence('tblVariable', 'variableid'), 85010);

-- Holiday calendar (016 frmFeiertagskalender): the holidays per year and state (bundesland as 015 State: 0 for
-- every state, 1 Baden-Württemberg …) with the number of employees they concern, and the employees with their entry
-- (AM) and leaving (ADATUM) dates.
CREATE OR REPLACE FUNCTION year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::integer';
CREATE TABLE dt_actions (ID serial PRIMARY KEY, bj date NOT NULL, feiertag text, bundesland integer NOT NULL, description text, employees integer);
CREATE TABLE Employee (_RowKey bigint PRIMARY KEY, Vorname text, Nachname text, AM date, ADATUM date);
INSERT INTO dt_actions (bj, feiertag, bundesland, description, employees) VALUES
    ('2026-01-01', 'Neujahr', 0, 'gesetzlicher Feiertag', 12), ('2026-10-03', 'Tag der Deutschen Einheit', 0, 'gesetzlicher Feiertag', 12),
    ('2026-12-25', '1. Weihnachtstag', 0, 'gesetzlicher Feiertag', 12), ('2026-01-06', 'Heilige Drei Könige', 1, 'Feiertag in Baden-Württemberg', 3),
    ('2026-10-31', 'Reformationstag', 5, 'Feiertag in Bremen', 4), ('2027-01-01', 'Neujahr', 0, 'gesetzlicher Feiertag', 11);
INSERT INTO Employee VALUES (85001, 'Anna', 'Kaiser', '2019-04-01', NULL), (85002, 'Ben', 'Lorenz', '2021-02-15', '2026-06-30'),
    (85003, 'Clara', 'Neumann', '2027-01-01', NULL);

-- Qualification blacklist (015 NichtQualifizierte): tblNichtQualifizierte and its view stand in 50-kontakte.sql
-- (the contacts read them too).
INSERT INTO tblNichtQualifizierte (ID, IDFirma, DATACONTROL_STOP) VALUES (85001, 10001, NULL), (85002, 10003, NULL), (85003, 10004, '2025-06-30');
SELECT setval(pg_get_serial_sequence('tblNichtQualifizierte', 'id'), 85010);

-- Streets (015 DHLStrasse): the street list per postal code and town.
CREATE TABLE DHLStrasse (ID serial PRIMARY KEY, PLZ text, Ort text, Strasse text, Code text, HNr1000 text, HNrBis text, HNrTyp text, HNrVon text,
    IDALORT text, Status text, geaendert_von text);
INSERT INTO DHLStrasse (ID, PLZ, Ort, Strasse, Status) VALUES (85001, '28195', 'Bremen', 'Am Markt', 'A'), (85002, '28195', 'Bremen', 'Obernstraße', 'A'),
    (85003, '28199', 'Bremen', 'Neuenlander Straße', 'A'), (85004, '20095', 'Hamburg', 'Mönckebergstraße', 'A');
SELECT setval(pg_get_serial_sequence('DHLStrasse', 'id'), 85010);

-- Processes (015 Prozess, ProzessStatus, ProzessStatusArt; REST Prozess_*): processes with their states and the
-- kinds of state.
CREATE TABLE tblProzessStatusArt (ProzessStatusArtID serial PRIMARY KEY, Bezeichnung text, StartenderProzess boolean NOT NULL DEFAULT false,
    EndenderProzess boolean NOT NULL DEFAULT false, ClearingProzess boolean NOT NULL DEFAULT false);
CREATE TABLE tblProzess (ProzessID serial PRIMARY KEY, Bezeichnung text NOT NULL, Beschreibung text, Inaktiv boolean NOT NULL DEFAULT false,
    AngelegtAm timestamp, AngelegtVon bigint, BearbeitetAm timestamp, BearbeitetVon bigint);
CREATE TABLE tblProzessStatus (ProzessStatusID serial PRIMARY KEY, ProzessID integer NOT NULL REFERENCES tblProzess, ProzessStatusArtID integer,
    Bezeichnung text, Beschreibung text, Inaktiv boolean NOT NULL DEFAULT false, AngelegtAm timestamp, AngelegtVon bigint, BearbeitetAm timestamp,
    BearbeitetVon bigint);
INSERT INTO tblProzessStatusArt VALUES (85001, 'Start', true, false, false), (85002, 'Bearbeitung', false, false, false), (85003, 'Ende', false, true, false);
INSERT INTO tblProzess VALUES (85001, 'Lieferantenwechsel', 'Wechsel eines Kunden zu uns', false, '2025-01-01', 1, '2025-01-01', 1),
    (85002, 'Kündigung', 'Kündigung eines Vertrags', false, '2025-01-01', 1, '2025-01-01', 1);
INSERT INTO tblProzessStatus (ProzessID, ProzessStatusArtID, Bezeichnung, AngelegtAm, AngelegtVon, BearbeitetAm, BearbeitetVon) VALUES
    (85001, 85001, 'Anmeldung gesendet', '2025-01-01', 1, '2025-01-01', 1), (85001, 85003, 'Belieferung begonnen', '2025-01-01', 1, '2025-01-01', 1);
SELECT setval(pg_get_serial_sequence('tblProzess', 'prozessid'), 85010);
-- The process editor reads the lengths of the name and the description.
COMMENT ON COLUMN tblProzess.Bezeichnung IS 'Bezeichnung';
COMMENT ON COLUMN tblProzess.Beschreibung IS 'Beschreibung';

-- Privacy form administration (016 frmDSGVOVerwaltung over 015 FormulareRepository, FormularElementeRepository):
-- the forms (the entity Formular reads the name as FormName), their elements as a tree (vw_DSGVO_Formularelemente) and
-- per assignment (EingeblendeteElementeWorkflow: Mitarbeiter DSGVOMitarbeiterEmails, DsgvoAnbieter DSGVOAnbieter,
-- Kunden DSGVOAnbieterEmail) the elements shown: a row (an element's ID, inserted as the only value, deleted by ID)
-- shows the elements whose Content_ID it is; Content_ID 0 is shown always. The seeded form's elements carry their own
-- ID as Content_ID and stand at the tree's first level (FormularElementeBaum names the deeper levels with '.', which
-- the tree does not follow).
ALTER TABLE DSGVO_Formular ADD COLUMN IF NOT EXISTS FormName text GENERATED ALWAYS AS (Name) STORED;
-- The form dialog (frmFormularEdit) reads the name's length from and writes a new form through the entity's table
-- name tblFormulare; FormularElementeWorkflow stores a read element's parent as ParentElementId.
CREATE VIEW tblFormulare AS SELECT ID, Name AS FormName FROM DSGVO_Formular;
COMMENT ON COLUMN tblFormulare.FormName IS 'FormName';
ALTER TABLE DSGVO_FormularElement ADD COLUMN IF NOT EXISTS ParentElementId integer;
-- The contents of check boxes, radio buttons and selections (by an element's Content_ID) that a form's deletion removes.
CREATE TABLE IF NOT EXISTS dsgvo_formularelement_checkbox (ID integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS dsgvo_formularelement_radiobutton (ID integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS dsgvo_formularelement_select (ID integer PRIMARY KEY);
CREATE OR REPLACE VIEW vw_DSGVO_Formularelemente AS
    SELECT ID, Formular_ID AS FormularId, Formular_ID AS IDFormular, ElementName, ElementText, ParentID FROM DSGVO_FormularElement;
CREATE TABLE IF NOT EXISTS DSGVOMitarbeiterEmails (ID integer PRIMARY KEY, Sichtbar integer NOT NULL DEFAULT 1,
    DSGVOMitarbeiterEmails_ID integer GENERATED ALWAYS AS (ID) STORED);
CREATE TABLE IF NOT EXISTS DSGVOAnbieter (ID integer PRIMARY KEY, Sichtbar integer NOT NULL DEFAULT 1,
    DSGVOAnbieter_ID integer GENERATED ALWAYS AS (ID) STORED);
CREATE TABLE IF NOT EXISTS DSGVOAnbieterEmail (ID integer PRIMARY KEY, Sichtbar integer NOT NULL DEFAULT 1,
    DSGVOAnbieterEmail_ID integer GENERATED ALWAYS AS (ID) STORED);
INSERT INTO DSGVO_Formular (ID, Name) VALUES (85001, 'DatenschutzCenterForm'), (85002, 'frmKontakt');
INSERT INTO DSGVO_FormularElement (ID, Formular_ID, ElementName, ElementText, ParentID, Content_ID) VALUES
    (85001, 85001, 'layoutDatenschutz', 'Datenschutz', NULL, 0),
    (85002, 85001, 'txtEmail', 'E-Mail', NULL, 85002),
    (85003, 85001, 'txtTelefon', 'Telefon', NULL, 85003),
    (85004, 85001, 'chkWerbung', 'Werbung erlaubt', NULL, 85004),
    (85005, 85001, 'layoutDatenschutzVertriebspartner', 'Vertriebspartner', NULL, 0),
    (85006, 85001, 'gridZugriffe', 'Zugriffe', NULL, 85006),
    (85007, 85002, 'txtBetreff', 'Betreff', NULL, 85007);
INSERT INTO DSGVOMitarbeiterEmails (ID) VALUES (85002), (85003);
INSERT INTO DSGVOAnbieter (ID) VALUES (85002);
INSERT INTO DSGVOAnbieterEmail (ID) VALUES (85004);

-- Sales-partner customer access (015 VertriebspartnerKundenZugriff; SOAP *VertriebspartnerKundenZugriff*): one row
-- lets one sales partner's user see one customer; the partners are users whose VPID stands in the customer's sales
-- structure (VertriebspartnerSucheWorkflow).
CREATE TABLE IF NOT EXISTS tblVertriebspartnerKundenZugriff (VertriebspartnerKundenZugriffID serial PRIMARY KEY,
    FirmaID bigint NOT NULL, UserID bigint NOT NULL, Bemerkung varchar(500), AngelegtAm timestamp, AngelegtVon bigint,
    BearbeitetAm timestamp, BearbeitetVon bigint);
CREATE OR REPLACE VIEW vwVertriebspartnerKundenZugriff AS
    SELECT z.*, u.Vorname AS VertriebspartnerVorname, u.Nachname AS VertriebspartnerNachname, u.VPID AS VertriebspartnerVPID,
        a.UserID AS AngelegtBenutzer, b.UserID AS BearbeitetBenutzer
    FROM tblVertriebspartnerKundenZugriff z LEFT JOIN tblUser u ON u.ID = z.UserID LEFT JOIN tblUser a ON a.ID = z.AngelegtVon
        LEFT JOIN tblUser b ON b.ID = z.BearbeitetVon;
INSERT INTO tblUser (ID, UserID, VPID, Vorname, Nachname) VALUES (85001, 'vvertrieb', 'VP100', 'Vera', 'Vertrieb'),
    (85002, 'ddirektor', 'VD10', 'Dirk', 'Direktor'), (85003, 'ppartner', 'VP200', 'Paul', 'Partner') ON CONFLICT (ID) DO NOTHING;
INSERT INTO tblVertriebspartnerKundenZugriff (VertriebspartnerKundenZugriffID, FirmaID, UserID, Bemerkung, AngelegtAm, AngelegtVon,
    BearbeitetAm, BearbeitetVon) VALUES (85001, 10001, 85001, 'Betreut die Filialen', '2026-03-02', 1, '2026-03-02', 1),
    (85002, 10003, 85003, 'Vertretung', '2026-05-11', 1, '2026-06-01', 7);
SELECT setval(pg_get_serial_sequence('tblVertriebspartnerKundenZugriff', 'vertriebspartnerkundenzugriffid'), 85100);
-- The customer search of a new access (015 KundenRepository.SearchKunde) reads these columns of Firmen: the name
-- (Name1), the member number and its external form (equal for a real membership), the postcode's ID, the date taken
-- in, the sales partner's user (BenutzerID) and the test-product flag; the seeded customers with a member number get
-- them from their own columns.
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS Name1 text, ADD COLUMN IF NOT EXISTS Mitgliedsnummer integer,
    ADD COLUMN IF NOT EXISTS MitgliedsnummerExt integer, ADD COLUMN IF NOT EXISTS IDPLZ integer,
    ADD COLUMN IF NOT EXISTS Aufnahmedatum timestamp, ADD COLUMN IF NOT EXISTS BenutzerID bigint,
    ADD COLUMN IF NOT EXISTS IstTestprodukt boolean NOT NULL DEFAULT false;
UPDATE Firmen f SET Name1 = f.Firma, Mitgliedsnummer = f.Mitgliedsnr, MitgliedsnummerExt = f.Mitgliedsnr,
    IDPLZ = CASE WHEN f.PLZ ~ '^[0-9]+$' THEN f.PLZ::integer END, Aufnahmedatum = f.DatBeitrittserk,
    BenutzerID = (SELECT min(u.ID) FROM tblUser u WHERE u.VPID = f.VPID)
WHERE f.Mitgliedsnr IS NOT NULL AND f.Name1 IS NULL;
-- A customer's status as the customer search shows it: the text of 015 enumKundenStatus for Firmen.IDStatus.
CREATE OR REPLACE FUNCTION fnGetKundenStatus(bigint) RETURNS text LANGUAGE sql STABLE AS $$
    SELECT CASE f.IDStatus WHEN 1 THEN 'Interessent' WHEN 2 THEN 'Beitritt nicht zustande gekommen' WHEN 3 THEN 'Inaktive Kunden'
        WHEN 5 THEN 'Aktive Kunden' WHEN 30 THEN 'Gelöscht' ELSE '' END FROM Firmen f WHERE f.ID = $1 $$;
-- The customer (Firmen row) an entry belongs to: the one its Kunde column names, else the entry itself.
CREATE OR REPLACE FUNCTION fnGetFirmenid(bigint) RETURNS bigint LANGUAGE sql STABLE AS $$
    SELECT COALESCE(NULLIF(f.Kunde, 0), f.ID) FROM Firmen f WHERE f.ID = $1 $$;
