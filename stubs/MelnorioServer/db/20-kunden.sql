-- Customers: the customer search and the customer file (frmMitglieder, frmFirma and its dialogs).
-- Seed IDs 10000–19999; the firms 4711/4712 of 03-seed.sql are extended with the columns used here.

-- The data-protection agreement of a user (tblUser, 01-schema.sql): a concluded agreement lets the customer search
-- query KUNDENKARTE directly (BasisWorkflow.VereinbarungAbgeschlossen).
UPDATE tblUser SET Vereinbarung_Timestamp = '2024-01-15', VereinbarungAbgeschlossen = '2024-01-15' WHERE ID IN (1, 7);

-- User groups and each account's group (01-schema.sql): the search
-- asks whether the user is a sales partner (UserGroupsRepository.IsUserGruppeVP, AppDomain 4500).
INSERT INTO tblUserGroups (ID, Beschreibung, GruppenName, Aktiv, VP, AppDomain) VALUES
    (1, 'Vertrieb', 'Vertrieb', true, false, 1300), (2, 'Administration', 'Administration', true, false, 1300) ON CONFLICT (ID) DO NOTHING;
INSERT INTO Accounts (UserID, UserGruppe) VALUES (1, 2), (7, 1) ON CONFLICT (UserID) DO NOTHING;

-- The grid columns shown per form and grid (015 RightsRepository.GetColumnNamesForGrid/GetVisibleColumns, GridColumn);
-- the customer search adds a filter for each listed column. None is listed here.
CREATE TABLE IF NOT EXISTS tblGridColumn (GridColumnID serial PRIMARY KEY, Form text, FormName text, Grids text, GridName text, ColumnName text);
CREATE TABLE IF NOT EXISTS tblDataGrid_ (Grid text PRIMARY KEY);
CREATE TABLE IF NOT EXISTS tblGridColumnAssignment (GridColumnID integer NOT NULL, IDUser bigint, IDUserGroup integer);

-- The customer (015/016 Lanneno.Api.Model.Models.Firma.Firma, REST Mitglied_Get/Update/Create): one column per
-- property of the model; Firmenname, Telefon1 and Fax are the columns Firma, Telefon and Telefax of 01-schema.sql, Name is
-- Nachname (Name is the firm's name in the views over Firmen).
ALTER TABLE Firmen
    ADD COLUMN IF NOT EXISTS Mitgliedsnr integer,
    ADD COLUMN IF NOT EXISTS IDStatus integer,
    ADD COLUMN IF NOT EXISTS IDAnrede integer,
    ADD COLUMN IF NOT EXISTS Titel text,
    ADD COLUMN IF NOT EXISTS Titel_Zusatz text,
    ADD COLUMN IF NOT EXISTS Vorname text,
    ADD COLUMN IF NOT EXISTS Nachname text,
    ADD COLUMN IF NOT EXISTS Adress_Zussatz text,
    ADD COLUMN IF NOT EXISTS Strasse text,
    ADD COLUMN IF NOT EXISTS Hausnr text,
    ADD COLUMN IF NOT EXISTS Postfach text,
    ADD COLUMN IF NOT EXISTS PLZ text,
    ADD COLUMN IF NOT EXISTS LKZ text,
    ADD COLUMN IF NOT EXISTS Ort text,
    ADD COLUMN IF NOT EXISTS Telefon2 text,
    ADD COLUMN IF NOT EXISTS Telefon3 text,
    ADD COLUMN IF NOT EXISTS Info1 text,
    ADD COLUMN IF NOT EXISTS Info2 text,
    ADD COLUMN IF NOT EXISTS Info3 text,
    ADD COLUMN IF NOT EXISTS Email text,
    ADD COLUMN IF NOT EXISTS FreitextSchlagwort text,
    ADD COLUMN IF NOT EXISTS FreiText text,
    ADD COLUMN IF NOT EXISTS AnlageNrBetreuer integer,
    ADD COLUMN IF NOT EXISTS ReferenzAdresse text,
    ADD COLUMN IF NOT EXISTS Kunde bigint,
    ADD COLUMN IF NOT EXISTS AktUser text,
    ADD COLUMN IF NOT EXISTS AktUserDatum timestamp,
    ADD COLUMN IF NOT EXISTS Branche bigint,
    ADD COLUMN IF NOT EXISTS UnterBranche integer,
    ADD COLUMN IF NOT EXISTS AnlageNrMerkmal text,
    ADD COLUMN IF NOT EXISTS FirmaMerkmal text,
    ADD COLUMN IF NOT EXISTS Region text,
    ADD COLUMN IF NOT EXISTS Geburtstag timestamp,
    ADD COLUMN IF NOT EXISTS Website text,
    ADD COLUMN IF NOT EXISTS ZugriffID text,
    ADD COLUMN IF NOT EXISTS ZugriffDatum timestamp,
    ADD COLUMN IF NOT EXISTS Bankname text,
    ADD COLUMN IF NOT EXISTS BLZ text,
    ADD COLUMN IF NOT EXISTS Kontonr text,
    ADD COLUMN IF NOT EXISTS KontoInhaber text,
    ADD COLUMN IF NOT EXISTS IBAN text,
    ADD COLUMN IF NOT EXISTS BIC text,
    ADD COLUMN IF NOT EXISTS UVPID text,
    ADD COLUMN IF NOT EXISTS TGID text,
    ADD COLUMN IF NOT EXISTS URAID text,
    ADD COLUMN IF NOT EXISTS VPID text,
    ADD COLUMN IF NOT EXISTS RAID text,
    ADD COLUMN IF NOT EXISTS RDID text,
    ADD COLUMN IF NOT EXISTS VDID text,
    ADD COLUMN IF NOT EXISTS EBID text,
    ADD COLUMN IF NOT EXISTS AnzahlGAMitBG smallint,
    ADD COLUMN IF NOT EXISTS AnzahlGAOhneBG smallint,
    ADD COLUMN IF NOT EXISTS DatBeitrittsErk timestamp,
    ADD COLUMN IF NOT EXISTS DatBest timestamp,
    ADD COLUMN IF NOT EXISTS WertstellungGeld numeric,
    ADD COLUMN IF NOT EXISTS AustrittDatum timestamp,
    ADD COLUMN IF NOT EXISTS Austrittsgrund text,
    ADD COLUMN IF NOT EXISTS Refnr bigint,
    ADD COLUMN IF NOT EXISTS Tekoname text,
    ADD COLUMN IF NOT EXISTS KontaktDatum timestamp,
    ADD COLUMN IF NOT EXISTS KontaktZeit text,
    ADD COLUMN IF NOT EXISTS DisplayNr integer,
    ADD COLUMN IF NOT EXISTS BankOK integer,
    ADD COLUMN IF NOT EXISTS StandortName text,
    ADD COLUMN IF NOT EXISTS SoundDatei text,
    ADD COLUMN IF NOT EXISTS RecordingErl boolean,
    ADD COLUMN IF NOT EXISTS ZaehlerNr text,
    ADD COLUMN IF NOT EXISTS Zaehlpunk text,
    ADD COLUMN IF NOT EXISTS Verbrauch bigint,
    ADD COLUMN IF NOT EXISTS ZaehlerPLZ integer,
    ADD COLUMN IF NOT EXISTS Netzbetreiber text,
    ADD COLUMN IF NOT EXISTS TekoNr integer,
    ADD COLUMN IF NOT EXISTS GAnteile integer,
    ADD COLUMN IF NOT EXISTS StatusDatum timestamp,
    ADD COLUMN IF NOT EXISTS IDFunktion integer,
    ADD COLUMN IF NOT EXISTS Titel2 text,
    ADD COLUMN IF NOT EXISTS IDAnrede2 smallint,
    ADD COLUMN IF NOT EXISTS IDFunktion2 integer,
    ADD COLUMN IF NOT EXISTS Name2 text,
    ADD COLUMN IF NOT EXISTS Vorname2 text,
    ADD COLUMN IF NOT EXISTS Geburtstag2 timestamp,
    ADD COLUMN IF NOT EXISTS ExternAuftragID bigint,
    ADD COLUMN IF NOT EXISTS IDModus integer,
    ADD COLUMN IF NOT EXISTS AltTarif text,
    ADD COLUMN IF NOT EXISTS AltLieferant text,
    ADD COLUMN IF NOT EXISTS SonderbonusInEuro smallint,
    ADD COLUMN IF NOT EXISTS VPBesuch boolean,
    ADD COLUMN IF NOT EXISTS ProduktID bigint,
    ADD COLUMN IF NOT EXISTS VPBetreuungID text,
    ADD COLUMN IF NOT EXISTS SummeVerbrauch bigint,
    ADD COLUMN IF NOT EXISTS SummeGasVerbrauch bigint,
    ADD COLUMN IF NOT EXISTS AltLieferantID bigint,
    ADD COLUMN IF NOT EXISTS AltLieferantKundennr text,
    ADD COLUMN IF NOT EXISTS AltTarifID bigint,
    ADD COLUMN IF NOT EXISTS AbgabeSherpa timestamp,
    ADD COLUMN IF NOT EXISTS SherpaStatusID integer,
    ADD COLUMN IF NOT EXISTS BasePreis numeric,
    ADD COLUMN IF NOT EXISTS AltVertrag boolean,
    ADD COLUMN IF NOT EXISTS AbbuchenJaNein smallint,
    ADD COLUMN IF NOT EXISTS WerbeverbotJaNein smallint,
    ADD COLUMN IF NOT EXISTS GasKunde smallint,
    ADD COLUMN IF NOT EXISTS LDFrei smallint,
    ADD COLUMN IF NOT EXISTS FS_Reserve text,
    ADD COLUMN IF NOT EXISTS Ersparnis numeric,
    ADD COLUMN IF NOT EXISTS IDMitgliederkategorie integer,
    ADD COLUMN IF NOT EXISTS IDGasMitgliederkategorie integer,
    ADD COLUMN IF NOT EXISTS Erstelldatum timestamp,
    ADD COLUMN IF NOT EXISTS Prioritaet smallint,
    ADD COLUMN IF NOT EXISTS IDAgbVersion integer,
    ADD COLUMN IF NOT EXISTS FSAuftragseingang timestamp,
    ADD COLUMN IF NOT EXISTS NichtAbbuchen smallint,
    ADD COLUMN IF NOT EXISTS IDAktion smallint,
    ADD COLUMN IF NOT EXISTS AltesModell boolean,
    ADD COLUMN IF NOT EXISTS Selbstzahler boolean,
    ADD COLUMN IF NOT EXISTS Postversand boolean,
    ADD COLUMN IF NOT EXISTS RefKunde boolean,
    ADD COLUMN IF NOT EXISTS GA250 boolean,
    ADD COLUMN IF NOT EXISTS Auftragseingang timestamp,
    ADD COLUMN IF NOT EXISTS AuftragseingangGas timestamp,
    ADD COLUMN IF NOT EXISTS IDMandant integer,
    ADD COLUMN IF NOT EXISTS Oekostrom boolean,
    ADD COLUMN IF NOT EXISTS Insolvenz boolean,
    ADD COLUMN IF NOT EXISTS KeineAP boolean,
    ADD COLUMN IF NOT EXISTS SelbstzahlerGA boolean,
    ADD COLUMN IF NOT EXISTS GAnichtZahlen boolean,
    ADD COLUMN IF NOT EXISTS BGNichtZahlen boolean,
    ADD COLUMN IF NOT EXISTS KeineStromBP boolean,
    ADD COLUMN IF NOT EXISTS KeineGasBP boolean,
    ADD COLUMN IF NOT EXISTS KeineGasAP boolean,
    ADD COLUMN IF NOT EXISTS Teilinsolvenz text,
    ADD COLUMN IF NOT EXISTS IDUser bigint,
    ADD COLUMN IF NOT EXISTS KeineVPRechMahn2 boolean,
    ADD COLUMN IF NOT EXISTS KeineVPRechMahn1 boolean,
    ADD COLUMN IF NOT EXISTS KeineVPAbschlag boolean,
    ADD COLUMN IF NOT EXISTS KeineVPRechnung boolean,
    ADD COLUMN IF NOT EXISTS KeineVPRechMahnRA boolean,
    ADD COLUMN IF NOT EXISTS IDRechtsform integer,
    ADD COLUMN IF NOT EXISTS GAnichtMahnen boolean,
    ADD COLUMN IF NOT EXISTS BGNichtMahnen boolean,
    ADD COLUMN IF NOT EXISTS ExtraBemerkungen text,
    ADD COLUMN IF NOT EXISTS IDSkywalker smallint,
    ADD COLUMN IF NOT EXISTS Ignore_Dublettenschutz boolean,
    ADD COLUMN IF NOT EXISTS RA_Mahndaten boolean,
    ADD COLUMN IF NOT EXISTS Originalbeitritt boolean,
    ADD COLUMN IF NOT EXISTS Kanzlei boolean,
    ADD COLUMN IF NOT EXISTS TG_S text,
    ADD COLUMN IF NOT EXISTS RL_S text,
    ADD COLUMN IF NOT EXISTS IDBearbeiter1 bigint,
    ADD COLUMN IF NOT EXISTS IDBearbeiter2 bigint,
    ADD COLUMN IF NOT EXISTS IDVersandart integer,
    ADD COLUMN IF NOT EXISTS IDOptin integer,
    ADD COLUMN IF NOT EXISTS VD_Versicherung boolean,
    ADD COLUMN IF NOT EXISTS IDInsolvenzstatus integer,
    ADD COLUMN IF NOT EXISTS IDAdressenquelle integer,
    ADD COLUMN IF NOT EXISTS IDSpaModus integer,
    ADD COLUMN IF NOT EXISTS IDSpaTyp integer,
    ADD COLUMN IF NOT EXISTS Kuendigungseingang timestamp,
    ADD COLUMN IF NOT EXISTS AuftragseingangMSB timestamp,
    ADD COLUMN IF NOT EXISTS MNR_Vorgaenger text,
    ADD COLUMN IF NOT EXISTS IDGasSpaModus integer,
    ADD COLUMN IF NOT EXISTS Deleted integer,
    ADD COLUMN IF NOT EXISTS Del_Datum timestamp,
    ADD COLUMN IF NOT EXISTS Del_IDUser integer,
    ADD COLUMN IF NOT EXISTS IDKundenTyp integer,
    ADD COLUMN IF NOT EXISTS IDHerkunft integer,
    ADD COLUMN IF NOT EXISTS KeinServiceabschlag boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS ExtraDataMigration boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS ExtraDataDate timestamp,
    ADD COLUMN IF NOT EXISTS SelbstzahlerFM boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS IDRechtsformNeu integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS RechtformText text,
    ADD COLUMN IF NOT EXISTS AuftragseingangLT timestamp,
    ADD COLUMN IF NOT EXISTS KeinLeistungsentgeltBis timestamp,
    ADD COLUMN IF NOT EXISTS IDLadetechnikMitgliederkategorie integer,
    ADD COLUMN IF NOT EXISTS LetzteQualifizierung timestamp,
    ADD COLUMN IF NOT EXISTS Telefon1Vorwahl bigint,
    ADD COLUMN IF NOT EXISTS Telefon2Vorwahl bigint,
    ADD COLUMN IF NOT EXISTS Telefon3Vorwahl bigint,
    ADD COLUMN IF NOT EXISTS FaxVorwahl bigint,
    ADD COLUMN IF NOT EXISTS CrefoAbgabe boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS KundenkategorieID integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS KeineStromBPKoop boolean,
    ADD COLUMN IF NOT EXISTS KeineGasBPKoop boolean,
    ADD COLUMN IF NOT EXISTS KennwortHash text;
-- What the customer search filters on besides the model (frmMitglieder.Suchen: KUNDENKARTE columns of the same names).
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS GeaendertAm bytea, ADD COLUMN IF NOT EXISTS ABTEID integer, ADD COLUMN IF NOT EXISTS MITGKREIS text,
    ADD COLUMN IF NOT EXISTS FREUNDM1 text, ADD COLUMN IF NOT EXISTS FREUNDM2 text, ADD COLUMN IF NOT EXISTS FREUNDM3 text,
    ADD COLUMN IF NOT EXISTS FREUNDM4 text, ADD COLUMN IF NOT EXISTS GESPERRT integer, ADD COLUMN IF NOT EXISTS ENTFALLGRUND text,
    ADD COLUMN IF NOT EXISTS WIEDERVORDATUM timestamp, ADD COLUMN IF NOT EXISTS LETZTERANRUF timestamp, ADD COLUMN IF NOT EXISTS BEZIRK text;
CREATE SEQUENCE IF NOT EXISTS firmen_id_seq START 10100;

-- The customer search's result (frmMitglieder.Suchen: SELECT * FROM KUNDENKARTE): Firma is the customer's ID (the
-- search hands it to frmFirma.InitForm), VERWSTATUS its status, MNR_K1 its sales partner, MANDANT its client.
CREATE VIEW KUNDENKARTE AS
SELECT f.ID, f.ID AS Firma, f.ID AS MitgliedId, f.Mitgliedsnr, f.Firma AS Firmenname, f.Vorname, f.Nachname AS Name, f.Strasse, f.Hausnr,
       f.PLZ, f.Ort, f.Telefon, f.Email, f.IDStatus AS VERWSTATUS, f.VPID AS MNR_K1, f.VDID, f.IDMandant AS MANDANT, f.BEZIRK,
       f.ABTEID, f.MITGKREIS, f.FREUNDM1, f.FREUNDM2, f.FREUNDM3, f.FREUNDM4, f.GESPERRT, f.ENTFALLGRUND, f.WIEDERVORDATUM,
       f.LETZTERANRUF
FROM Firmen f;

-- Seed customers: the two firms of 03-seed.sql and six more; 10006 was dropped (ENTFALLGRUND 1), 10005 is inactive.
UPDATE Firmen SET Mitgliedsnr = ID, IDStatus = 1, Strasse = 'Hafenstraße', Hausnr = '1', PLZ = '28195', Ort = 'Bremen',
    LKZ = 'D', Email = 'info@stadtwerke-muster.example', VPID = 'VP100', IDMandant = 1, WIEDERVORDATUM = '2026-11-30',
    LETZTERANRUF = '2026-11-02', Erstelldatum = '2020-03-01', IDKundenTyp = 1 WHERE ID = 4711;
UPDATE Firmen SET Mitgliedsnr = ID, IDStatus = 1, Strasse = 'Ringstraße', Hausnr = '12', PLZ = '1010', Ort = 'Wien', LKZ = 'A',
    VPID = 'VP200', IDMandant = 1, WIEDERVORDATUM = '2026-12-01', LETZTERANRUF = '2026-10-20', Erstelldatum = '2021-05-10',
    IDKundenTyp = 1 WHERE ID = 4712;
INSERT INTO Firmen (ID, Firma, Telefon, LaenderkennzeichenID, Mitgliedsnr, IDStatus, Strasse, Hausnr, PLZ, Ort, LKZ, Email, VPID,
    IDMandant, ENTFALLGRUND, WIEDERVORDATUM, LETZTERANRUF, Erstelldatum, IDKundenTyp) VALUES
    (10001, 'Bäckerei Korn KG', '4213344', 1, 10001, 1, 'Am Markt', '3', '28195', 'Bremen', 'D', 'korn@example.org', 'VP100', 1, NULL,
     '2026-12-10', '2026-11-25', '2022-01-04', 1),
    (10002, 'Hotel Seeblick GmbH', '4215566', 1, 10002, 1, 'Seeweg', '8', '27568', 'Bremerhaven', 'D', 'seeblick@example.org', 'VP100', 1,
     NULL, '2026-12-12', '2026-12-01', '2022-06-20', 1),
    (10003, 'Metallbau Nord GmbH', '4217788', 1, 10003, 1, 'Industriestraße', '40', '28237', 'Bremen', 'D', NULL, 'VP200', 1, NULL,
     '2026-12-05', '2026-11-10', '2023-02-14', 1),
    (10004, 'Gärtnerei Grün', '4219900', 1, 10004, 1, 'Feldweg', '2', '28357', 'Bremen', 'D', 'gruen@example.org', NULL, 1, NULL,
     '2026-12-08', '2026-11-30', '2023-09-01', 1),
    (10005, 'Druckerei Alt OHG', '4211122', 1, 10005, 2, 'Altstadt', '5', '28195', 'Bremen', 'D', NULL, 'VP100', 1, NULL,
     '2026-12-01', '2026-09-15', '2019-04-01', 1),
    (10006, 'Kiosk Eck', '4212233', 1, 10006, 1, 'Eckstraße', '9', '28203', 'Bremen', 'D', NULL, 'VP200', 1, '1',
     '2026-12-02', '2026-10-01', '2021-07-07', 1);

-- The users as 015 Account.UserRepository reads them ([User]; another script may write the same view).
DO $$ BEGIN IF to_regclass('"user"') IS NULL THEN CREATE VIEW "user" AS SELECT * FROM tblUser; END IF; END $$;

-- Forms under data-protection control (015 FormulareRepository; ZuordnungElementeWorkflow looks frmFirma up by name;
-- 30-strom-gas.sql writes the same table).
CREATE TABLE IF NOT EXISTS DSGVO_Formular (ID serial PRIMARY KEY);
ALTER TABLE DSGVO_Formular ADD COLUMN IF NOT EXISTS Name text;
INSERT INTO DSGVO_Formular (ID, Name) VALUES (10001, 'frmFirma') ON CONFLICT DO NOTHING;

-- What a form shows per data-protection state (015 FormularElementeRepository.GetSichtbareElemente: the elements of
-- the form whose content row of the state's table is visible, or with Content_ID 0). ZuordnungElementeWorkflow hides
-- every control of frmFirma and shows the listed ones: here every element of the customer file, in each state.
CREATE TABLE IF NOT EXISTS DSGVO_FormularElement (ID serial PRIMARY KEY);
ALTER TABLE DSGVO_FormularElement ADD COLUMN IF NOT EXISTS Formular_ID integer, ADD COLUMN IF NOT EXISTS ElementName text,
    ADD COLUMN IF NOT EXISTS ElementText text, ADD COLUMN IF NOT EXISTS ParentID integer, ADD COLUMN IF NOT EXISTS ParentName text,
    ADD COLUMN IF NOT EXISTS Content_ID integer NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS StatusAktiv (StatusAktiv_ID integer PRIMARY KEY, Sichtbar integer NOT NULL DEFAULT 1);
CREATE TABLE IF NOT EXISTS StatusInAnpassung (StatusInAnpassung_ID integer PRIMARY KEY, Sichtbar integer NOT NULL DEFAULT 1);
CREATE TABLE IF NOT EXISTS NurLeseRechte (NurLeseRechte_ID integer PRIMARY KEY, Sichtbar integer NOT NULL DEFAULT 1);
INSERT INTO DSGVO_FormularElement (Formular_ID, ElementName, ParentName) VALUES (10001, 'flowLayoutPanelAS', NULL), (10001, 'menuStripAS', NULL);
INSERT INTO DSGVO_FormularElement (Formular_ID, ElementName, ParentName) SELECT 10001, n, 'flowLayoutPanelAS' FROM unnest(ARRAY[
    'btnChangeGasAS', 'AdresseControl', 'btnChangeHW', 'cboBranche', 'txtSperrHinweis', 'btnFirmenBemerkung', 'ChurnButton',
    'txtTitelZusatz', 'btnBonidruck', 'chkIgnoreDublettenschutz', 'txtTitel2', 'txtBICFirma', 'E_RechnungCheckBox', 'cboAdressenquelle',
    'EmailLannenoEmailTextbox', 'FaxNrControl', 'FirmaGDBisGeneralDateTimePicker',
    'FirmaGDUnterschriftGeneralDateTimePicker', 'FirmaGDVonGeneralDateTimePicker',
    'FirmaVertragBisGeneralDateTimePicker', 'FirmaVertragVonGeneralDateTimePicker', 'FirmennameRadDropDownList',
    'GasJahresverbrauchLannenoTextBox', 'GasPreisgarantie', 'chkSelbstzahler', 'txtFirmaID', 'chkAltesModell', 'txtName2',
    'chkKanzlei', 'Lastdaten', 'NotebookCompanys', 'txtWebsite', 'btnAuffaelligkeitRaster', 'chkRAMahndaten', 'chkKeinServiceabschlag',
    'dtpStatusDatumFirma', 'StromJahresverbrauchLannenoTextBox', 'StromPreisgarantie', 'TelefaxEmailGeneralTextBox',
    'TelefonNr1Control', 'TelefonNr2Control', 'TelefonNr3Control', 'TvWXK53Lma', 'U34XPnN3Yq', 'UploadCheckBox',
    'txtVorname2', 'chkCrefoAbgabe', 'btnLadeHardware', 'chkVDVersicherung', 'txtFreiText', 'DistributionStamp', 'txtKontonummer', 'txtInfo1',
    'bt_nachuebertragungsenden', 'btnAenderungsprotokoll', 'btnBearbeiten', 'btnBeitrittserklaerung',
    'btnBetreiberTarifKalk', 'btnDatenschutzCenter', 'btnDispoAuflagenErledigt', 'btnDrucken', 'btnEMail',
    'btnEMailAdresseAendern', 'btnErweitert', 'btnExport', 'btnFirmaExtra', 'btnGeschaeftspartner', 'btnGuardObjekt',
    'btnImport', 'btnKaution', 'btnKooperation', 'btnKopieren', 'btnKundeDeaktivieren', 'btnKundeLoeschen',
    'btnKundennummer', 'btnLoeschen', 'btnMassenaenderung', 'btnNeu', 'btnNewsletterEMonitor',
    'btnNutzungstypUmschalten', 'btnProdukt', 'btnPromobox', 'btnProvisionBerechnen', 'btnProvisionHistorie',
    'btnProvisionStorno', 'btnProvisionUebersicht', 'btnSecurityAbschlag', 'btnSonderTarif', 'btnSonderfunktionen',
    'btnSonderkonditionen', 'btnSpeichern', 'btnStornieren', 'btnTelVerification', 'btnUVPSuchen', 'btnUebernehmen',
    'btnVermittlerWechseln', 'btnVertragsDokumente', 'btnVertragsdaten', 'btnWettbewerbsdaten',
    'btnWettbewerbsvergleich', 'btnZstEmailAnfordern', 'btnZusatzinfo', 'btn_eopka', 'button1', 'button10',
    'button11', 'button12', 'button13', 'button14', 'button15', 'button16', 'button17', 'button18', 'button19',
    'button2', 'button3', 'button4', 'button5', 'button6', 'button7', 'button8', 'button9', 'dtpBeitrittserklaerung',
    'cboRechtsformNeu', 'cbLookup', 'cbMandatsreferenz', 'cboAnrede', 'cboBonitaet', 'cboFirmenart', 'cboFirmentyp',
    'cboFunktionen', 'cboHauptfirma', 'cboJuristische', 'cboKDNrModus', 'cboKontoart', 'cboKundentyp', 'cboOptin',
    'cboQVStatus', 'cboRechtsform', 'cboSPAModusGas', 'cboSPAModusStrom', 'cboSpaTyp', 'cboStatus', 'cboTarif',
    'cboUntervermittler', 'cboVIP', 'cboVermittler', 'cboVersandart', 'cboVertriebskanal', 'cboZusatzvereinbarung',
    'checkBox1', 'checkBox2', 'checkBox3', 'checkBox4', 'chkAT2', 'chkAutoladeLeasing', 'chkGesperrt',
    'chkKFZIsLeasing', 'chkLadetechnik', 'chkLadetechnikIsLeasing', 'chkMangellisteGeprueft', 'chkMybueroFreigabe',
    'chkOptinBestaetigt', 'lblAmpel', 'txtBankleitzahl', 'txtBanknameFirma', 'dtbEnergielieferant', 'dtbStromanbietertarif',
    'dtnAngebotAm', 'dtnAuftragAm', 'dtnBestaetigungsschreibenAm', 'dtnDatumMindestumsatz',
    'dtnFirmaDatumZahlungszielSetztDiese', 'dtnGruendungsjahr', 'dtnStornoAm', 'dtnVerlautbarung', 'dtnVertrag',
    'dtpAuftragsdatum', 'dtpBeginn', 'dtpEintrittsdatum', 'dtpEnde', 'dtpKuendigungAm', 'dtpKuendigungZum',
    'dtpStatusDatum', 'txtInfo2', 'fAkxlH2FYL', 'groupBox1', 'groupBox10', 'groupBox2', 'groupBox3', 'groupBox4',
    'groupBox5', 'groupBox6', 'groupBox7', 'groupBox8', 'groupBox9', 'grpAnsprechpartner', 'grpAuskunftei',
    'grpEnergieversorger', 'grpFinanzen', 'grpKennzeichen', 'grpLieferdaten', 'grpStammdaten',
    'grpSubAnsprechpartner', 'grpVIP', 'grpWunschbonitaeten', 'cboFunktionen2', 'chkRefKunde', 'txtIBANFirma', 'dtpGeburtstag2',
    'label1', 'label10', 'label11', 'label12', 'label13', 'label14', 'label15', 'label16', 'label17', 'label18',
    'label19', 'label2', 'label20', 'label21', 'label22', 'label23', 'label24', 'label25', 'label26', 'label27',
    'label28', 'label29', 'label3', 'label30', 'label31', 'label32', 'label33', 'label34', 'label35', 'label36',
    'label37', 'label38', 'label39', 'label4', 'label40', 'label41', 'label42', 'label43', 'label44', 'label45',
    'label46', 'label47', 'label48', 'label49', 'label5', 'label50', 'label51', 'label52', 'label53', 'label54',
    'label55', 'label56', 'label57', 'label58', 'label59', 'label6', 'label60', 'label7', 'label8', 'label9',
    'lannenoComboBox1', 'lannenoComboBox2', 'lannenoComboBox3', 'lannenoComboBox4', 'lannenoComboBox5',
    'lannenoPOADropDownList', 'lannenoPanel1', 'lannenoTextBox1', 'lannenoTextBox10', 'lannenoTextBox11',
    'lannenoTextBox12', 'lannenoTextBox13', 'lannenoTextBox2', 'lannenoTextBox3', 'lannenoTextBox4',
    'lannenoTextBox5', 'lannenoTextBox6', 'lannenoTextBox7', 'lannenoTextBox8', 'lannenoTextBox9', 'lblBonus',
    'lblFirmaID', 'lblIntern', 'lblKundenVP', 'lblProvisionsart', 'lblProvisionsbetrag', 'lblProvisionssatz',
    'lblRA', 'lblRA_S', 'lblRD', 'lblRL_S', 'lblRabatt', 'lblRechtsform', 'lblSPAModusGas', 'lblSPAModusStrom',
    'lblSonderkondition', 'lblSpaTyp', 'lblTG', 'lblTG_S', 'lblURA_S', 'lblUVP', 'lblVD', 'lblVIP', 'mPtx24mpSL',
    'mitgliedCombobox', 'cboAktion', 'dtpGeburtstag', 'dtpAuftragseingangMSB', 'cboAnrede2', 'panel1', 'panel2', 'pictureBox1',
    'pnlDispoAuflagen', 'pnlNeuanlage', 'chkSelbstzahlerFM', 'txtInfo3', 'radButton1', 'radButton10', 'radButton11',
    'radButton12', 'radButton13', 'radButton14', 'radButton15', 'radButton16', 'radButton17', 'radButton18',
    'radButton19', 'radButton2', 'radButton20', 'radButton21', 'radButton22', 'radButton23', 'radButton24',
    'radButton25', 'radButton26', 'radButton3', 'radButton4', 'radButton5', 'radButton6', 'radButton7', 'radButton8',
    'radButton9', 'radCheckBox1', 'radCheckBox2', 'radCheckBox3', 'radCheckBox4', 'radCheckBox5', 'radCheckBox6',
    'radLabel1', 'radLabel2', 'lblSonderkonditionen', 'tabControl1', 'txtArbeitsweise', 'txtBIC', 'txtBLZ', 'txtBank',
    'txtBankname', 'txtBic', 'txtBlz', 'txtBonus', 'txtFestnetznummer', 'txtGasEnergielieferant',
    'txtGasNeuECnummer', 'txtGasVertragsnr', 'txtGas_VBL_Netz', 'txtGeschGrs', 'txtIBAN', 'txtIban', 'txtIntern',
    'txtInternet', 'txtInternetVergleich', 'txtKdnr', 'txtKonto', 'txtKontoinhaber', 'txtKontoname', 'txtKontonr',
    'txtKundenVP', 'txtKundennr', 'txtLand', 'txtName', 'txtNotiz1', 'txtNotiz2', 'txtNotiz3', 'txtRA', 'txtRA_S',
    'txtRD', 'txtRL_S', 'txtRabatt', 'txtRechtsform', 'txtSepa', 'txtSonderkondition',
    'txtStromecelestellieferstelle', 'txtSuchwort', 'txtTG', 'txtTG_S', 'txtTelefax', 'txtTitel', 'txtURA',
    'txtURA_S', 'txtUVP', 'txtUmsatzHT', 'txtUmsatzW', 'txtUmsatzWE', 'txtUnternehmensleitbild', 'txtVD', 'txtVPNr',
    'txtVertragsnummer', 'txtVorname', 'txtZaehlernummer', 'txtZaehlerstand', 'ucLANNENOTvTypUebersichtsFlagLabel',
    'dtpAuftragseingang', 'dtpAuftragseingangLT', 'lblVertragsdokument', 'lblKaution', 'xtxtBankverbindung', 'xtxtOrdnungsnummer', 'dtpAuftragseingangGas',
    'txtKontoInhaber']) AS n;

-- Temporary data-protection releases of a customer to a user (015 DatenschutzFreigabeFirmaRepository;
-- 30-strom-gas.sql writes the same table).
CREATE TABLE IF NOT EXISTS DSGVO_Datenschutz_Freigabe_Firma (DatenschutzFreigabeFirmaID serial PRIMARY KEY);
ALTER TABLE DSGVO_Datenschutz_Freigabe_Firma ADD COLUMN IF NOT EXISTS User_ID bigint, ADD COLUMN IF NOT EXISTS UserName text,
    ADD COLUMN IF NOT EXISTS Firma_ID bigint, ADD COLUMN IF NOT EXISTS Aktiv boolean NOT NULL DEFAULT true,
    ADD COLUMN IF NOT EXISTS FreigabeFirmaBis timestamp, ADD COLUMN IF NOT EXISTS Neuerung_Gueltig_Ab timestamp;
-- The privacy centre (016 DatenschutzCenterForm) reads these rows into 015 DatenschutzFreigabeFirma, whose properties
-- are FirmaID, UserID and the shown UserName, deletes them by IDDSGVOFirmaFreigabe, and writes the entity through
-- SqlAccessor to its own table tblDatenschutzFreigabeFirma: those columns mirror the ones the repository's SQL filters
-- on, the entity's table is a view over the same rows, a release counts from the day it is written, and the user's name
-- is the user row's, as VdFreigabeEditForm shows it ("UserID (VP n) [Vorname Nachname]").
ALTER TABLE DSGVO_Datenschutz_Freigabe_Firma ADD COLUMN IF NOT EXISTS FirmaID bigint GENERATED ALWAYS AS (Firma_ID) STORED,
    ADD COLUMN IF NOT EXISTS UserID bigint GENERATED ALWAYS AS (User_ID) STORED,
    ADD COLUMN IF NOT EXISTS IDDSGVOFirmaFreigabe integer GENERATED ALWAYS AS (DatenschutzFreigabeFirmaID) STORED,
    ALTER COLUMN Neuerung_Gueltig_Ab SET DEFAULT CURRENT_DATE;
CREATE VIEW tblDatenschutzFreigabeFirma AS SELECT DatenschutzFreigabeFirmaID, Aktiv, Firma_ID AS FirmaID, User_ID AS UserID, FreigabeFirmaBis
    FROM DSGVO_Datenschutz_Freigabe_Firma;
CREATE FUNCTION dsgvo_freigabe_username() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    SELECT u.UserID || ' (VP ' || COALESCE(u.VPID::text, '') || ') [' || u.Vorname || ' ' || u.Nachname || ']' INTO NEW.UserName
    FROM tblUser u WHERE u.ID = NEW.User_ID;
    RETURN NEW;
END $$;
CREATE TRIGGER dsgvo_freigabe_username BEFORE INSERT OR UPDATE OF User_ID ON DSGVO_Datenschutz_Freigabe_Firma
    FOR EACH ROW EXECUTE FUNCTION dsgvo_freigabe_username();
-- New customers (REST Mitglied_Create) take their ID from firmen_id_seq.
ALTER TABLE Firmen ALTER COLUMN ID SET DEFAULT nextval('firmen_id_seq');

-- Customer categories (REST Kundenkategorie_Get; Firmen.KundenkategorieID) and the customer's extra flags as
-- frmFirmaExtra reads them (016 clsFirmaExtra.FirmaExtra: tblFirmaExtra by FirmaID), a view over Firmen.
CREATE TABLE IF NOT EXISTS Kundenkategorie (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO Kundenkategorie VALUES (1, 'Gewerbe'), (2, 'Privat'), (3, 'Kommune') ON CONFLICT DO NOTHING;
UPDATE Firmen SET KundenkategorieID = 1, KeineGasBP = true WHERE ID IN (4711, 4712, 10001, 10002, 10003, 10004, 10005, 10006);
CREATE VIEW tblFirmaExtra AS
SELECT ID AS FirmaID, KeineAP AS KeineStromAP, KeineStromBP, KeineGasAP, KeineGasBP, KeineGasBPKoop, KeineStromBPKoop, KeineVPRechMahn1,
       KeineVPRechMahn2, KeineVPAbschlag, KeineVPRechnung, KeineVPRechMahnRA, Originalbeitritt, IDKundenTyp AS Kundentyp,
       KeinLeistungsentgeltBis, KundenkategorieID
FROM Firmen;

-- The customers open in a customer file (016 frmFirma.CloseForms: update were set offen = 0 where firmenid = …).
CREATE TABLE IF NOT EXISTS were (firmenid bigint PRIMARY KEY, offen integer NOT NULL DEFAULT 0);

-- Deposits (016 frmKaution): the customer as applicant (BEWERBER), the deposit processes of the wizard
-- (BEWERBER_KAU: open and placed ones are counted), the deposits (BEWERBER_KAUTION; its INSERT lists no columns, so
-- the key comes last) with their history and status list (the numbers frmKaution's save checks name), and the list of a customer's deposits
-- (exec UP_GetKautionsstatusByBEID, the grid's numbered columns as frmKaution reads them; "6. Statustext" chosen).
DO $$ BEGIN IF to_regclass('bewerber') IS NULL THEN CREATE VIEW BEWERBER AS SELECT ID, Firma FROM Firmen; END IF; END $$;
CREATE TABLE IF NOT EXISTS BEWERBER_KAU (BEKA_GUID uuid PRIMARY KEY DEFAULT gen_random_uuid(), BE_ID bigint NOT NULL,
    BEKA_VISIBLE integer NOT NULL DEFAULT 0, BEKA_KAUTIONPROZESSABGESCHLOSSEN integer NOT NULL DEFAULT 0,
    BEKA_ABSCHLUSSKAMAGEWÄHLT integer NOT NULL DEFAULT 0, BEKA_VALUEADVANCEWÄHLT integer NOT NULL DEFAULT 0,
    BEKA_ISBASESTEPINITIALIZED integer NOT NULL DEFAULT 0, BEKA_BONITAETSPRÜFUNGUNNOETIG integer NOT NULL DEFAULT 0,
    BEKA_BONITAETSPRÜFUNGGEMAESSSTUFE1ERLEDIGT integer NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS status (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO status VALUES (1, 'erledigt'), (2, 'offen'), (6, 'entfällt'), (13, 'offen Bewerber'), (15, 'offen Gesetz') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS BEWERBER_KAUTION (BE_ID bigint NOT NULL, BE_VAL numeric, BE_DATUM timestamp, BE_STATUS integer,
    BE_STATUSDATUM timestamp, BE_VALMONTH numeric, BE_FWBIS timestamp, BE_NOTICE text, BE_ERHOEHT integer NOT NULL DEFAULT 0,
    ID serial PRIMARY KEY);
CREATE TABLE IF NOT EXISTS BEWERBER_KAUTION_HIST (BE_ID bigint, IDUser bigint, BE_STATUS integer, BE_STATUSDATUM timestamp,
    BE_VAL numeric, BE_DATUM timestamp, BE_VALMONTH numeric, BE_FWBIS timestamp, BE_NOTICE text, KautionID integer,
    ID serial PRIMARY KEY);
SELECT setval('bewerber_kaution_id_seq', 10100);
INSERT INTO BEWERBER_KAUTION (ID, BE_ID, BE_VAL, BE_DATUM, BE_STATUS, BE_STATUSDATUM, BE_VALMONTH, BE_NOTICE) VALUES
    (10001, 4711, 1200, '2025-03-01', 1, '2025-03-15', 600, 'Zwei Monatsabschläge'),
    (10002, 4711, 300, '2026-10-01', 2, '2026-10-01', 300, 'Erhöhung nach Mahnung'),
    (10003, 10001, 450, '2026-02-01', 1, '2026-02-10', 225, NULL);
INSERT INTO BEWERBER_KAU (BE_ID, BEKA_VISIBLE, BEKA_ISBASESTEPINITIALIZED) VALUES (4711, 0, 1), (4711, 1, 1);
CREATE FUNCTION UP_GetKautionsstatusByBEID(beid bigint)
RETURNS TABLE ("ID" integer, "1. ID" integer, "2. Datum" timestamp, "3. Statusdatum" timestamp, "4. Betrag" numeric, "5. Status" integer,
    "6. Statustext" text, "7. Notiz" text, "8. Kaution pro Monat" numeric, "9. erhöht" integer, "10. Freiwillig bis" timestamp, "11. ID" integer)
LANGUAGE sql STABLE AS $$
    SELECT k.ID, k.ID, k.BE_DATUM, k.BE_STATUSDATUM, k.BE_VAL, k.BE_STATUS, s.Bezeichnung, k.BE_NOTICE, k.BE_VALMONTH, k.BE_ERHOEHT, k.BE_FWBIS, k.ID
    FROM BEWERBER_KAUTION k LEFT JOIN status s ON s.ID = k.BE_STATUS WHERE k.BE_ID = beid ORDER BY k.BE_DATUM, k.ID $$;
-- frmKaution's buttons (modFunctions.ButtonRight, form "512") for admin.
INSERT INTO tblButtonRights (FormName, ButtonName, UserID) VALUES ('512', 'btnAusbuchen', 1), ('512', 'btnRueckbuchung', 1),
    ('512', 'btnSave', 1), ('512', 'btnKautionsprozess', 1), ('512', 'btnNew', 1);

-- Declaration of membership (016 frmBeitrittserklaerung): the customer's delivery points offered per module
-- (Beitrittserklaerung_Benutzer; Rolle 1 smart-meter module, 2 immediate membership, 3 distribution box), the users in
-- the hierarchy who may record it (vw_Hierarchie over tblUserHierarchie), the delivery points' bank data
-- (tblAbnahmestelleBank, SOAP BankdatenInAbnahmestellenVorhanden) and the declarations sent (tblBeitrittserklaerung,
-- SOAP Beitritt and SMLieferVertrag). Table and column names beyond the SQL's are chosen here.
CREATE TABLE IF NOT EXISTS Beitrittserklaerung_Benutzer (IDFirma bigint NOT NULL, Rolle integer NOT NULL, Benutzerkonto text NOT NULL);
INSERT INTO Beitrittserklaerung_Benutzer VALUES (4711, 1, '10501'), (4711, 1, '10502'), (4711, 2, '10503'), (4711, 3, '10504'),
    (10001, 1, '10511');
DO $$ BEGIN IF to_regclass('vw_hierarchie') IS NULL THEN CREATE VIEW vw_Hierarchie AS SELECT IDUser AS UserID, * FROM tblUserHierarchie; END IF; END $$;
INSERT INTO tblUserHierarchie (IDUser, Ist_VP, IDHierarchie) SELECT 1, false, 10001 WHERE NOT EXISTS (SELECT 1 FROM tblUserHierarchie WHERE IDUser = 1);
-- The delivery points offered above, as the customers' delivery points (the shared Abnahmestelle of 30-strom-gas.sql,
-- its columns as defined there): electricity 10501, 10502, 10504, gas 10503 of firm 4711, electricity 10511 of 10001.
CREATE TABLE IF NOT EXISTS Abnahmestelle (IDAbnahmestelle bigint PRIMARY KEY);
ALTER TABLE Abnahmestelle ADD COLUMN IF NOT EXISTS IDFirma bigint, ADD COLUMN IF NOT EXISTS ASTyp text, ADD COLUMN IF NOT EXISTS IDAsstatus integer,
    ADD COLUMN IF NOT EXISTS Bemerkung text, ADD COLUMN IF NOT EXISTS MarktId text;
CREATE TABLE IF NOT EXISTS AbnahmestelleStrom (IDAbnahmestelle bigint PRIMARY KEY);
ALTER TABLE AbnahmestelleStrom ADD COLUMN IF NOT EXISTS RLM boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS Anlagennummer text,
    ADD COLUMN IF NOT EXISTS Daten jsonb NOT NULL DEFAULT '{}';
CREATE TABLE IF NOT EXISTS AbnahmestelleGas (IDAbnahmestelle bigint PRIMARY KEY);
ALTER TABLE AbnahmestelleGas ADD COLUMN IF NOT EXISTS RLM boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS Anlagennummer text,
    ADD COLUMN IF NOT EXISTS Daten jsonb NOT NULL DEFAULT '{}';
INSERT INTO Abnahmestelle (IDAbnahmestelle, IDFirma, ASTyp, IDAsstatus, Bemerkung, MarktId) VALUES
    (10501, 4711, 'S', 2, 'Verwaltung', '50410010501'), (10502, 4711, 'S', 2, 'Wasserwerk', '50410010502'),
    (10503, 4711, 'G', 2, 'Heizwerk', '50810010503'), (10504, 4711, 'S', 1, 'Bauhof', '50410010504'),
    (10511, 10001, 'S', 2, 'Backstube', '50410010511') ON CONFLICT DO NOTHING;
INSERT INTO AbnahmestelleStrom (IDAbnahmestelle, Anlagennummer, Daten) VALUES
    (10501, 'DE0001234500000000000000000010501', '{"Name":"Stadtwerke Muster GmbH","Strasse":"Hauptstraße","Hausnr":"1","PLZ":"28195","Ort":"Bremen"}'),
    (10502, 'DE0001234500000000000000000010502', '{"Name":"Stadtwerke Muster GmbH","Strasse":"Am Wasserwerk","Hausnr":"5","PLZ":"28195","Ort":"Bremen"}'),
    (10504, 'DE0001234500000000000000000010504', '{"Name":"Stadtwerke Muster GmbH","Strasse":"Bauhofweg","Hausnr":"2","PLZ":"28197","Ort":"Bremen"}'),
    (10511, 'DE0001234500000000000000000010511', '{"Name":"Bäckerei Korn KG","Strasse":"Am Markt","Hausnr":"3","PLZ":"28195","Ort":"Bremen"}')
    ON CONFLICT DO NOTHING;
INSERT INTO AbnahmestelleGas (IDAbnahmestelle, Anlagennummer, Daten) VALUES
    (10503, 'DE0008765400000000000000000010503', '{"Name":"Stadtwerke Muster GmbH","Strasse":"Heizwerkstraße","Hausnr":"9","PLZ":"28195","Ort":"Bremen"}')
    ON CONFLICT DO NOTHING;
-- The staff a customer's notes can be handed to (015 UserRepository.GetBemerkungBearbeiterByIdUserGruppeAktiv: active
-- users of the groups named 'EST…' in tblUserGruppe, by tblUser.IDUserGruppe); group and names chosen here.
CREATE TABLE IF NOT EXISTS tblUserGruppe (ID integer PRIMARY KEY, IDUserGruppe integer, Name text NOT NULL);
INSERT INTO tblUserGruppe (ID, IDUserGruppe, Name) VALUES (10001, NULL, 'EST Kundenservice') ON CONFLICT DO NOTHING;
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS IDUserGruppe integer;
UPDATE tblUser SET IDUserGruppe = 10001 WHERE ID IN (1, 7);

-- The customer's electricity delivery points as 015 ASRepository.GetASByINAnspruchID reads them (AS_Strom, rows of
-- StromAS: the point, its customer, description and meter point) with the claim they are held under (IDINAnspruch, a
-- column added here; 4 the additional agreement the notes dialog offers, frmFirmaBemerkung).
ALTER TABLE Abnahmestelle ADD COLUMN IF NOT EXISTS IDINAnspruch integer;
UPDATE Abnahmestelle SET IDINAnspruch = 4 WHERE IDAbnahmestelle IN (10501, 10502);
CREATE VIEW AS_Strom AS SELECT a.IDAbnahmestelle AS ID, a.IDFirma, a.IDINAnspruch, a.Bemerkung AS Beschreibung, s.Anlagennummer AS Zaehlpunk
    FROM Abnahmestelle a JOIN AbnahmestelleStrom s ON s.IDAbnahmestelle = a.IDAbnahmestelle;
CREATE TABLE IF NOT EXISTS tblAbnahmestelleBank (IDAbnahmestelle bigint PRIMARY KEY, IBAN text, BIC text);
INSERT INTO tblAbnahmestelleBank VALUES (10501, 'DE02120300000000202051', 'BYLADEM1001'), (10503, 'DE02500105170137075030', 'INGDDEFFXXX'),
    (10504, NULL, NULL) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS tblBeitrittserklaerung (ID serial PRIMARY KEY, IDFirma bigint NOT NULL, Art text NOT NULL,
    IDAbnahmestelle bigint NOT NULL, IDBenutzer bigint, Datum timestamp NOT NULL DEFAULT LOCALTIMESTAMP);

-- Contract documents (015 VertragsDokument, VertragsDokumentEnvelope, VirtualFile; SOAP GetVertragsDokumente,
-- GetVertragsDokumentEnvelope, SaveEnvelope): a customer's documents, their types (numbered as the enum
-- VertragsDokumentTyp), the delivery points each is assigned to, and the stored file (tblVirtualFile, its bytes in
-- Daten, a column name chosen here; the file name shown is the file's OriginalFileName).
CREATE TABLE IF NOT EXISTS tblVertragsDokumentTyp (VertragsDokumentTypID integer PRIMARY KEY, Bezeichnung text NOT NULL);
CREATE TABLE IF NOT EXISTS tblVirtualFile (VirtualFileID serial PRIMARY KEY, CreationDate timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    FileGuid uuid NOT NULL DEFAULT gen_random_uuid(), OriginalFileName text NOT NULL, Daten bytea NOT NULL);
CREATE TABLE IF NOT EXISTS tblVertragsDokument (VertragsDokumentID serial PRIMARY KEY, IDFirma bigint NOT NULL,
    VertragsDokumentTypID integer NOT NULL, VirtualFileID integer, Unterschriftsdatum timestamp);
CREATE TABLE IF NOT EXISTS tblVertragsDokumentAsZuordnung (VertragsDokumentAsZuordnungID serial PRIMARY KEY,
    VertragsDokumentID integer NOT NULL, ASID bigint NOT NULL);
INSERT INTO tblVertragsDokumentTyp VALUES (1, 'Energielieferangebot'), (2, 'Anlage Abnahmestellen'), (3, 'Vertriebspartnervollmacht'),
    (4, 'AGB'), (5, 'Tarifinformationsblatt'), (6, 'Angebot'), (7, 'EEG digitale Rechnung'), (8, 'LV/THG digitale Rechnung'), (9, 'Vertrag')
    ON CONFLICT DO NOTHING;
-- A one-page PDF with one line of text (for the seed files only; dropped after use).
CREATE FUNCTION kunden_seed_pdf(zeile text) RETURNS bytea LANGUAGE plpgsql AS $$
DECLARE
    objekte text[] := ARRAY['<< /Type /Catalog /Pages 2 0 R >>', '<< /Type /Pages /Kids [3 0 R] /Count 1 >>',
        '<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>',
        '', '<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>'];
    strom text := 'BT /F1 18 Tf 72 760 Td (' || zeile || ') Tj ET';
    pdf text := E'%PDF-1.4\n';
    xref text := E'xref\n0 6\n0000000000 65535 f \n';
BEGIN
    objekte[4] := '<< /Length ' || length(strom) || E' >>\nstream\n' || strom || E'\nendstream';
    FOR i IN 1..5 LOOP
        xref := xref || lpad(octet_length(pdf)::text, 10, '0') || E' 00000 n \n';
        pdf := pdf || i || E' 0 obj\n' || objekte[i] || E'\nendobj\n';
    END LOOP;
    RETURN convert_to(pdf || xref || E'trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n' || octet_length(pdf) || E'\n%%EOF\n', 'UTF8');
END $$;
INSERT INTO tblVirtualFile (VirtualFileID, CreationDate, OriginalFileName, Daten) VALUES
    (10001, '2020-03-05', 'Energielieferangebot_4711.pdf', kunden_seed_pdf('Energielieferangebot Stadtwerke Muster GmbH')),
    (10002, '2024-06-11', 'Vollmacht_4711.pdf', kunden_seed_pdf('Vertriebspartnervollmacht Stadtwerke Muster GmbH')),
    (10003, '2022-01-10', 'Angebot_10001.pdf', kunden_seed_pdf('Angebot Baeckerei Korn KG'));
DROP FUNCTION kunden_seed_pdf(text);
SELECT setval(pg_get_serial_sequence('tblVirtualFile', 'virtualfileid'), 10100);
INSERT INTO tblVertragsDokument (VertragsDokumentID, IDFirma, VertragsDokumentTypID, VirtualFileID, Unterschriftsdatum) VALUES
    (10001, 4711, 1, 10001, '2020-03-05'), (10002, 4711, 3, 10002, '2024-06-11'), (10003, 10001, 6, 10003, '2022-01-10');
SELECT setval(pg_get_serial_sequence('tblVertragsDokument', 'vertragsdokumentid'), 10100);
INSERT INTO tblVertragsDokumentAsZuordnung (VertragsDokumentAsZuordnungID, VertragsDokumentID, ASID) VALUES (10001, 10001, 10501),
    (10002, 10001, 10502);
SELECT setval(pg_get_serial_sequence('tblVertragsDokumentAsZuordnung', 'vertragsdokumentaszuordnungid'), 10100);

-- The customer file's form data (016 frmFirma.LoadFirma through clsFirmaDaten.GetFormData and GetDropDownDaten).
-- The columns LoadFirma reads that the customer model (REST Mitglied) has no property for, and the customer's notice
-- to pay (Mahncontakt, read by LoadFirma's own SQL). Column types as LoadFirma converts them.
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS Internet text, ADD COLUMN IF NOT EXISTS Suchwort text, ADD COLUMN IF NOT EXISTS InternetVergleich text,
    ADD COLUMN IF NOT EXISTS Gruendungsjahr timestamp, ADD COLUMN IF NOT EXISTS GeschGrs text, ADD COLUMN IF NOT EXISTS Unternehmensleitbild text,
    ADD COLUMN IF NOT EXISTS Arbeitsweise text, ADD COLUMN IF NOT EXISTS AngebotAm timestamp, ADD COLUMN IF NOT EXISTS Verlautbarung timestamp,
    ADD COLUMN IF NOT EXISTS Vertrag timestamp, ADD COLUMN IF NOT EXISTS BestaetigungsschreibenAm timestamp, ADD COLUMN IF NOT EXISTS AuftragAm timestamp,
    ADD COLUMN IF NOT EXISTS StornoAm timestamp, ADD COLUMN IF NOT EXISTS Festnetznummer text, ADD COLUMN IF NOT EXISTS IDHauptfirma bigint,
    ADD COLUMN IF NOT EXISTS Hauptfirma integer NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS CompanyCategoryID integer,
    ADD COLUMN IF NOT EXISTS IDBonitaet integer, ADD COLUMN IF NOT EXISTS ZusatzvereinbarungID integer, ADD COLUMN IF NOT EXISTS IDFirmentyp integer,
    ADD COLUMN IF NOT EXISTS Lookup boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS DatumMindestumsatz timestamp,
    ADD COLUMN IF NOT EXISTS Stromversorger text, ADD COLUMN IF NOT EXISTS StromAnbieterTarif text, ADD COLUMN IF NOT EXISTS StromKundennr text,
    ADD COLUMN IF NOT EXISTS SSOGasLieferstelle text, ADD COLUMN IF NOT EXISTS SSOStromLieferstelle text, ADD COLUMN IF NOT EXISTS GasKundennr text,
    ADD COLUMN IF NOT EXISTS Gasversorger text, ADD COLUMN IF NOT EXISTS LookupList boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS LookupMitarbeiterkuerzel boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS StromPreisgarantie boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS GasPreisgarantie boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS LOESCHEN_STROM boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS LOESCHEN_GAS boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS LadetechnikGarantie boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS LadetechnikIsLeasing boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS LadetechnikIsLeasingLoeschen boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS LADETECHNIKLEASINGRAUSWERFEN boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS Lastgang boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS KFZIsLeasing boolean NOT NULL DEFAULT false, ADD COLUMN IF NOT EXISTS Level integer NOT NULL DEFAULT 3,
    ADD COLUMN IF NOT EXISTS KDNrModus text, ADD COLUMN IF NOT EXISTS IDMIBDebitor text, ADD COLUMN IF NOT EXISTS OhneBonitaet integer NOT NULL DEFAULT -1,
    ADD COLUMN IF NOT EXISTS Debitor text, ADD COLUMN IF NOT EXISTS IDDebitorMerkmaA text, ADD COLUMN IF NOT EXISTS IDDebitorMerkmaB text,
    ADD COLUMN IF NOT EXISTS UmsatzsteuerID text;
CREATE TABLE IF NOT EXISTS Mahncontakt (ID serial PRIMARY KEY, IDFirma bigint NOT NULL, IDUser bigint, Betreff text, Notiz text, TelefonNummer text,
    ZiehtZielNach timestamp);
INSERT INTO Mahncontakt (ID, IDFirma, IDUser, Betreff, Notiz) VALUES (10001, 4711, 1, 'Zahlungsziel', 'Rückruf wegen offener Abschläge');
UPDATE Firmen SET Hauptfirma = 1 WHERE ID IN (4711, 10001);
UPDATE Firmen SET IDHauptfirma = 4711, Internet = 'www.korn.example', Suchwort = 'KORN', Gruendungsjahr = '1998-01-01', IDAnrede = 3,
    IDFunktion = 1, Prioritaet = 1, IDVersandart = 1, IDOptin = 1, IDSpaModus = 1, IDGasSpaModus = 1, IDSpaTyp = 1, CompanyCategoryID = 1,
    IDBonitaet = 1, ZusatzvereinbarungID = 1, SummeVerbrauch = 45000, VDID = 'VD10', UmsatzsteuerID = 'DE123456789' WHERE ID = 10001;

-- The form data by the names LoadFirma reads (Debitor: one row a customer, each Firmen column under the name LoadFirma
-- reads it by; where the save (frmFirma.WriteDataCreateModel) writes the same field to a model property, its column).
-- Timestamp is the row's change stamp (GeaendertAm).
CREATE VIEW FirmaFormular AS
SELECT f.ID AS IDFirma, f.IDMIBDebitor, f.OhneBonitaet AS "OhneBonität", f.Debitor, f.IDDebitorMerkmaA, f.IDDebitorMerkmaB,
       f.RechtformText AS Rechtsform, f.UmsatzsteuerID, f.Firma, f.Titel, f.Internet, f.Suchwort, f.Vorname, f.InternetVergleich,
       f.Nachname AS Name, f.Telefax, f.Adress_Zussatz AS Adresszusatz, f.Strasse, f.Hausnr AS Hausnummer, f.Postfach, f.PLZ, f.Ort,
       f.Gruendungsjahr, f.Telefon AS TelefonNr1, f.Telefon1Vorwahl AS IDTelefonLand_1, f.Telefon2 AS TelefonNr2,
       f.Telefon2Vorwahl AS IDTelefonLand_2, f.Telefon3 AS TelefonNr3, f.Telefon3Vorwahl AS IDTelefonLand_3, f.GeschGrs,
       f.Unternehmensleitbild, f.Arbeitsweise, f.AngebotAm, f.Verlautbarung, f.Vertrag, f.BestaetigungsschreibenAm, f.AuftragAm,
       f.StornoAm, f.Telefax AS TelefaxNr, f.FaxVorwahl AS IDTelefonLand_Fax, f.Email AS EMail, f.Mitgliedsnr::text AS KDNr,
       f.SummeVerbrauch AS StromJahresverbrauch, f.SummeGasVerbrauch AS GasJahresverbrauch, f.IDHauptfirma,
       f.IDOptin AS CallCenterOptinTelefon, f.Festnetznummer, f.IDAnrede AS SalutationID, f.CompanyCategoryID,
       f.IDStatus AS CallcenterReportStatus, f.IDBonitaet, f.IDFunktion AS FirmenfunktionID, f.ZusatzvereinbarungID,
       f.Prioritaet AS IDVIP, f.IDVersandart AS VersandartID, f.IDFirmentyp, f.Lookup, f.DatumMindestumsatz, f.Stromversorger,
       f.StromAnbieterTarif, f.StromKundennr, f.SSOGasLieferstelle, f.SSOStromLieferstelle, f.GasKundennr, f.VPID AS VPNr,
       f.UVPID AS UVP, f.VDID AS VD, f.RDID AS RD, f.URAID AS URA, f.RAID AS RA, f.TGID AS TG, f.RL_S, f.TG_S, f.Gasversorger,
       f.LookupList, f.LookupMitarbeiterkuerzel, f.StromPreisgarantie, f.GasPreisgarantie, f.LOESCHEN_STROM, f.LOESCHEN_GAS,
       f.LadetechnikGarantie, f.LadetechnikIsLeasing, f.LadetechnikIsLeasingLoeschen, f.LADETECHNIKLEASINGRAUSWERFEN, f.Lastgang,
       f.KFZIsLeasing, f.Level, f.KDNrModus, f.IDSpaModus AS SPAModusStrom, f.IDGasSpaModus AS SPAModusGas, f.IDSpaTyp AS SpaTyp,
       f.IDKundenTyp AS IDKundentyp, f.IDMitgliederkategorie, f.IDGasMitgliederkategorie, f.IDLadetechnikMitgliederkategorie,
       COALESCE(f.GeaendertAm, int8send(0)) AS "Timestamp"
FROM Firmen f;

-- The lists of the customer file (clsFirmaDaten.GetDropDownDaten: one table a list name LoadFirma binds, value then
-- text). Entries chosen here; the status list holds the customers' states 1 and 2 and the 30 LoadFirma always offers.
CREATE VIEW HAUPTFIRMA AS SELECT ID, Firma FROM Firmen WHERE Hauptfirma = 1;
CREATE TABLE CALLCENTEROPTINTELEFON (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO CALLCENTEROPTINTELEFON VALUES (0, 'keine Angabe'), (1, 'Einwilligung erteilt'), (2, 'Einwilligung widerrufen');
CREATE TABLE ANREDE (ID integer PRIMARY KEY, Anrede text NOT NULL);
INSERT INTO ANREDE VALUES (1, 'Herr'), (2, 'Frau'), (3, 'Firma'), (5, 'ohne Anrede');
CREATE VIEW INSERT_FIRMA_NEUEINGABE_DROPDOWN_SALUTATION AS SELECT * FROM ANREDE;
CREATE TABLE FIRMENART (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO FIRMENART VALUES (1, 'Gewerbe'), (2, 'Landwirtschaft'), (3, 'Öffentliche Hand');
CREATE TABLE CallcenterReportStatus (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO CallcenterReportStatus VALUES (1, 'aktiv'), (2, 'inaktiv'), (30, 'Interessent');
CREATE TABLE BONITAET (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO BONITAET VALUES (0, 'nicht geprüft'), (1, 'gut'), (2, 'mittel'), (3, 'schlecht');
CREATE TABLE FIRMENFUNKTION (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO FIRMENFUNKTION VALUES (1, 'Neukunde'), (2, 'Bestandskunde'), (3, 'Rückgewinnung');
CREATE TABLE BESONDERE_VEREINBARUNG (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO BESONDERE_VEREINBARUNG VALUES (1, 'keine'), (2, 'Mindestumsatz'), (3, 'Rahmenvertrag');
CREATE TABLE VIP (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO VIP VALUES (1, 'normal'), (2, 'VIP'), (3, 'Premium');
CREATE TABLE VERSANDART (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO VERSANDART VALUES (1, 'Post'), (2, 'E-Mail'), (3, 'Portal');
CREATE TABLE RevenueShareModus (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO RevenueShareModus VALUES (0, 'ohne'), (1, 'Standard'), (2, 'erweitert');
CREATE TABLE SpaTyp (ID integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO SpaTyp VALUES (0, 'ohne'), (1, 'Strom'), (2, 'Gas'), (3, 'Strom und Gas');
CREATE VIEW RowSource1 AS SELECT * FROM SpaTyp;
CREATE TABLE IF NOT EXISTS Kundentyp (ID integer PRIMARY KEY, Display text NOT NULL);
INSERT INTO Kundentyp VALUES (1, 'Gewerbekunde'), (2, 'Privatkunde'), (3, 'Sondervertragskunde') ON CONFLICT DO NOTHING;
-- The customer number modes by level (LoadFirma's FillDropDownGefiltert over USERRIGHTS, narrowed by Level).
CREATE TABLE USERRIGHTS (Level integer PRIMARY KEY, Bezeichnung text NOT NULL);
INSERT INTO USERRIGHTS VALUES (1, 'Stufe 1'), (2, 'Stufe 2'), (3, 'Stufe 3'), (4, 'Stufe 4');
-- The address control finds a country by its key under the view's own name (015 LaenderkennzeichenDataHandler.GetByID:
-- WHERE Laenderkennzeichen = id); the view of 01-schema.sql gets that column.
CREATE OR REPLACE VIEW Laenderkennzeichen AS SELECT *, ID AS Laenderkennzeichen FROM tblLaenderkennzeichen;
-- The code looks countries up by the two-letter code in LKZ (AdresseControl, TelefonNrControl: LKZ = 'DE'): the seed's
-- Germany and Austria of 03-seed.sql carry it there, and the customers' LKZ with them.
UPDATE tblLaenderkennzeichen SET LKZ = LKZ2 WHERE ID IN (1, 2);
UPDATE Firmen SET LKZ = 'DE' WHERE LKZ = 'D';
UPDATE Firmen SET LKZ = 'AT' WHERE LKZ = 'A';
-- The addresses of service providers (015 LannenoDienstleisterIdentAdresse): the address control reads the lengths of
-- PLZ, Ort and Postfach from its schema (DienstleisterIdentAdresseRepository.GetSchema). Lengths chosen here.
CREATE TABLE IF NOT EXISTS tblDienstleisterIdentAdresse (DienstleisterIdentAdresseID serial PRIMARY KEY, Strasse text, HausNummer text,
    HausNummerZusatz text, Postfach varchar(20), PLZ varchar(10), Ort varchar(50), AdressZusatz text, LaenderkennzeichenID bigint,
    AngelegtAm timestamp, AngelegtVon bigint, BearbeitetAm timestamp, BearbeitetVon bigint);
COMMENT ON COLUMN tblDienstleisterIdentAdresse.Postfach IS 'Postfach';
COMMENT ON COLUMN tblDienstleisterIdentAdresse.PLZ IS 'PLZ';
COMMENT ON COLUMN tblDienstleisterIdentAdresse.Ort IS 'Ort';
-- The towns of a postal code (015 DHLOrt, DHLOrteRepository: DHLOrte by plz, IstPostfach 0): the address control offers
-- them for a German address.
CREATE TABLE IF NOT EXISTS DHLOrte (ID serial PRIMARY KEY, PLZ text NOT NULL, Ort text NOT NULL, Ortszusatz text, Strasse text,
    Auslieferungsart text, Briefzentrum text, Frachtzentrum text, IDALORT text, MehrerePLZ boolean NOT NULL DEFAULT false,
    PLZOrtcode text, IstPostfach integer NOT NULL DEFAULT 0);
INSERT INTO DHLOrte (ID, PLZ, Ort, IDALORT) VALUES (10001, '28195', 'Bremen', '10001'), (10002, '27568', 'Bremerhaven', '10002'),
    (10003, '28237', 'Bremen', '10003'), (10004, '28357', 'Bremen', '10004'), (10005, '28203', 'Bremen', '10005') ON CONFLICT DO NOTHING;

-- Security deduction (015 BonitaetRepository.GetSecurityAbschlag/-Abnahmestelle, SecurityAbschlagAuswahlForm): the
-- credit calculations of a customer's delivery points (dbo.GetAllCalculationsRelatedToFirma); from three calculations on
-- the customer file marks the deduction. Table and columns beyond the SQL's chosen here.
CREATE TABLE IF NOT EXISTS tblBonitaetsberechnung (ID serial PRIMARY KEY, IDFirma bigint NOT NULL, IDAbnahmestelle bigint,
    BEWERTUNG_TYP integer NOT NULL, BEW_CALC1_ANZ integer NOT NULL, Datum timestamp NOT NULL DEFAULT LOCALTIMESTAMP);
INSERT INTO tblBonitaetsberechnung (ID, IDFirma, IDAbnahmestelle, BEWERTUNG_TYP, BEW_CALC1_ANZ, Datum) VALUES
    (10001, 4711, 10501, 2, 3, '2026-09-01'), (10002, 4711, 10501, 2, 3, '2026-10-01'), (10003, 4711, 10503, 2, 3, '2026-11-01'),
    (10004, 10001, 10511, 1, 1, '2026-11-15');
CREATE FUNCTION GetAllCalculationsRelatedToFirma(idfirma bigint) RETURNS SETOF tblBonitaetsberechnung LANGUAGE sql STABLE AS
    $$ SELECT * FROM tblBonitaetsberechnung b WHERE b.IDFirma = idfirma ORDER BY b.Datum, b.ID $$;

-- The business partners assigned to a customer and to its delivery points per product (015 LannenoGeschaeftspartnerZuFirma,
-- LannenoGeschaeftspartnerZuAbnahmestelle; REST LannenoGeschaeftspartner_GeschaeftspartnerSuchen marks the customer file's
-- button, SOAP GetAktiveDienstleisterZuordnungFirma reads the active one when a customer is saved).
CREATE TABLE IF NOT EXISTS tblGeschaeftspartnerZuFirma (GeschaeftspartnerZuFirmaID serial PRIMARY KEY, FirmaID bigint NOT NULL,
    GeschaeftspartnerID integer NOT NULL, GueltigVon timestamp NOT NULL DEFAULT '2000-01-01', GueltigBis timestamp NOT NULL DEFAULT '2099-12-31',
    AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 0, BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    BearbeitetVon bigint NOT NULL DEFAULT 0, Inaktiv boolean NOT NULL DEFAULT false);
CREATE TABLE IF NOT EXISTS tblGeschaeftspartnerZuAbnahmestelle (GeschaeftspartnerZuAbnahmestelleID serial PRIMARY KEY, ASID bigint NOT NULL,
    ProduktID integer NOT NULL, GeschaeftspartnerID integer NOT NULL, GueltigVon timestamp NOT NULL DEFAULT '2000-01-01',
    GueltigBis timestamp NOT NULL DEFAULT '2099-12-31', AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 0,
    BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 0, Inaktiv boolean NOT NULL DEFAULT false,
    Liefertermin timestamp, Lieferende timestamp);
INSERT INTO tblGeschaeftspartnerZuFirma (GeschaeftspartnerZuFirmaID, FirmaID, GeschaeftspartnerID, GueltigVon) VALUES (10001, 10001, 60001, '2024-01-01');
INSERT INTO tblGeschaeftspartnerZuAbnahmestelle (GeschaeftspartnerZuAbnahmestelleID, ASID, ProduktID, GeschaeftspartnerID, GueltigVon) VALUES
    (10001, 10511, 1, 60002, '2025-06-01');

-- The cost rule parameters of the distribution stamp (015 UserAgreementDbHandler.LoadSpecifications, read whenever the
-- customer file loads a customer's stamp). Entries chosen here.
CREATE TABLE IF NOT EXISTS tblUserAgreemetLevelCostRuleParameter (ID integer PRIMARY KEY, Description text NOT NULL);
INSERT INTO tblUserAgreemetLevelCostRuleParameter VALUES (1, 'Fixbetrag'), (2, 'Prozentsatz') ON CONFLICT DO NOTHING;

-- The customer's change stamp (015 KundenRepository.GetGeandertAm: 8 bytes the customer file compares before saving, a
-- row version): a new value on each write of the row.
CREATE SEQUENCE IF NOT EXISTS firmen_geaendertam_seq;
CREATE FUNCTION firmen_geaendertam() RETURNS trigger LANGUAGE plpgsql AS
    $$ BEGIN NEW.GeaendertAm := int8send(nextval('firmen_geaendertam_seq')); RETURN NEW; END $$;
CREATE TRIGGER firmen_geaendertam BEFORE INSERT OR UPDATE ON Firmen FOR EACH ROW EXECUTE FUNCTION firmen_geaendertam();
UPDATE Firmen SET GeaendertAm = NULL;

-- The customer's special conditions (015 SonderkonditionKunde; the table and its view stand in 30-strom-gas.sql, here
-- IF NOT EXISTS with the columns the seed rows fill). 10005 is a private customer (type 2): the customer file refuses
-- special conditions for it.
CREATE TABLE IF NOT EXISTS tblSonderkonditionKunde (SonderkonditionKundeID serial PRIMARY KEY);
ALTER TABLE tblSonderkonditionKunde ADD COLUMN IF NOT EXISTS IDFirma bigint, ADD COLUMN IF NOT EXISTS AufschlagGas numeric(9, 4),
    ADD COLUMN IF NOT EXISTS AufschlagStrom numeric(9, 4), ADD COLUMN IF NOT EXISTS GueltigVon timestamp, ADD COLUMN IF NOT EXISTS GueltigBis timestamp,
    ADD COLUMN IF NOT EXISTS AngelegtAm timestamp, ADD COLUMN IF NOT EXISTS AngelegtVon bigint;
INSERT INTO tblSonderkonditionKunde (SonderkonditionKundeID, IDFirma, AufschlagStrom, AufschlagGas, GueltigVon, GueltigBis, AngelegtAm, AngelegtVon)
VALUES (10001, 4711, 0.40, 0.20, '2025-01-01', '2025-12-31', '2024-12-15', 1), (10002, 4711, 0.35, 0.25, '2026-01-01', '2027-12-31', '2025-12-10', 1)
ON CONFLICT DO NOTHING;
UPDATE Firmen SET IDKundenTyp = 2 WHERE ID = 10005;
-- The contract periods the special condition offers (015 ASVertragsFristenManager: the procedure
-- proc_FirstSale_VF_FristenZuordnung_Vertrag_Get, its rows VertragsFristZuordnung; FristTypID as the enum VertragsFristTyp:
-- 4 notice period, 5 remaining term, 6 extension) over the table FirstSale_VF_FristenZuordnung (a name chosen here), and
-- the special termination rights (015 Sonderkuendigungsrecht, tblSonderkuendigungsrecht; no rows: the entity's key is a
-- byte, which no PostgreSQL column gives the client).
CREATE TABLE IF NOT EXISTS FirstSale_VF_FristenZuordnung (FirstSale_FX_FristenDef_FristID integer PRIMARY KEY, Bezeichnung text NOT NULL,
    AnzahlTage integer NOT NULL, FristTypID integer NOT NULL, Sichtbar boolean NOT NULL DEFAULT true);
INSERT INTO FirstSale_VF_FristenZuordnung VALUES (10001, '12 Monate', 365, 5, true), (10002, '24 Monate', 730, 5, true),
    (10003, '1 Monat', 30, 4, true), (10004, '3 Monate', 90, 4, true), (10005, '12 Monate', 365, 6, true), (10006, 'keine', 0, 6, true)
    ON CONFLICT DO NOTHING;
CREATE OR REPLACE FUNCTION proc_FirstSale_VF_FristenZuordnung_Vertrag_Get() RETURNS SETOF FirstSale_VF_FristenZuordnung LANGUAGE sql STABLE AS
    'SELECT * FROM FirstSale_VF_FristenZuordnung ORDER BY FristTypID, AnzahlTage';
CREATE TABLE IF NOT EXISTS tblSonderkuendigungsrecht (SonderkuendigungsrechtID smallint PRIMARY KEY, Bezeichnung text NOT NULL, Wert integer NOT NULL DEFAULT 0);
-- The tariff add-ons (tblTarifzusaetze, 70-preise.sql) chosen in a special condition per product and billing kind
-- (REST Tarifzusatz/SonderkonditionKundeZuordnungen[Speichern]); a table name chosen here.
CREATE TABLE IF NOT EXISTS tblSonderkonditionKundeTarifzusatz (SonderkonditionKundeID integer NOT NULL, ProduktID integer NOT NULL,
    AbrechnungsartID integer NOT NULL, TarifzusatzID integer NOT NULL);

-- Privacy centre (016 DatenschutzCenterForm from frmFirma): the releases of customer 4711 to users; 10003 counts
-- only from 2027 on (the delete leaves it).
INSERT INTO DSGVO_Datenschutz_Freigabe_Firma (DatenschutzFreigabeFirmaID, User_ID, Firma_ID, Aktiv, FreigabeFirmaBis, Neuerung_Gueltig_Ab)
VALUES (10001, 7, 4711, true, '2026-12-31', '2026-01-01'), (10002, 9, 4711, true, '2027-03-31', '2026-06-01'),
    (10003, 1, 4711, true, '2027-06-30', '2027-01-01')
ON CONFLICT DO NOTHING;
SELECT setval(pg_get_serial_sequence('DSGVO_Datenschutz_Freigabe_Firma', 'datenschutzfreigabefirmaid'), 10100);

-- Privacy centre, penalties tab (016 DatenschutzCenterForm, VertragsstrafenEditForm, VertragsstrafenWorkflow): the
-- penalty table of 01-schema.sql with the end date the entity 015 DatenschutzVertragsstrafe carries (the Stichtag
-- parts computed from it) and a name of at most 100 characters (the edit form reads the length from the schema, which
-- answers a column under its comment's spelling, 80-berechtigungen.sql); the
-- repository's SQL reads the rows into the entity's properties, which mirror its columns, and SqlAccessor writes the
-- entity to its own table tblDatenschutzVertragsstrafe, a view over the same rows.
-- A penalty's delivery points (015 AbnahmestelleDatenschutzZuordnungRepository, entity
-- DatenschutzVertragsstrafeZuordnungAbnahmestelle): its SQL filters the penalty by
-- DSGVO_Datenschutz_Vertragsstrafe_Datensatz_ID and the product by Erfasst_Produkt_ID, mirrors of the entity's columns,
-- as DSGVO_Abnahmestelle_Datensatz_ID is of the delivery point.
CREATE TABLE IF NOT EXISTS tblDatenschutzVertragsstrafeZuordnungAbnahmestelle (VertragsstrafeZuordnungID serial PRIMARY KEY,
    VertragsstrafeID integer NOT NULL, AbnahmestelleID bigint NOT NULL, ProduktID integer NOT NULL);
ALTER TABLE tblDatenschutzVertragsstrafeZuordnungAbnahmestelle
    ADD COLUMN IF NOT EXISTS DSGVO_Datenschutz_Vertragsstrafe_Zuordnung_Abnahmestelle_ID integer GENERATED ALWAYS AS (VertragsstrafeZuordnungID) STORED,
    ADD COLUMN IF NOT EXISTS DSGVO_Datenschutz_Vertragsstrafe_Datensatz_ID integer GENERATED ALWAYS AS (VertragsstrafeID) STORED,
    ADD COLUMN IF NOT EXISTS DSGVO_Abnahmestelle_Datensatz_ID bigint GENERATED ALWAYS AS (AbnahmestelleID) STORED,
    ADD COLUMN IF NOT EXISTS Erfasst_Produkt_ID integer GENERATED ALWAYS AS (ProduktID) STORED;
CREATE VIEW DSGVO_Datenschutz_Vertragsstrafe_Zuordnung_Abnahmestelle AS SELECT * FROM tblDatenschutzVertragsstrafeZuordnungAbnahmestelle;
-- Who opened a delivery point under a penalty (015 DatenschutzVertragsstrafeZugriffslogRepository, ZugriffslogForm; written
-- by VertragsstrafenZuordnungWorkflow): the entity's columns, the shown user and penalty names filled on insert.
CREATE TABLE IF NOT EXISTS tblDatenschutzVertragsstrafeZugriffslog (DatenschutzVertragsstrafenZugriffslogID serial PRIMARY KEY,
    UserID bigint, VertragsstrafeID integer, Zugriffszeitpunkt timestamp, UserName text, VertragsstrafeName text);
ALTER TABLE tblDatenschutzVertragsstrafeZugriffslog
    ADD COLUMN IF NOT EXISTS Datenschutz_Vertragsstrafe_ID integer GENERATED ALWAYS AS (VertragsstrafeID) STORED;
CREATE VIEW DSGVO_Datenschutz_Vertragsstrafe_Zugriffslog AS SELECT * FROM tblDatenschutzVertragsstrafeZugriffslog;
CREATE FUNCTION dsgvo_zugriffslog_namen() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    SELECT u.Vorname || ' ' || u.Nachname INTO NEW.UserName FROM tblUser u WHERE u.ID = NEW.UserID;
    SELECT v.VertragsstrafeName INTO NEW.VertragsstrafeName FROM DSGVO_Datenschutz_Vertragsstrafe v
    WHERE v.DSGVO_Datenschutz_Vertragsstrafe_ID = NEW.VertragsstrafeID;
    RETURN NEW;
END $$;
CREATE TRIGGER dsgvo_zugriffslog_namen BEFORE INSERT ON tblDatenschutzVertragsstrafeZugriffslog
    FOR EACH ROW EXECUTE FUNCTION dsgvo_zugriffslog_namen();
-- A customer's delivery points as 015 ASRepository.LoadAbnahmestellen reads them (entity AbnahmestellenView; the
-- product's point IDs in AS_Strom, AS_Gas, AS_SmartMeter, AS_ETankstelle): the points of Abnahmestelle with product
-- (IDProduktTyp 1 electricity, 2 gas), customer and the address and meter point the product row keeps.
CREATE VIEW V_AbnahmestelleView AS
    SELECT a.IDAbnahmestelle AS ID, CASE a.ASTyp WHEN 'S' THEN 'Strom' ELSE 'Gas' END AS Produkt,
        CASE a.ASTyp WHEN 'S' THEN 1 ELSE 2 END AS ProduktID, CASE a.ASTyp WHEN 'S' THEN 1 ELSE 2 END AS IDProduktTyp,
        coalesce(a.IDAsstatus, 0) AS ASStatusID, NULL::text AS AbnahmestellenStatus, a.IDFirma, f.Firma, f.Mitgliedsnr,
        NULL::text AS KundenStatus, p.Daten->>'Strasse' AS Strasse, p.Daten->>'Hausnr' AS Hausnr, p.Daten->>'PLZ' AS PLZ,
        p.Daten->>'Ort' AS Ort, f.Vorname, f.Nachname, NULL::bigint AS JahresverbrauchInKwh, NULL::timestamp AS Liefertermin,
        NULL::text AS Zaehlernummer, p.Anlagennummer AS Zaehlpunkt
    FROM Abnahmestelle a
    JOIN (SELECT IDAbnahmestelle, Daten, Anlagennummer FROM AbnahmestelleStrom
          UNION ALL SELECT IDAbnahmestelle, Daten, Anlagennummer FROM AbnahmestelleGas) p ON p.IDAbnahmestelle = a.IDAbnahmestelle
    LEFT JOIN Firmen f ON f.ID = a.IDFirma;
DO $$ BEGIN
    IF to_regclass('as_gas') IS NULL THEN
        CREATE VIEW AS_Gas AS SELECT a.IDAbnahmestelle AS ID, a.IDFirma FROM Abnahmestelle a JOIN AbnahmestelleGas g ON g.IDAbnahmestelle = a.IDAbnahmestelle;
    END IF;
    IF to_regclass('as_smartmeter') IS NULL THEN CREATE TABLE AS_SmartMeter (ID bigint PRIMARY KEY, IDFirma bigint); END IF;
    IF to_regclass('as_etankstelle') IS NULL THEN CREATE TABLE AS_ETankstelle (ID bigint PRIMARY KEY, IDFirma bigint); END IF;
END $$;
-- Customer 4711's penalties: 10001 on its electricity point 10501, 10002 for all its points (no assignment), with one
-- access logged under 10001.
INSERT INTO DSGVO_Datenschutz_Vertragsstrafe (DSGVO_Datenschutz_Vertragsstrafe_ID, Firma_ID, VertragsstrafeName, VertragsstrafeBis)
VALUES (10001, 4711, 'Vertragsstrafe Verwaltung', '2027-12-31'), (10002, 4711, 'Vertragsstrafe Gesamtvertrag', '2026-06-30')
ON CONFLICT DO NOTHING;
SELECT setval(pg_get_serial_sequence('DSGVO_Datenschutz_Vertragsstrafe', 'dsgvo_datenschutz_vertragsstrafe_id'), 10100);
INSERT INTO tblDatenschutzVertragsstrafeZuordnungAbnahmestelle (VertragsstrafeZuordnungID, VertragsstrafeID, AbnahmestelleID, ProduktID)
VALUES (10101, 10001, 10501, 1) ON CONFLICT DO NOTHING;
SELECT setval(pg_get_serial_sequence('tblDatenschutzVertragsstrafeZuordnungAbnahmestelle', 'vertragsstrafezuordnungid'), 10200);
INSERT INTO tblDatenschutzVertragsstrafeZugriffslog (DatenschutzVertragsstrafenZugriffslogID, UserID, VertragsstrafeID, Zugriffszeitpunkt)
VALUES (10001, 7, 10001, '2026-11-02 09:15') ON CONFLICT DO NOTHING;
SELECT setval(pg_get_serial_sequence('tblDatenschutzVertragsstrafeZugriffslog', 'datenschutzvertragsstrafenzugriffslogid'), 10100);
