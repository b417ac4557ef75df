-- Users, credit notes, framework-contract users, hierarchy, campaigns and the contacts report.
-- Seed IDs 60000–69999.

-- User groups (01-schema.sql): every grid reads the signed-in user's group for its layout.
INSERT INTO tblUserGroups (ID, Beschreibung, GruppenName, Aktiv, VP, AppDomain) VALUES
    (1, 'Vertrieb', 'Vertrieb', 1, 0, 1300), (2, 'Administration', 'Administration', 1, 0, 1300) ON CONFLICT (ID) DO NOTHING;
-- The groups the contacts report (frmUserBericht) offers: 2, 7, 8, 14, 17, 18.
INSERT INTO tblUserGroups (ID, Beschreibung, GruppenName, Aktiv, VP, AppDomain) VALUES
    (7, 'Vertriebsdirektion', 'Vertriebsdirektion', 1, 0, 1300), (8, 'Gebietsleiter', 'Gebietsleiter', 1, 0, 1300), (14, 'Regionaldirektion', 'Regionaldirektion', 1, 0, 1300),
    (17, 'RA', 'RA', 1, 0, 1300), (18, 'URA', 'URA', 1, 0, 1300) ON CONFLICT (ID) DO NOTHING;
INSERT INTO Accounts (UserID, UserGruppe) VALUES (1, 2), (7, 1) ON CONFLICT (UserID) DO NOTHING;

-- The buttons of these jobs' forms (tblButtonRights, 01-schema) for admin.
INSERT INTO tblButtonRights (UserID, FormName, ButtonName) VALUES
    (1, 'ID_ModulRahmen', 'btnNeu'), (1, 'ID_ModulRahmen', 'btnBearbeiten'), (1, 'ID_ModulRahmen', 'btnGutschriften'),
    (1, 'Mehr', 'btnShowhistory'), (1, 'BenutzerVerwaltungFVPSuchen', 'SecurityButton1'), (1, 'UploadServices', 'btnvFVP'),
    (1, 'Sonstiges', 'btDelete'), (1, 'Edit66', 'btnNeu'), (1, 'Write66', 'btnLöschen');

-- Campaigns (015 Aktion, AktionTyp): the rows in tblAktion, listed through XLS_Aktion with the type's text;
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

-- Framework-contract users (016 frmRahmenvertragUserListe): the partners of tbKommunikationspartner (GUID_Kom is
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

-- Users (016 frmUserListe): the list reads Users, a view over tblUser (Benutzer_ID is tblUser.ID, which
-- UserRepository.Delete removes), with the list's flags and address columns added to tblUser; UserCodes the UDF codes
-- a user may carry (94 contact-free, 63 customer), WI_FVP the sales partners (Benutzer_fvpnr), CodeFiliale the
-- branches, CodeState the process states (listed by name; the list filters on the index of the chosen entry),
-- CodeFvp the partner status filter, CodePp the market partners per department. FormType and Order_UFID name the
-- credit-note list a row opens; ID too is the user's number (015 User.GetVollerName) (frmGutschriftListe for GS, GSLD, BP, …, frmLDGutschriftListe for LDGS).
-- Branch (vwusers.Branch) is the signed-in user's own branch, to which the list keeps a user without a wider role.
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS Strasse text, ADD COLUMN IF NOT EXISTS PLZ text, ADD COLUMN IF NOT EXISTS Ort text,
    ADD COLUMN IF NOT EXISTS Suchbegriff text, ADD COLUMN IF NOT EXISTS UDF_CodeId_Id integer, ADD COLUMN IF NOT EXISTS Benutzer_filiale text,
    ADD COLUMN IF NOT EXISTS Benutzer_status integer, ADD COLUMN IF NOT EXISTS Benutzer_fvpnr integer, ADD COLUMN IF NOT EXISTS Benutzer_PP text,
    ADD COLUMN IF NOT EXISTS Benutzer_Favoriten integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS Benutzer_Leitung integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Benutzer_freie_Mitarbeiter integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS Benutzer_Matchcode text,
    ADD COLUMN IF NOT EXISTS Benutzer_matchcode_alt text, ADD COLUMN IF NOT EXISTS Nutzer_für text, ADD COLUMN IF NOT EXISTS FVP text,
    ADD COLUMN IF NOT EXISTS Erstkontakt integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS Verstorben integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Account integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS Blacklist integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Kunde integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS LeadKunde integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Lieferant integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS Prospect integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS Interested integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS FormType text, ADD COLUMN IF NOT EXISTS Order_UFID text,
    ADD COLUMN IF NOT EXISTS Branch text;
CREATE TABLE IF NOT EXISTS UserCodes (UDF_CodeId integer PRIMARY KEY, Bezeichnung text);
CREATE TABLE IF NOT EXISTS WI_FVP (ID integer PRIMARY KEY, Name text);
CREATE TABLE IF NOT EXISTS CodeFiliale (Filiale text PRIMARY KEY, Name text NOT NULL);
CREATE TABLE IF NOT EXISTS CodeState (v integer PRIMARY KEY, Name text NOT NULL, Aktiv integer NOT NULL DEFAULT 1);
CREATE TABLE IF NOT EXISTS CodeFvp (ID integer PRIMARY KEY, Name text NOT NULL, SinceDate timestamp, Deleted integer, CFVPFreelancer integer,
    CFVPSalesman integer);
CREATE TABLE IF NOT EXISTS CodePp (PpCode text PRIMARY KEY, Name text NOT NULL, Abteilungsnummer integer);
CREATE VIEW Users AS
SELECT u.ID AS Benutzer_ID, u.ID, u.UserID AS Benutzername, u.Nachname, u.Vorname, u.email, u.Strasse, u.PLZ, u.Ort, u.Suchbegriff,
       CASE WHEN u.Aktiv = 1 THEN 1 ELSE 0 END AS rowstatus, u.UDF_CodeId_Id, u.Benutzer_filiale, u.Benutzer_status, u.Benutzer_fvpnr,
       u.Benutzer_PP, u.Benutzer_Favoriten, u.Benutzer_Leitung, u.Benutzer_freie_Mitarbeiter, u.Benutzer_Matchcode,
       u.Benutzer_matchcode_alt, u.Nutzer_für, u.FVP, u.Erstkontakt, u.Verstorben, u.Account, u.Blacklist, u.Kunde, u.LeadKunde,
       u.Lieferant, u.Prospect, u.Interested, u.FormType, u.Order_UFID
FROM tblUser u;
-- T-SQL compares numbers with text patterns (Benutzer_ID LIKE '6%').
CREATE FUNCTION bigint_like(bigint, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::text LIKE $2';
CREATE OPERATOR ~~ (LEFTARG = bigint, RIGHTARG = text, FUNCTION = bigint_like);
INSERT INTO UserCodes VALUES (63, 'Kunde'), (94, 'Kontaktfrei');
INSERT INTO WI_FVP VALUES (60001, 'Vertriebspartner Nord'), (60002, 'Vertriebspartner Süd');
INSERT INTO CodeFiliale VALUES ('HB', 'Bremen'), ('HH', 'Hamburg'), ('L', 'Leipzig');
INSERT INTO CodeState VALUES (0, '<All>', 1), (1, 'Aktiv', 1), (2, 'Gesperrt', 1), (3, 'Ruhend', 0);
INSERT INTO CodeFvp VALUES (60001, 'Freier Vertriebspartner', '2020-01-01', 0, 1, 0), (60002, 'Angestellter Vertrieb', '2020-01-01', 0, 0, 1);
INSERT INTO CodePp VALUES ('PP1', 'Marktpartner Nord', 7), ('PP2', 'Marktpartner Süd', 20);
INSERT INTO tblUser (ID, UserID, Aktiv, INTRANET_USER, roleid, live, mandantid, Vorname, Nachname, email, Strasse, PLZ, Ort, Suchbegriff,
    Benutzer_filiale, Benutzer_status, Benutzer_fvpnr, Benutzer_Favoriten, Benutzer_freie_Mitarbeiter, Benutzer_Matchcode, FVP, FormType, Order_UFID)
VALUES (60001, 'bbeispiel', 1, 1, 1, 1, 1, 'Berta', 'Beispiel', 'b.beispiel@example.org', 'Hafenstraße 1', '28195', 'Bremen', 'BEISPIEL',
        'HB', 1, 60001, 1, 1, 'BEIB', 'FVP1', 'GS', 'GS-60001'),
       (60002, 'cclever', 1, 1, 1, 1, 1, 'Carl', 'Clever', 'c.clever@example.org', 'Elbchaussee 7', '22763', 'Hamburg', 'CLEVER',
        'HH', 1, 60002, 0, 0, 'CLEC', 'FVP2', 'LDGS', 'LD-60002'),
       (60003, 'ddatei', 1, 1, 1, 1, 1, 'Dora', 'Datei', NULL, 'Holstenstraße 3', '24103', 'Kiel', 'DATEI',
        'HH', 2, NULL, 0, 0, 'DATD', NULL, NULL, NULL);
UPDATE tblUser SET Benutzer_filiale = 'HB', Branch = 'HB', Benutzer_status = 1, Strasse = 'Am Wall 1', PLZ = '28195', Ort = 'Bremen' WHERE ID IN (1, 7);
-- A user who left, to be deleted from the user list.
INSERT INTO tblUser (ID, UserID, Aktiv, INTRANET_USER, roleid, live, mandantid, Vorname, Nachname, Suchbegriff, Benutzer_filiale, Benutzer_status)
VALUES (60009, 'eabgang', 1, 1, 1, 1, 1, 'Emil', 'Abgang', 'ABGANG', 'HB', 2);
-- A user's branches (016 frmUserBranch, opened from frmUser): TBBRANCH the branches by name, TBBRANCHUSER the
-- user's assignments, in the schema OneDataDBO as the dialog's reads name it; a view of the plain name stands for it in
-- the default schema, where the dialog's saves write.
CREATE SCHEMA OneDataDBO;
CREATE TABLE TBBRANCH (IDBranch integer PRIMARY KEY, Name text NOT NULL);
CREATE TABLE OneDataDBO.TBBRANCHUSER (IDUser bigint NOT NULL, IDBranch integer NOT NULL);
CREATE VIEW TBBRANCHUSER AS SELECT * FROM OneDataDBO.TBBRANCHUSER;
INSERT INTO TBBRANCH VALUES (60001, 'Nord'), (60002, 'Süd'), (60003, 'West');
INSERT INTO OneDataDBO.TBBRANCHUSER VALUES (60001, 60001), (60001, 60002);
-- A user's default signature (016 frmUserSignatur): ADMIN the user's signatures (EMAIL_VOIP_SIGNATUR the text), the
-- chosen one stored in BERECH_ANHANG (STANDARD) with its entry in BERECH_MAIL (right 55).
CREATE TABLE ADMIN (ID integer PRIMARY KEY, NAME text, EMAIL_VOIP_SIGNATUR text, IDBENUTZER bigint);
CREATE TABLE BERECH_MAIL (IDRECH integer, IDMAIL bigint, ART integer);
CREATE TABLE BERECH_ANHANG (IDRECH integer, IDDOC bigint, ART integer, ADMO integer, STANDARD text);
INSERT INTO ADMIN VALUES (60001, 'Kurz', 'Gruß, Berta', 60001), (60002, 'Lang', 'Mit freundlichen Grüßen, Berta Beispiel', 60001);

-- Credit notes, opened from the user list (frmUserListe: a row's FormType and Order_UFID).
-- frmGutschriftListe: the procedures Gutschriften_* over Gutschriften (one row a credit note; Typ is the FormType the
-- list is opened with, GS, GSLD, BP, …; Status 1 open, 9 cancelled), its positions (Gutschriftpositionen) and the
-- note kept per user (tblGutschriftNotiz). Gutschriften_LoadListe lists the notes of a type (or of a VPID given as
-- a number) in a status (-1 every status).
CREATE TABLE IF NOT EXISTS Gutschriften (ID bigint PRIMARY KEY, GutschriftsNr bigint NOT NULL UNIQUE, Typ text NOT NULL, VPID integer,
    BenutzerID bigint, Anrede text, Vorname text, Name1 text, Strasse text, Gutschriftsdatum date, Gebühr numeric(12,2),
    Notiz text, Notiz2 text, Status integer NOT NULL DEFAULT 1, StatusTxt text NOT NULL DEFAULT 'offen');
CREATE TABLE IF NOT EXISTS Gutschriftpositionen (ID bigserial PRIMARY KEY, GutschriftID bigint NOT NULL REFERENCES Gutschriften,
    Text text, Menge numeric(12,2), Betrag numeric(12,2));
CREATE TABLE IF NOT EXISTS tblGutschriftNotiz (Benutzer text PRIMARY KEY, Notiz text);
CREATE FUNCTION Gutschriften_LoadListe(p_vpid text, p_status integer)
RETURNS TABLE (ID bigint, GutschriftsNr bigint, Typ text, VPID integer, BenutzerID bigint, Vorname text, Name1 text,
    Gutschriftsdatum date, Monat integer, Jahr integer, Betrag numeric, StatusTxt text)
LANGUAGE sql STABLE AS $$
    SELECT g.ID, g.GutschriftsNr, g.Typ, g.VPID, g.BenutzerID, g.Vorname, g.Name1, g.Gutschriftsdatum,
           extract(month FROM g.Gutschriftsdatum)::integer, extract(year FROM g.Gutschriftsdatum)::integer,
           (SELECT sum(p.Menge * p.Betrag) FROM Gutschriftpositionen p WHERE p.GutschriftID = g.ID), g.StatusTxt
    FROM Gutschriften g
    WHERE (g.Typ = p_vpid OR g.VPID::text = p_vpid) AND (p_status = -1 OR g.Status = p_status)
    ORDER BY g.Gutschriftsdatum DESC, g.GutschriftsNr DESC
$$;
CREATE FUNCTION Gutschriften_Load(p_id bigint, p_monat integer, p_jahr integer)
RETURNS TABLE (Pos bigint, Text text, Menge numeric, Betrag numeric, Summe numeric)
LANGUAGE sql STABLE AS $$
    SELECT p.ID, p.Text, p.Menge, p.Betrag, p.Menge * p.Betrag FROM Gutschriftpositionen p
    JOIN Gutschriften g ON g.ID = p.GutschriftID
    WHERE g.ID = p_id AND (p_monat = -1 OR extract(month FROM g.Gutschriftsdatum) = p_monat)
      AND (p_jahr = -1 OR extract(year FROM g.Gutschriftsdatum) = p_jahr)
    ORDER BY p.ID
$$;
CREATE FUNCTION Gutschriften_Storno(p_gutschriftsnr bigint) RETURNS integer LANGUAGE sql AS $$
    UPDATE Gutschriften SET Status = 9, StatusTxt = 'storniert' WHERE GutschriftsNr = p_gutschriftsnr AND Status <> 9 RETURNING 1
$$;
CREATE FUNCTION Gutschriften_GetNote(p_benutzer text) RETURNS TABLE (Notiz text) LANGUAGE sql STABLE AS $$
    SELECT n.Notiz FROM tblGutschriftNotiz n WHERE n.Benutzer = p_benutzer
$$;
CREATE FUNCTION Gutschriften_SaveNote(p_notiz text, p_benutzer text) RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tblGutschriftNotiz VALUES (p_benutzer, p_notiz) ON CONFLICT (Benutzer) DO UPDATE SET Notiz = EXCLUDED.Notiz RETURNING 1
$$;
INSERT INTO Gutschriften VALUES
    (60001, 6000101, 'GS', 60001, 60001, 'Frau', 'Berta', 'Beispiel', 'Hafenstraße 1', '2026-10-31', 0, NULL, NULL, 1, 'offen'),
    (60002, 6000102, 'GS', 60001, 60001, 'Frau', 'Berta', 'Beispiel', 'Hafenstraße 1', '2026-11-30', 0, NULL, NULL, 1, 'offen'),
    (60003, 6000103, 'BP', 60002, 60002, 'Herr', 'Carl', 'Clever', 'Elbchaussee 7', '2026-11-30', 0, NULL, NULL, 1, 'offen');
INSERT INTO Gutschriftpositionen (GutschriftID, Text, Menge, Betrag) VALUES (60001, 'Provision Strom', 3, 45.00), (60001, 'Provision Gas', 1, 30.00),
    (60002, 'Provision Strom', 2, 45.00), (60003, 'Bonus', 1, 100.00);
INSERT INTO tblGutschriftNotiz VALUES ('GS-60001', 'Auszahlung monatlich');

-- frmLDGutschriftListe (FormType LDGS): the quarters of a refund partner (tblLDQuartal, RVND_ID is the row's
-- Order_UFID), the credit notes per employee in each quarter (tblLDGutschrift) and the partner's text
-- (tbl_RVND_LDGAText).
CREATE TABLE IF NOT EXISTS tblLDQuartal (ID bigint PRIMARY KEY, Title text NOT NULL, RVND_ID text NOT NULL);
CREATE TABLE IF NOT EXISTS tblLDGutschrift (ID bigint PRIMARY KEY, LDQuartalID bigint REFERENCES tblLDQuartal, LDID bigint, LD_ID bigint,
    Sender_ID text, LDMA_Name text, LDMA_Vorname text, LDCount integer, Nachweise_ID bigint, Mitarbeiter_ID bigint, LDG_GAText text,
    GeaendertVon text);
CREATE TABLE IF NOT EXISTS tbl_RVND_LDGAText (RVND_ID text PRIMARY KEY, Text text);
INSERT INTO tblLDQuartal VALUES (60001, 'Q3 2026', 'LD-60002'), (60002, 'Q4 2026', 'LD-60002'), (60003, 'Q4 2026', 'LD-69999');
INSERT INTO tblLDGutschrift VALUES (60001, 60002, 60002, 60002, 'S-01', 'Nord', 'Nina', 4, NULL, 60011, NULL, NULL),
    (60002, 60002, 60002, 60002, 'S-02', 'Ost', 'Olaf', 2, NULL, 60012, NULL, NULL),
    (60003, 60001, 60001, 60001, 'S-01', 'Nord', 'Nina', 5, NULL, 60011, NULL, NULL);
INSERT INTO tbl_RVND_LDGAText VALUES ('LD-60002', 'Gutschrift für die Lohndienstleistung im Quartal');

-- Stored column designs of plain grids per form (014 DataGridViewDesignDataHandler, LannenoCheckedDataGrid), shared by
-- every form that loads one; here IF NOT EXISTS for the FirstSale upload.
CREATE TABLE IF NOT EXISTS tblDataGridDesign (ID serial PRIMARY KEY, FormName text NOT NULL, DataGridViewName text, DesignData text);

-- Address sources (015 Adressenquelle: written as tblAdressenquelle, read as Adressenquelle; source 1 is not
-- listed). The edit form reads the text's length from information_schema under the name as written
-- ('Adressenquelle', column 'Bezeichnung'), which the view "Adressenquelle" gives.
CREATE TABLE IF NOT EXISTS tblAdressenquelle (ID serial PRIMARY KEY, Bezeichnung varchar(100) NOT NULL);
CREATE VIEW Adressenquelle AS SELECT * FROM tblAdressenquelle;
CREATE VIEW "Adressenquelle" AS SELECT ID AS "ID", Bezeichnung AS "Bezeichnung" FROM tblAdressenquelle;
INSERT INTO tblAdressenquelle (Bezeichnung) VALUES ('Import'), ('Messe'), ('Empfehlung'), ('Internet');

-- Hierarchy change (016 frmHierarchieAenderung): fb_Firmen lists the customers (FirmenNr is Firmen.ID, FBT 0 a customer
-- that is no branch) with their sales hierarchy (UVPID, VPID, RDID, VDID; columns 20-kunden.sql adds to Firmen as well,
-- here IF NOT EXISTS). The move itself goes through REST Mitglied (the KundeClient routes).
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS UVPID text, ADD COLUMN IF NOT EXISTS VPID text, ADD COLUMN IF NOT EXISTS RDID text,
    ADD COLUMN IF NOT EXISTS VDID text, ADD COLUMN IF NOT EXISTS PLZ text, ADD COLUMN IF NOT EXISTS Ort text,
    ADD COLUMN IF NOT EXISTS Strasse text, ADD COLUMN IF NOT EXISTS Mitgliedsnr text;
CREATE VIEW fb_Firmen AS
SELECT f.ID AS FirmenNr, f.Firma, f.Strasse, f.PLZ, f.Ort, f.UVPID, f.VPID, f.Mitgliedsnr, f.RDID, f.VDID, f.Telefon, f.Telefax, 0 AS FBT
FROM Firmen f;
INSERT INTO Firmen (ID, Firma, Telefon, LaenderkennzeichenID, PLZ, Ort, UVPID, VPID, RDID, VDID) VALUES
    (60001, 'Bäckerei Beispiel', '4215550101', 1, '28195', 'Bremen', 'U60', 'VP600', 'RD60', 'VD6'),
    (60002, 'Clever Metallbau', '4215550102', 1, '28199', 'Bremen', 'U60', 'VP600', 'RD60', 'VD6'),
    (60003, 'Datei Druck', '4315550103', 1, '24103', 'Kiel', 'U61', 'VP610', 'RD61', 'VD6');

-- Business partners (015 LannenoGeschaeftspartner, GeschaeftspartnerView; SOAP AlleGeschaeftspartnerErmitteln) with
-- their customer type (KundenTypID 1 business, 2 private) and address.
CREATE TABLE IF NOT EXISTS tblGeschaeftspartnerKundenTyp (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
CREATE TABLE IF NOT EXISTS tblGeschaeftspartner (GeschaeftspartnerID serial PRIMARY KEY, GeschaeftspartnerName text NOT NULL,
    KundenTypID integer NOT NULL REFERENCES tblGeschaeftspartnerKundenTyp, GueltigVon timestamp NOT NULL, GueltigBis timestamp NOT NULL,
    Inaktiv boolean NOT NULL DEFAULT false, Strasse text, Hausnr text, HausNummerZusatz text, PLZ text, Ort text, Postfach text, AdressZusatz text,
    Land text, LKZ text, Email text, CreditreformDienstleisterIdentNr text, AllianzTradeDienstleisterIdentNr text,
    AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 0,
    BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 0);
INSERT INTO tblGeschaeftspartnerKundenTyp VALUES (1, 'Gewerbe'), (2, 'Privat');
INSERT INTO tblGeschaeftspartner (GeschaeftspartnerID, GeschaeftspartnerName, KundenTypID, GueltigVon, GueltigBis, Strasse, Hausnr, PLZ, Ort, Land, LKZ,
    Email, CreditreformDienstleisterIdentNr, AngelegtVon, BearbeitetVon) VALUES
    (60001, 'Bäckerei Beispiel Holding', 1, '2024-01-01', '2099-12-31', 'Hafenstraße', '1', '28195', 'Bremen', 'Deutschland', 'D',
     'holding@baeckerei-beispiel.example', 'CR-60001', 1, 1),
    (60002, 'Clever Metallbau GmbH', 1, '2025-06-01', '2099-12-31', 'Elbchaussee', '7', '22763', 'Hamburg', 'Deutschland', 'D', NULL, NULL, 7, 7),
    (60003, 'Dora Datei', 2, '2026-01-01', '2099-12-31', 'Holstenstraße', '3', '24103', 'Kiel', 'Deutschland', 'D', NULL, NULL, 1, 1);
SELECT setval(pg_get_serial_sequence('tblgeschaeftspartner', 'geschaeftspartnerid'), 60100);
-- A partner's master data by customer type (002 GewerbekundeStammdaten: the name; PrivatkundeStammdaten: salutation,
-- first and last name, which make up the private partner's GeschaeftspartnerName). The edit form sizes its fields by
-- these tables' columns (REST TableSchema_GetSchema, under the names the comments keep). Lengths chosen here.
CREATE TABLE IF NOT EXISTS GewerbekundeStammdaten (GeschaeftspartnerID integer PRIMARY KEY REFERENCES tblGeschaeftspartner ON DELETE CASCADE,
    GeschaeftspartnerName varchar(100) NOT NULL);
CREATE TABLE IF NOT EXISTS PrivatkundeStammdaten (GeschaeftspartnerID integer PRIMARY KEY REFERENCES tblGeschaeftspartner ON DELETE CASCADE,
    AnredeID integer, Vorname varchar(50), Nachname varchar(50));
COMMENT ON COLUMN GewerbekundeStammdaten.GeschaeftspartnerID IS 'GeschaeftspartnerID';
COMMENT ON COLUMN GewerbekundeStammdaten.GeschaeftspartnerName IS 'GeschaeftspartnerName';
COMMENT ON COLUMN PrivatkundeStammdaten.GeschaeftspartnerID IS 'GeschaeftspartnerID';
COMMENT ON COLUMN PrivatkundeStammdaten.AnredeID IS 'AnredeID';
COMMENT ON COLUMN PrivatkundeStammdaten.Vorname IS 'Vorname';
COMMENT ON COLUMN PrivatkundeStammdaten.Nachname IS 'Nachname';
INSERT INTO GewerbekundeStammdaten VALUES (60001, 'Bäckerei Beispiel Holding'), (60002, 'Clever Metallbau GmbH');
INSERT INTO PrivatkundeStammdaten VALUES (60003, 2, 'Dora', 'Datei');
-- The towns of the partners' postal codes (DHLOrte, 20-kunden.sql), which the address control offers and checks.
INSERT INTO DHLOrte (ID, PLZ, Ort, IDALORT) VALUES (60001, '24103', 'Kiel', '60001'), (60002, '22763', 'Hamburg', '60002') ON CONFLICT DO NOTHING;
-- The partner's edit form sizes its address fields by the columns of tblDienstleisterIdentAdresse (20-kunden.sql; SOAP
-- GetDienstleisterIdentAdresseTableSchema), each of which must have a length. Lengths chosen here.
ALTER TABLE tblDienstleisterIdentAdresse ALTER COLUMN Strasse TYPE varchar(100), ALTER COLUMN HausNummer TYPE varchar(10),
    ALTER COLUMN HausNummerZusatz TYPE varchar(10), ALTER COLUMN AdressZusatz TYPE varchar(100);

-- The API keys of users (015 UserApiKeyRepository.DeleteUser: UserApiKey by UserId), removed with the user.
CREATE TABLE IF NOT EXISTS UserApiKey (UserApiKeyID serial PRIMARY KEY, UserId bigint NOT NULL, ApiKey text NOT NULL,
    AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP);
INSERT INTO UserApiKey (UserId, ApiKey) VALUES (60009, 'key-60009-a'), (60001, 'key-60001-a');

-- Contacts per user (016 frmUserBericht): the report's work tables, emptied and filled on each search (positions
-- per group and month, their sums per description, the orders per user). Types chosen here.
CREATE TABLE IF NOT EXISTS SystemintUBPosition (ID serial PRIMARY KEY, DTAbrechnungszeitraumVon timestamp, DTAbrechnungszeitraumBis timestamp,
    Beschreibung text, Beschriftung text, GroupTyp integer, DTGewaehltVon timestamp, DTGewaehltBis timestamp, Anzahl numeric,
    Nettopreis1 numeric, Nettopreis2 numeric, Nettopreis3 numeric, NettopreisVorVonKonditionen numeric, NettopreisInkVonKonditionen numeric,
    Nettowert1 numeric, Nettowert2 numeric, Nettowert3 numeric, NettowertVorVonKonditionen numeric, NettowertInkVonKonditionen numeric,
    Bruttopreis1 numeric, Bruttopreis2 numeric, Bruttopreis3 numeric, BruttopreisVorVonKonditionen numeric, BruttopreisInkVonKonditionen numeric,
    Bruttowert1 numeric, Bruttowert2 numeric, Bruttowert3 numeric, BruttowertVorVonKonditionen numeric, BruttowertInkVonKonditionen numeric);
CREATE TABLE IF NOT EXISTS SystemintUBGruppe (ID serial PRIMARY KEY, Beschreibung text, Anzahl numeric, Nettopreis numeric, GroupTyp integer);
CREATE TABLE IF NOT EXISTS UBAuftraege (ID serial PRIMARY KEY, AnzAuftraege bigint, CustomerGroupsID integer, Beschreibung text, UserID bigint);
