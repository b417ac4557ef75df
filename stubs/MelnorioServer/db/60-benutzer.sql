-- Users, credit notes, framework-contract users, hierarchy, campaigns and the contacts report (issue 23: J22–J25,
-- J51, J54, J55, J66). Seed IDs 60000–69999.

-- T-SQL's bit columns take 1/0 and compare with them (as w26 writes it; guarded so that both files compose).
DO $$ BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'boolean'::regtype AND oprright = 'integer'::regtype) THEN
        CREATE FUNCTION bool_eq_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
        CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_eq_int, NEGATOR = <>);
        CREATE FUNCTION bool_ne_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
        CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_ne_int, NEGATOR = =);
    END IF;
END $$;
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;

-- User groups and each account's group, as w26 (admin catalogues) writes them, here IF NOT EXISTS: every grid reads
-- the signed-in user's group for its layout (014 LannenoRadGridViewLayoutManager, UserGroupsRepository.GetUserGroup).
CREATE TABLE IF NOT EXISTS tblUserGroups (ID bigint PRIMARY KEY, Beschreibung text, GruppenName text, Aktiv boolean NOT NULL DEFAULT true,
    VP boolean NOT NULL DEFAULT false, AppDomain integer NOT NULL DEFAULT 1300, IsFunctionGroup boolean NOT NULL DEFAULT false,
    DateStamp timestamp DEFAULT LOCALTIMESTAMP, Hierarchiebezeichnung text);
CREATE OR REPLACE VIEW UserGroups AS SELECT * FROM tblUserGroups;
CREATE TABLE IF NOT EXISTS Accounts (UserID bigint PRIMARY KEY);
ALTER TABLE Accounts ADD COLUMN IF NOT EXISTS UserGruppe bigint;
INSERT INTO tblUserGroups (ID, Beschreibung, GruppenName, Aktiv, VP, AppDomain) VALUES
    (1, 'Vertrieb', 'Vertrieb', 1, 0, 1300), (2, 'Administration', 'Administration', 1, 0, 1300) ON CONFLICT (ID) DO NOTHING;
INSERT INTO Accounts (UserID, UserGruppe) VALUES (1, 2), (7, 1) ON CONFLICT (UserID) DO NOTHING;

-- The buttons a form shows per user, group or department (015 ButtonRightsRepository), the lead's table, here IF NOT
-- EXISTS with the rows of these jobs' forms for the administration group 2.
CREATE TABLE IF NOT EXISTS tblButtonRights (ID serial PRIMARY KEY, UserID bigint, UserGroupID integer, FachbereichID integer,
    FormName text NOT NULL, ButtonName text NOT NULL);
INSERT INTO tblButtonRights (UserGroupID, FormName, ButtonName) VALUES
    (2, 'ID_ModulRahmen', 'btnNeu'), (2, 'ID_ModulRahmen', 'btnBearbeiten'), (2, 'ID_ModulRahmen', 'btnGutschriften');

-- J55 campaigns (015 Aktion, AktionTyp): the rows in tblAktion, listed through XLS_Aktion with the type's text;
-- Aktionen holds the campaigns assigned to customers (KundenRepository.CheckAktionId).
CREATE TABLE IF NOT EXISTS tblAktionTyp (ID integer PRIMARY KEY, Beschreibung text);
CREATE TABLE IF NOT EXISTS tblAktion (ID bigint PRIMARY KEY, Beschreibung text, Aktiv boolean, QualifizerungMonate integer,
    Typ integer REFERENCES tblAktionTyp);
CREATE VIEW XLS_Aktion AS
SELECT a.ID, a.Beschreibung, a.Aktiv, a.QualifizerungMonate, a.Typ, t.Beschreibung AS TypBezeichnung
FROM tblAktion a LEFT JOIN tblAktionTyp t ON t.ID = a.Typ;
CREATE FUNCTION XLS_AktionTyp_() RETURNS SETOF tblAktionTyp LANGUAGE sql STABLE AS 'SELECT * FROM tblAktionTyp';
CREATE TABLE IF NOT EXISTS Aktionen (ID bigint NOT NULL, IDFirma bigint);
INSERT INTO tblAktionTyp VALUES (1, 'Werbung'), (2, 'Sperre');
INSERT INTO tblAktion VALUES (60001, 'Frühjahrsaktion Strom', true, 6, 1), (60002, 'Messe Bremen', true, 12, 1),
    (60003, 'Sperrliste Telefon', false, NULL, 2);
INSERT INTO Aktionen VALUES (60002, 4711);

-- J25 framework-contract users (016 frmRahmenvertragUserListe): the partners of tbKommunikationspartner (GUID_Kom is
-- the list's ID_UserAccess, PNr the number of their framework contract in Rahmenvertraege) with their kind of
-- employee; Chipstatus 0 not chipped, 1 chipped, 2 checked.
CREATE TABLE IF NOT EXISTS MitarbeiterArt (ID integer PRIMARY KEY, Bezeichnung text NOT NULL, Inaktiv integer NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS tbKommunikationspartner (ID bigint PRIMARY KEY, GUID_Kom text NOT NULL UNIQUE, PNr bigint, Mitarbeiter text,
    id_MitarbeiterArt integer REFERENCES MitarbeiterArt, Chipstatus integer NOT NULL DEFAULT 0, EMail text, S_Kosten_WV text);
CREATE VIEW view_RahmenvertragUserListe AS
SELECT k.ID, k.PNr, k.Mitarbeiter, a.Bezeichnung AS Mitarbeiterart, k.id_MitarbeiterArt, k.Chipstatus, k.EMail, k.GUID_Kom AS ID_UserAccess
FROM tbKommunikationspartner k LEFT JOIN MitarbeiterArt a ON a.ID = k.id_MitarbeiterArt;
-- Framework contracts and their credit-note number (frmRahmenvertragsGutschriften), documents signed for them.
CREATE TABLE IF NOT EXISTS Rahmenvertraege (IDRV bigint PRIMARY KEY, Bestellnummer text, Rechnungsadresse text, Rechnungsadresse2 text,
    GutschriftNummer text, RahmenvertraegeAbgeschlossen text NOT NULL DEFAULT '1', RahmenvertraegeStatus text, Lieferung text);
CREATE TABLE IF NOT EXISTS dokumente (ID bigserial PRIMARY KEY);
ALTER TABLE dokumente ADD COLUMN IF NOT EXISTS RAHMENVERTRAG boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS AUSLOESERID bigint,
    ADD COLUMN IF NOT EXISTS Dateiname text;
INSERT INTO MitarbeiterArt VALUES (60001, 'Handelsvertreter', 0), (60002, 'Tippgeber', 0), (60003, 'Altvertrag', 1);
INSERT INTO tbKommunikationspartner (ID, GUID_Kom, PNr, Mitarbeiter, id_MitarbeiterArt, Chipstatus, EMail) VALUES
    (60001, 'a6f0c1d2-0001-4c3e-9a11-60001', 60101, 'Berta Beispiel', 60001, 1, 'b.beispiel@example.org'),
    (60002, 'a6f0c1d2-0002-4c3e-9a11-60002', 60102, 'Carl Clever', 60002, 0, 'c.clever@example.org'),
    (60003, 'a6f0c1d2-0003-4c3e-9a11-60003', 60103, 'Dora Datei', 60001, 2, NULL);
INSERT INTO Rahmenvertraege VALUES (60101, 'B-60101', 'Bäckerei Beispiel, Bremen', 'Filiale Nord', NULL, '1', 'AKTIV', 'L-60101'),
    (60102, 'B-60102', 'Clever GmbH, Hamburg', NULL, 'GS-2026-01', '1', 'AKTIV', 'L-60102'),
    (60103, 'B-60103', 'Datei KG, Kiel', NULL, NULL, '0', 'ANGELEGT', 'L-60103');
INSERT INTO dokumente (RAHMENVERTRAG, AUSLOESERID, Dateiname) VALUES (true, 60101, 'Rahmenvertrag_60101.pdf'), (true, 60102, 'Rahmenvertrag_60102.pdf');
