-- Permissions, roles, user groups, buttons, saved searches, notices overview, departments, country codes and contact
-- types per user. Seed rows use the IDs 80000–89999 (groups 1 and 2 are the groups of
-- 03-seed and 10-session).

-- The column list the edit forms read for their text lengths (SqlAccessor.GetSchema: information_schema.columns,
-- which the server reads here): table names match in any case, a column answers under the spelling its comment
-- gives (SQL Server keeps the case the client asks for), text has no length limit (-1, nvarchar(max)).
CREATE EXTENSION IF NOT EXISTS citext;
CREATE OR REPLACE VIEW information_schema_columns AS
SELECT c.table_catalog::text AS table_catalog, c.table_schema::text AS table_schema, c.table_name::citext AS table_name,
    COALESCE(col_description(format('%I.%I', c.table_schema, c.table_name)::regclass, c.ordinal_position::integer), c.column_name)::text
        AS column_name,
    c.ordinal_position::integer AS ordinal_position, c.is_nullable::text AS is_nullable, c.data_type::text AS data_type,
    CASE WHEN c.data_type = 'text' THEN -1 ELSE c.character_maximum_length::integer END AS character_maximum_length,
    c.numeric_precision::integer AS numeric_precision, c.numeric_scale::integer AS numeric_scale
FROM information_schema.columns c WHERE c.table_schema NOT IN ('pg_catalog', 'information_schema');

-- Roles: 015 Rolle (Berechtigungen.Rollen) is read from tbl_Rollen and written through its table name tblRollen.
ALTER TABLE tbl_Rollen ADD COLUMN IF NOT EXISTS LangBeschreibung text, ADD COLUMN IF NOT EXISTS Inaktiv boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS AngelegtAm timestamp, ADD COLUMN IF NOT EXISTS AngelegtVon bigint,
    ADD COLUMN IF NOT EXISTS BearbeitetAm timestamp, ADD COLUMN IF NOT EXISTS BearbeitetVon bigint;
CREATE VIEW tblRollen AS SELECT * FROM tbl_Rollen;
COMMENT ON COLUMN tblRollen.Beschreibung IS 'Beschreibung';
COMMENT ON COLUMN tblRollen.LangBeschreibung IS 'LangBeschreibung';

-- User groups and each account's group (01-schema.sql).
INSERT INTO tblUserGroups (ID, Beschreibung, GruppenName, Aktiv, VP, AppDomain) VALUES
    (1, 'Vertrieb', 'Vertrieb', 1, 0, 1300),
    (2, 'Administration', 'Administration', 1, 0, 1300),
    (80001, 'Innendienst', 'Innendienst', 1, 0, 1300),
    (80002, 'Vertriebspartner', 'Vertriebspartner', 1, 1, 4500),
    (80003, 'Archiv', 'Archiv', 0, 0, 1300)
    ON CONFLICT (ID) DO NOTHING;
INSERT INTO Accounts (UserID, UserGruppe) VALUES (1, 2), (7, 1), (9, 80003) ON CONFLICT (UserID) DO UPDATE SET UserGruppe = EXCLUDED.UserGruppe;

-- Role assignments (015 UserRolle, UserGroupRolle, FachbereichRolle): the entities write their table names with
-- their own key and IDRollen, the repositories' SQL reads IDRolle; both stand over the rights tables of 01-schema,
-- so an assignment changes what the user may do. The permission window reads the roles themselves from these views
-- (RollenZuweisungRepository.GetAssignedElements: "select * … group by"), so each row also carries its role's ID and
-- descriptions (read-only columns; the views stay writable).
ALTER TABLE tbl_UserRollen ADD COLUMN IF NOT EXISTS UserRollenID serial;
ALTER TABLE tbl_UserGroupRollen ADD COLUMN IF NOT EXISTS UserGroupRollenID serial;
ALTER TABLE tbl_FachbereichRollen ADD COLUMN IF NOT EXISTS FachbereichRolleID serial;
CREATE VIEW tblUserRollen AS SELECT UserRollenID, IDUser, IDRolle, IDRolle AS IDRollen, IDRolle AS ID,
    (SELECT r.Beschreibung FROM tbl_Rollen r WHERE r.ID = z.IDRolle) AS Beschreibung,
    (SELECT r.LangBeschreibung FROM tbl_Rollen r WHERE r.ID = z.IDRolle) AS LangBeschreibung FROM tbl_UserRollen z;
CREATE VIEW tblUserGroupRollen AS SELECT UserGroupRollenID, IDUserGroup, IDUserGroup AS IDUserGruppe, IDRolle, IDRolle AS IDRollen,
    IDRolle AS ID, (SELECT r.Beschreibung FROM tbl_Rollen r WHERE r.ID = z.IDRolle) AS Beschreibung,
    (SELECT r.LangBeschreibung FROM tbl_Rollen r WHERE r.ID = z.IDRolle) AS LangBeschreibung FROM tbl_UserGroupRollen z;
CREATE VIEW tblFachbereichRolle AS SELECT FachbereichRolleID, IDFachbereich, IDFachbereich AS FachbereichID, IDRolle, IDRolle AS IDRollen,
    IDRolle AS ID, (SELECT r.Beschreibung FROM tbl_Rollen r WHERE r.ID = z.IDRolle) AS Beschreibung,
    (SELECT r.LangBeschreibung FROM tbl_Rollen r WHERE r.ID = z.IDRolle) AS LangBeschreibung FROM tbl_FachbereichRollen z;
INSERT INTO tbl_UserRollen (IDUser, IDRolle) VALUES (9, 5);
INSERT INTO tbl_FachbereichRollen (IDFachbereich, IDRolle) VALUES (80001, 5);

-- Departments (01-schema.sql); a deleted department is set inactive.
INSERT INTO tblFachbereich (FachbereichID, Bezeichnung, KurzBezeichnung) VALUES (80001, 'Vertrieb Innendienst', 'VID'),
    (80002, 'Abrechnung', 'ABR'), (80003, 'Kundenservice', 'KS');
SELECT setval(pg_get_serial_sequence('tblFachbereich', 'fachbereichid'), 80010);
INSERT INTO User_Fachbereiche VALUES (7, 80003);
-- The user's department (UserRepository.IstFachbereichZugewiesen asks before a department is deleted).
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS IDFachbereich integer;
UPDATE tblUser SET IDFachbereich = 80003 WHERE ID = 7;
-- The user's company, which the rights transfer (RechteÜbertragenForm, UserRepository.Get) lists beside his name.
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS Firma text;

-- Buttons whose use is granted per user, group or department (015 FormButton and its assignments): the button list
-- FormButtonView over tblFormButton; the assignment tables under both the entities' and the SQL's names.
CREATE TABLE tblFormButton (FormButtonID serial PRIMARY KEY, FormName text, Button text, Sort integer);
COMMENT ON COLUMN tblFormButton.Button IS 'Button';
COMMENT ON COLUMN tblFormButton.FormName IS 'FormName';
CREATE VIEW FormButtonView AS SELECT FormButtonID, FormName, Button AS ButtonName, Button, Sort FROM tblFormButton;
-- The permission window's button tab (015 ButtonRepository) reads the owner under UserID, UserGroupID or FachbereichID
-- and the button's FormName, ButtonName and Sort from the assignment itself (the user list asks its Button): the
-- assignments are kept in tbl_* tables, and the entities' names are views over them carrying these read-only columns.
CREATE TABLE tbl_UserButton (UserButtonID serial PRIMARY KEY, IDUser integer, FormButtonID integer);
CREATE TABLE tbl_UserGroupButton (UserGroupButtonID serial PRIMARY KEY, IDUserGroup integer, FormButtonID integer);
CREATE TABLE tbl_FachbereichButton (FachbereichButtonID serial PRIMARY KEY, FachbereichID integer, FormButtonID integer);
CREATE VIEW tblUserButton AS SELECT UserButtonID, IDUser, IDUser AS UserID, FormButtonID,
    (SELECT b.FormName FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS FormName,
    (SELECT b.Button FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS ButtonName,
    (SELECT b.Button FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS Button,
    (SELECT b.FormName FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS Formular,
    (SELECT b.Sort FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS Sort FROM tbl_UserButton z;
CREATE VIEW tblUserGroupButton AS SELECT UserGroupButtonID, IDUserGroup, IDUserGroup AS UserGroupID, FormButtonID,
    (SELECT b.FormName FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS FormName,
    (SELECT b.Button FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS ButtonName,
    (SELECT b.Sort FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS Sort FROM tbl_UserGroupButton z;
CREATE VIEW tblFachbereichButton AS SELECT FachbereichButtonID, FachbereichID, FormButtonID,
    (SELECT b.FormName FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS FormName,
    (SELECT b.Button FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS ButtonName,
    (SELECT b.Sort FROM tblFormButton b WHERE b.FormButtonID = z.FormButtonID) AS Sort FROM tbl_FachbereichButton z;
CREATE VIEW UserButton AS SELECT UserButtonID, UserID, FormButtonID FROM tblUserButton;
CREATE VIEW UserGroupButton AS SELECT UserGroupButtonID, UserGroupID, FormButtonID FROM tblUserGroupButton;
CREATE VIEW UserGruppeButton AS SELECT * FROM UserGroupButton;
CREATE VIEW FachbereichButton AS SELECT FachbereichButtonID, FachbereichID, FormButtonID, FormButtonID AS ButtonId FROM tblFachbereichButton;
INSERT INTO tblFormButton (FormButtonID, FormName, Button, Sort) VALUES (80001, 'frmFirma', 'btnSpeichern', 1),
    (80002, 'frmFirma', 'btnLoeschen', 2), (80003, 'frmStromAS', 'btnSpeichern', 1);
SELECT setval(pg_get_serial_sequence('tblFormButton', 'formbuttonid'), 80010);
INSERT INTO tblUserGroupButton (IDUserGroup, FormButtonID) VALUES (1, 80001), (2, 80001), (2, 80002), (2, 80003);
INSERT INTO tblUserButton (IDUser, FormButtonID) VALUES (9, 80001), (9, 80002);
INSERT INTO tblFachbereichButton (FachbereichID, FormButtonID) VALUES (80001, 80001);

-- Saved (extended) searches (015 AbfrageSpeziell: written as tblAbfrageSpeziell, read as tbl_ErweiterteSuche) and
-- their assignment to users, groups and departments (the entities' names and key columns beside the SQL's IDErwSu;
-- the permission window reads the searches themselves from the assignment views, as with the roles above).
CREATE TABLE tbl_ErweiterteSuche (ID bigserial PRIMARY KEY, Name text, Abfrage text, ParameterDefinition text, ANZEIGENAME text);
CREATE VIEW tblAbfrageSpeziell AS SELECT * FROM tbl_ErweiterteSuche;
CREATE TABLE tbl_ErweiterteSucheAbfrage (ID bigserial PRIMARY KEY, DatenquelleID bigint REFERENCES tbl_ErweiterteSuche ON DELETE CASCADE,
    TABELLE text, GROUPSTATEMENT text, ORDERSTATEMENT text);
CREATE TABLE tbl_ErweiterteSucheBenutzer (ErweiterteSucheBenutzerID serial PRIMARY KEY, IDErwSu bigint, IDUser bigint);
CREATE VIEW tblErweiterteSucheBenutzer AS SELECT ErweiterteSucheBenutzerID, IDErwSu, IDErwSu AS AbfrageID, IDUser, IDUser AS UserID,
    IDErwSu AS ID, (SELECT e.Name FROM tbl_ErweiterteSuche e WHERE e.ID = z.IDErwSu) AS Name,
    (SELECT e.Abfrage FROM tbl_ErweiterteSuche e WHERE e.ID = z.IDErwSu) AS Abfrage FROM tbl_ErweiterteSucheBenutzer z;
CREATE TABLE tbl_ErweiterteSucheGruppe (ErweiterteSucheGruppeID serial PRIMARY KEY, IDErwSu bigint, IDUserGroup bigint);
CREATE VIEW tblErweiterteSucheGruppen AS SELECT ErweiterteSucheGruppeID, IDErwSu, IDErwSu AS AbfrageID, IDUserGroup, IDUserGroup AS UserGroupID,
    IDErwSu AS ID, (SELECT e.Name FROM tbl_ErweiterteSuche e WHERE e.ID = z.IDErwSu) AS Name,
    (SELECT e.Abfrage FROM tbl_ErweiterteSuche e WHERE e.ID = z.IDErwSu) AS Abfrage FROM tbl_ErweiterteSucheGruppe z;
CREATE TABLE tbl_ErweiterteSucheFachbereich (ErweiterteSucheFachbereichID serial PRIMARY KEY, IDErwSu bigint, IDFachbereich integer);
CREATE VIEW tblErweiterteSucheFachbereich AS SELECT ErweiterteSucheFachbereichID, IDErwSu, IDErwSu AS AbfrageID, IDFachbereich,
    IDFachbereich AS FachbereichID,
    IDErwSu AS ID, (SELECT e.Name FROM tbl_ErweiterteSuche e WHERE e.ID = z.IDErwSu) AS Name,
    (SELECT e.Abfrage FROM tbl_ErweiterteSuche e WHERE e.ID = z.IDErwSu) AS Abfrage FROM tbl_ErweiterteSucheFachbereich z;
INSERT INTO tbl_ErweiterteSuche (ID, Name, Abfrage, ParameterDefinition, ANZEIGENAME) VALUES
    (80001, 'Kunden nach Ort', 'SELECT ID, Firma FROM Firmen WHERE Ort = @Ort', '@Ort text', 'Kunden nach Ort'),
    (80002, 'Kunden ohne Telefon', 'SELECT ID, Firma FROM Firmen WHERE Telefon IS NULL', NULL, 'Kunden ohne Telefon');
SELECT setval(pg_get_serial_sequence('tbl_ErweiterteSuche', 'id'), 80010);
INSERT INTO tbl_ErweiterteSucheAbfrage (DatenquelleID, TABELLE) VALUES (80001, 'Firmen'), (80002, 'Firmen');
INSERT INTO tbl_ErweiterteSucheGruppe (IDErwSu, IDUserGroup) VALUES (80001, 1), (80001, 2), (80002, 2);
INSERT INTO tbl_ErweiterteSucheBenutzer (IDErwSu, IDUser) VALUES (80001, 9), (80002, 7);
INSERT INTO tbl_ErweiterteSucheFachbereich (IDErwSu, IDFachbereich) VALUES (80001, 80001);

-- Export rights on grids and the columns shown per user, group or department (015 DataGridExportRight,
-- GridColumnAssignment); a deleted department or group loses its rows.
CREATE TABLE DataGridExportRights (DataGridExportRightID serial PRIMARY KEY, DataGridID integer NOT NULL, UserGroupID bigint, UserID bigint,
    FachbereichID integer);
CREATE TABLE GridColumnAssignments (GridColumnAssignmentID serial PRIMARY KEY, GridColumnID integer NOT NULL, UserGroupID bigint, UserID bigint,
    FachbereichID integer);

-- Country codes: the edit form reads the lengths of Land, LKZ and LKZ2 under the names BESCHREIBUNG, MESSAGE,
-- MESSAGENEW and LANDESVORWAHL (SOAP LaenderkennzeichenTableSchemaErmitteln answers with these spellings).
COMMENT ON COLUMN tblLaenderkennzeichen.Land IS 'BESCHREIBUNG';
COMMENT ON COLUMN tblLaenderkennzeichen.LKZ IS 'MESSAGE';
COMMENT ON COLUMN tblLaenderkennzeichen.LKZ2 IS 'MESSAGENEW';
COMMENT ON COLUMN tblLaenderkennzeichen.Landesvorwahl IS 'LANDESVORWAHL';
INSERT INTO tblLaenderkennzeichen (ID, Land, Landesvorwahl, LKZ, LKZ2, UstidLaenge, EU) VALUES (80001, 'Schweiz', '41', 'CH', 'CH', 12, false),
    (80002, 'Niederlande', '31', 'NL', 'NL', 14, true);

-- Contact types per user (016 frmKontaktartUsers): the editors, their value groups, the profile values and the
-- values given to an editor, in the schema eopdb the form names.
CREATE SCHEMA IF NOT EXISTS eopdb;
CREATE TABLE eopdb.tblbearbeiter (ID bigint PRIMARY KEY, strName text, strVorName text, EMail text);
CREATE TABLE eopdb.tblWert (WertID bigint PRIMARY KEY, SammelID bigint);
CREATE TABLE eopdb.tblbearbeiterpersprofilwert (ID bigint PRIMARY KEY, Bezeichnung text, intWert integer, PersProfilSammelID bigint, BearbeiterID bigint);
CREATE TABLE eopdb.tblbearbeiterpersprofil (BearbeiterID bigint NOT NULL, PersProfilWertID bigint NOT NULL);
CREATE TABLE Existings (ExistingID bigint PRIMARY KEY, ExistingName text, ExistingVorName text, ExistingEmail text, ExistingCompanyID bigint);
INSERT INTO eopdb.tblbearbeiter VALUES (80001, 'Kaiser', 'Anna', 'a.kaiser@example.org'), (80002, 'Lorenz', 'Ben', 'b.lorenz@example.org');
INSERT INTO eopdb.tblWert VALUES (80011, 80001), (80012, 80002);
INSERT INTO eopdb.tblbearbeiterpersprofilwert VALUES (80101, 'Telefon', 1, 80001, 80011), (80102, 'E-Mail', 2, 80001, 80011),
    (80103, 'Besuch', 3, 80002, 80012);
INSERT INTO eopdb.tblbearbeiterpersprofil VALUES (80011, 80101), (80012, 80103);

-- The users as the permission window lists them (015 UserEntityView): group from the account, department from the user.
CREATE VIEW vw_UserEntities AS
SELECT u.ID, u.UserID, u.Vorname, u.Nachname, COALESCE(u.IDFachbereich, 0) AS FachbereichID, u.VPID, g.Beschreibung AS Gruppe,
    f.Bezeichnung AS Fachbereich
FROM tblUser u LEFT JOIN Accounts a ON a.UserID = u.ID LEFT JOIN tblUserGroups g ON g.ID = a.UserGruppe
    LEFT JOIN tblFachbereich f ON f.FachbereichID = u.IDFachbereich;

-- Contact types as frmKontaktart and the overview frmVerKontaktart read them (eWMS.SystemKatalog.KE_KontaktArt; the
-- rewriter drops the database part of the name).
CREATE SCHEMA IF NOT EXISTS SystemKatalog;
CREATE TABLE SystemKatalog.KE_KontaktArt (ID_Art integer PRIMARY KEY, Bezeichnung text);
INSERT INTO SystemKatalog.KE_KontaktArt VALUES (80001, 'Telefonat'), (80002, 'Besuch'), (80003, 'E-Mail'), (80004, 'Brief');

-- The permission overview (frmBerechtigungsuebersicht through ReiterBerechtigungsuebersichtWorkflow) asks who holds a
-- button, role or saved search under other names (015 UserGroupsRepository, FachbereichRepository): views over the
-- assignments above. A form is numbered by its name (FormDefinition), a button keeps its FormButtonID.
CREATE VIEW FormSystemPermission AS SELECT g.IDUserGroup AS UserGroupsID, 1 AS Visible, b.Button AS Component, b.FormName AS ObjectName
    FROM tbl_UserGroupButton g JOIN tblFormButton b ON b.FormButtonID = g.FormButtonID;
CREATE VIEW FormDefinition AS SELECT DISTINCT dense_rank() OVER (ORDER BY FormName) AS Id, FormName AS Name FROM tblFormButton;
CREATE VIEW Button AS SELECT b.FormButtonID AS Id, d.Id AS FormId, b.Button AS Name FROM tblFormButton b JOIN FormDefinition d ON d.Name = b.FormName;
CREATE VIEW BerechtigungsgruppeButton AS SELECT FormButtonID AS Id, Button AS ButtonName, FormName AS Formname, 0 AS und FROM tblFormButton;
CREATE VIEW BerechtigungsgruppeUserErweitert AS SELECT ID AS Id, Beschreibung FROM tbl_Rollen;
CREATE VIEW FachbereichRolleZuweisung AS SELECT IDFachbereich AS FachbereichId, IDRolle AS RollenId FROM tbl_FachbereichRollen;
CREATE VIEW RollenUserGroups AS SELECT IDUserGroup AS UserGroupsID, IDRolle AS RollenPosID FROM tbl_UserGroupRollen;
CREATE VIEW FachbereichErweiterteSuchen AS SELECT IDFachbereich AS FachbereichId, IDErwSu AS AbfrageId FROM tbl_ErweiterteSucheFachbereich;
CREATE VIEW ProtectedSearchUserGroups AS SELECT IDUserGroup AS UserGroupsID, IDErwSu AS DatenimportProtectedSearchID FROM tbl_ErweiterteSucheGruppe;
