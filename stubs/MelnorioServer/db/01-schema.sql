-- Stand-in database of the application server (PostgreSQL in place of SQL Server): the tables of
-- the log-in and start path, with the columns the client and the server read. Names unquoted
-- (folded to lower case), so the client's [Name] (rewritten to "name") and Name both find them.
CREATE EXTENSION IF NOT EXISTS pgcrypto;

-- Users: ID is the number, UserID the log-in name (015 UserDs.tblUser); the columns after
-- INTRANET_USER are the ones 016 clsFunctions.CheckUser reads through vwusers.
CREATE TABLE tblUser (
    ID bigint PRIMARY KEY,
    UserID text NOT NULL UNIQUE,
    PasswordHash text,
    Aktiv integer,
    LoginSperren boolean NOT NULL DEFAULT false,
    INTRANET_USER integer NOT NULL DEFAULT 0,
    keyuser text, roleid integer, passworddate integer, live integer, employeeno text, mandantid integer,
    hvid integer, userzw integer, email text, ALTUSERID integer, DEFAULTLIEFERANT integer, Telefon text,
    Telefax text, Anrede text, Titel text, Vorname text, Nachname text, Abteilung text, Standort text,
    Etage text, Focus text, Birthday timestamp, EmployeeGroupID integer, Benutzerrechte text,
    PartnerID integer, Leadseite text, Bemerkung text, Briefanrede text, BriefTitel text, Werber integer,
    InaktivAb timestamp, UserTitel text, InaktivGrund text, Ausscheiden timestamp, HVNetz integer,
    Improved integer, MitgliederSoll integer, MarktforscherID integer, PIN text, changesql integer,
    sqlupdate integer, providerno text, providerpass text, SAPID text, FutureActive integer,
    FutureActiveDate timestamp, Druck integer, KueID integer, MSAD_ID text, LiveZGW integer, Domain text,
    kasse integer, inaktv integer, sapinaktiv integer,
    -- read by 015 UserRepository.GetUser (UserEntity)
    VPID text, AdresseOK boolean NOT NULL DEFAULT true, IDBearbeiter bigint, IDBetriebsstaette bigint,
    -- the data-protection agreement (015 UserRepository.GetVereinbarungAbgeschlossen, VertragsstrafenZuordnungWorkflow,
    -- the searches' GemischteAnsichtWorkflow), the sales-partner type, the lock (UserRepository.GetUserIdFullNameMapping)
    Vereinbarung_Timestamp timestamp, VereinbarungAbgeschlossen timestamp, IDVpTyp integer NOT NULL DEFAULT 0,
    Sperre integer NOT NULL DEFAULT 0
);

CREATE VIEW vwusers AS
SELECT ID AS userid, UserID AS username, keyuser, roleid, passworddate, live, employeeno, mandantid, hvid,
       userzw, email, ALTUSERID, DEFAULTLIEFERANT, Telefon, Telefax, Anrede, Titel, Vorname, Nachname,
       Abteilung, Standort, Etage, Focus, Birthday, EmployeeGroupID, Benutzerrechte, PartnerID, Leadseite,
       Bemerkung, Briefanrede, BriefTitel, Werber, InaktivAb, UserTitel, InaktivGrund, Ausscheiden, HVNetz,
       Improved, MitgliederSoll, MarktforscherID, PIN, changesql, sqlupdate, providerno, providerpass, SAPID,
       FutureActive, FutureActiveDate, Druck, KueID, MSAD_ID, LiveZGW, Domain, kasse, inaktv, sapinaktiv
FROM tblUser;

-- Roles as clsFunctions.CheckUser reads them (Role, RoleGruppe, UserRoleGruppe).
CREATE TABLE Role (Roleid integer PRIMARY KEY, Rollebezeichnung text NOT NULL);
CREATE TABLE RoleGruppe (Rollegruppeid integer NOT NULL, Roleid integer NOT NULL REFERENCES Role);
CREATE TABLE UserRoleGruppe (Userid bigint NOT NULL REFERENCES tblUser, RollegruppeID integer NOT NULL);
CREATE TABLE tblBranchAssigment (UserId bigint NOT NULL, BranchId integer);
CREATE TABLE UserLKZ (UserId bigint NOT NULL, LKZ text);

-- Rights (015 RollenRepository): tbl_Rollen.ID is the lanneno.Rollen.Rolle value.
CREATE TABLE tbl_Rollen (ID integer PRIMARY KEY, Beschreibung text NOT NULL);
CREATE TABLE tbl_UserRollen (IDUser bigint NOT NULL REFERENCES tblUser, IDRolle integer NOT NULL REFERENCES tbl_Rollen);
-- Rights given through user groups and departments (the other two sources of RollenRepository.GetRollen).
CREATE TABLE tbl_UserGroupUsers (IDUserGroup integer NOT NULL, IDUser bigint NOT NULL);
CREATE TABLE tbl_UserGroupRollen (IDUserGroup integer NOT NULL, IDRolle integer NOT NULL REFERENCES tbl_Rollen);
CREATE TABLE User_Fachbereiche (IDUser bigint NOT NULL, IDFachbereich integer NOT NULL);
CREATE TABLE tbl_FachbereichRollen (IDFachbereich integer NOT NULL, IDRolle integer NOT NULL REFERENCES tbl_Rollen);

-- System variables (015 Variable, VariablenWert): WertJson holds {"Typ":…,"Wert":…}.
CREATE TABLE tblVariable (VariableID serial PRIMARY KEY, Name text NOT NULL, Beschreibung text, Inaktiv boolean NOT NULL DEFAULT false);
CREATE TABLE tblVariablenWert (VariablenWertID serial PRIMARY KEY, VariableID integer NOT NULL REFERENCES tblVariable,
    GueltigAb timestamp NOT NULL, GueltigBis timestamp NOT NULL, WertJson text);

-- Companies and country codes as far as the phone-number lookup (SOAP GetIDFirma) reads them
-- (015 KundenRepository.GetFirmaID, Laenderkennzeichen).
CREATE TABLE tblLaenderkennzeichen (ID bigint PRIMARY KEY, Land text, Landesvorwahl text, LKZ text, LKZ2 text, UstidLaenge integer, EU boolean,
    Ausgewaehlt integer NOT NULL DEFAULT 1);
-- The country codes offered in the forms (015 LaenderkennzeichenDataHandler).
CREATE VIEW Laenderkennzeichen AS SELECT * FROM tblLaenderkennzeichen;
CREATE TABLE Firmen (ID bigint PRIMARY KEY, Firma text, Telefon text, Telefax text, MobilTelefon text,
    LaenderkennzeichenID bigint REFERENCES tblLaenderkennzeichen);

-- Launch links: the entity a lanneno:// GUID stands for (REST OpenEntity_GetEntityForGuid).
CREATE TABLE tblOpenEntity (EntityGuid uuid PRIMARY KEY, TableName text NOT NULL, EntityID bigint);

-- Special-condition contracts and their assignment to users per product (015 Sonderkondition,
-- UserMitgliederkategorie, GasUserMitgliederkategorie, LadetechnikUserMitgliederkategorie), read at
-- sign-in (016 clsFunctions.CheckUser); REL_COMPANIES holds the company master numbers.
CREATE TABLE tblSonderkonditionen (SonderkonditionID integer PRIMARY KEY, Vertragsname text, Firma text, Firmengruppennummer bigint);
CREATE TABLE tblUserMitgliederkategorie (ad_user_mitgliederkategorie_id serial PRIMARY KEY, ad_user_id bigint NOT NULL, SonderkonditionenID integer NOT NULL);
CREATE TABLE tblGasUserMitgliederkategorie (ad_user_mitgliederkategorie_id serial PRIMARY KEY, ad_user_id bigint NOT NULL, SonderkonditionenID integer NOT NULL);
CREATE TABLE tblLadetechnikUserMitgliederkategorie (ad_user_mitgliederkategorie_id serial PRIMARY KEY, ad_user_id bigint NOT NULL,
    SonderkonditionenID integer NOT NULL, SonderkonditionID integer, Firma text, Firmengruppennummer bigint, ARTNR integer);
CREATE SCHEMA lanneno;
CREATE TABLE lanneno.REL_COMPANIES (CompanyID bigint PRIMARY KEY, Firmenstammnummer text);

-- What frmMain_Load checks for the signed-in user: pending return debits and assessments.
CREATE TABLE tabRuecklastschrift (RL_ID serial PRIMARY KEY, RL_IGNORIEREN integer NOT NULL DEFAULT 0, RL_BEARBEITER bigint);
CREATE TABLE tabAssessment (ASS_ID serial PRIMARY KEY, ASS_Bearbeiter bigint, ASS_Status integer NOT NULL DEFAULT 0);
CREATE TABLE tabAssmentMerge (AMT_ID serial PRIMARY KEY, AMT_AID integer REFERENCES tabAssessment, AMT_BearbeiterT2 text);

-- Messages shown in the forms (015 Meldung: tblMeldung; MeldungRepository reads it as Meldung by ID).
CREATE TABLE tblMeldung (MeldungID integer PRIMARY KEY, Titel text, Beschreibung text, Aktuell integer NOT NULL DEFAULT 1,
    DatumVon timestamp, DatumBis timestamp);
CREATE VIEW Meldung AS SELECT MeldungID AS ID, * FROM tblMeldung;

-- What 015 UserRepository.GetUser joins to the user row.
CREATE TABLE tblUserHierarchie (IDUser bigint NOT NULL, Ist_VP boolean, IDHierarchie integer, Schnittstelle text, IDZuschnitt integer,
    AbsenderEmail text, CC_Empfaenger text, BCC_Empfaenger text, Wiedervorlage_Freigabe boolean, GewaehlteHierarchie integer,
    GewaehltesZuschnittSFKMitarbeiter integer, GewaehltesZuschnittSFKVertriebler integer, IDFachbereich integer);
CREATE TABLE tblRahmenvertragTippgeber (ID bigint PRIMARY KEY, ERP_Name text);
CREATE TABLE SmartHybridClientInformation (VPID text, LetzterLogin timestamp, letzteAenderung timestamp);

-- Buttons a user may use on a form (015 ButtonRightsRepository): a null UserID, UserGroupID or FachbereichID matches
-- everyone.
CREATE TABLE tblButtonRights (ID serial PRIMARY KEY, FormName text NOT NULL, ButtonName text NOT NULL, UserID bigint,
    UserGroupID integer, FachbereichID integer);

-- User groups (015 UserGroupsEntity: written as tblUserGroups, read as UserGroups) and the group of each account
-- (Accounts.UserGruppe; AppDomain 4500 marks the sales-partner groups, 1300 the groups of the group overview).
CREATE TABLE tblUserGroups (ID bigint PRIMARY KEY, Beschreibung text, GruppenName text, Aktiv boolean NOT NULL DEFAULT true,
    VP boolean NOT NULL DEFAULT false, AppDomain integer NOT NULL DEFAULT 1300, IsFunctionGroup boolean NOT NULL DEFAULT false,
    DateStamp timestamp DEFAULT LOCALTIMESTAMP, Hierarchiebezeichnung text);
CREATE VIEW UserGroups AS SELECT * FROM tblUserGroups;
COMMENT ON COLUMN tblUserGroups.Beschreibung IS 'Beschreibung';
CREATE TABLE Accounts (UserID bigint PRIMARY KEY, UserGruppe bigint);

-- Departments (015 Fachbereich: written as tblFachbereich, read as Fachbereich with its key as ID).
CREATE TABLE tblFachbereich (FachbereichID serial PRIMARY KEY, Bezeichnung text, KurzBezeichnung text, Aktiv boolean NOT NULL DEFAULT true);
CREATE VIEW Fachbereich AS SELECT FachbereichID AS ID, * FROM tblFachbereich;
COMMENT ON COLUMN tblFachbereich.Bezeichnung IS 'Bezeichnung';

-- Releases and their notes (015 Release, ReleaseNote, ReleaseNoteZuordnung: written as tblRelease, tblReleaseNotes,
-- tblReleaseNoteZuordnung) and the views the repositories read: release_notes_release (a release with its status
-- Released, a ReleaseNoteStatus, and its software) and release_notes (the note itself, whether or not it is assigned, in
-- each software and release it is assigned to, under the column names the repositories' SQL gives).
CREATE TABLE tblRelease (IdRelease serial PRIMARY KEY, IdReleaseSoftware integer NOT NULL, Version text NOT NULL,
    CreateDate timestamp DEFAULT LOCALTIMESTAMP, UpdateRequired boolean, MaintenanceFrom timestamp, MaintenanceTo timestamp,
    UpdateAnnouncementFrom timestamp, UpdateAnnouncementMessage text, UpdateMessage text, Released integer, GeloeschtDurch bigint,
    AngelegtVon bigint NOT NULL DEFAULT 0, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint, BearbeitetAm timestamp);
CREATE VIEW release_notes_release AS SELECT r.*, r.IdRelease AS id_release, r.IdReleaseSoftware AS software FROM tblRelease r;
CREATE TABLE tblReleaseNotes (IDReleaseNote serial PRIMARY KEY, TicketRef varchar(50), Titel varchar(200), Beschreibung varchar(4000), Hotfix boolean,
    Oeffentlich boolean NOT NULL DEFAULT true, ReleaseNoteBaustein integer, ErstelltAm timestamp DEFAULT LOCALTIMESTAMP, ErstelltIdUser bigint,
    FreigegebenAm timestamp, FreigegebenUser bigint, GeaendertAm timestamp, GeaendertUser bigint, GeloeschtDurch bigint);
CREATE TABLE tblReleaseNoteZuordnung (ReleaseNoteZuordnungID serial PRIMARY KEY, ReleaseNoteID integer NOT NULL REFERENCES tblReleaseNotes,
    ReleaseID bigint REFERENCES tblRelease, ReleaseNoteStatusID integer NOT NULL, ReleaseSoftwareID integer NOT NULL);
CREATE VIEW release_notes_zuordnung AS SELECT z.*, z.ReleaseNoteID AS release_note_id, z.ReleaseSoftwareID AS software FROM tblReleaseNoteZuordnung z;
CREATE VIEW release_notes AS
SELECT n.*, n.IDReleaseNote AS id_release_note, n.Beschreibung AS FehlerDescr, n.FreigegebenUser AS FreigegebenUserId,
       n.FreigegebenAm AS FreigegebenDatum, n.Oeffentlich AS is_public, z.ReleaseNoteStatusID AS Released, z.ReleaseID AS ReleaseId,
       z.ReleaseSoftwareID AS software, r.Version
FROM tblReleaseNotes n LEFT JOIN tblReleaseNoteZuordnung z ON z.ReleaseNoteID = n.IDReleaseNote LEFT JOIN tblRelease r ON r.IdRelease = z.ReleaseID;

-- Data-protection penalty agreements of a customer (015 DatenschutzVertragsstrafeRepository, entity
-- DatenschutzVertragsstrafe; read by VertragsstrafenZuordnungWorkflow when an editor opens, listed by the privacy
-- centre): the end date with its Stichtag parts computed from it, a name of at most 100 characters; the entity's own
-- table tblDatenschutzVertragsstrafe is a view over the same rows.
CREATE TABLE IF NOT EXISTS DSGVO_Datenschutz_Vertragsstrafe (DSGVO_Datenschutz_Vertragsstrafe_ID serial PRIMARY KEY);
ALTER TABLE DSGVO_Datenschutz_Vertragsstrafe ADD COLUMN IF NOT EXISTS Firma_ID bigint,
    ADD COLUMN IF NOT EXISTS VertragsstrafeName varchar(100), ADD COLUMN IF NOT EXISTS VertragsstrafeBis timestamp;
ALTER TABLE DSGVO_Datenschutz_Vertragsstrafe
    ADD COLUMN IF NOT EXISTS Vertragsstrafe_Stichtag_Jahr integer GENERATED ALWAYS AS (extract(year FROM VertragsstrafeBis)::integer) STORED,
    ADD COLUMN IF NOT EXISTS Vertragsstrafe_Stichtag_Monat integer GENERATED ALWAYS AS (extract(month FROM VertragsstrafeBis)::integer) STORED,
    ADD COLUMN IF NOT EXISTS Vertragsstrafe_Stichtag_Tag integer GENERATED ALWAYS AS (extract(day FROM VertragsstrafeBis)::integer) STORED,
    ADD COLUMN IF NOT EXISTS VertragsstrafeID integer GENERATED ALWAYS AS (DSGVO_Datenschutz_Vertragsstrafe_ID) STORED,
    ADD COLUMN IF NOT EXISTS FirmaID bigint GENERATED ALWAYS AS (Firma_ID) STORED;
CREATE VIEW tblDatenschutzVertragsstrafe AS SELECT DSGVO_Datenschutz_Vertragsstrafe_ID AS VertragsstrafeID, Firma_ID AS FirmaID,
    VertragsstrafeName, VertragsstrafeBis FROM DSGVO_Datenschutz_Vertragsstrafe;
COMMENT ON COLUMN tblDatenschutzVertragsstrafe.VertragsstrafeName IS 'VertragsstrafeName';

-- The contract partner of a delivery point (015 VertragspartnerRepository: read by point and product 1 electricity /
-- 2 gas, written with the columns its INSERT names), loaded by the editors' contract-partner window.
CREATE TABLE tB_Zusatzadressen_Vertragsparter (ID bigint GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY, ProduktID integer,
    IDAbnahmestelle bigint, PLZ text, Ort text, Strasse text, Hausnr text, Vorname text, Nachname text, Anrede integer, Firma text,
    Adress_Zussatz text, Titel text, Erstelldatum timestamp DEFAULT now());
