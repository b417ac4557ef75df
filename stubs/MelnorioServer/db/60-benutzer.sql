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
