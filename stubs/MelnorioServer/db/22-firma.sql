-- The customer file's own buttons (issue 32: frmFirma's handlers no control started): the rows their jobs read.
-- Seed IDs 32000–32999. Tables other groups use too are written CREATE TABLE IF NOT EXISTS with ADD COLUMN IF NOT EXISTS.

-- The data-protection workflow shows only listed elements of frmFirma (see 20-kunden.sql): the controls the written
-- designer gives these handlers, and the electricity editor's button.
INSERT INTO DSGVO_FormularElement (Formular_ID, ElementName, ParentName) SELECT 10001, n, 'flowLayoutPanelAS' FROM unnest(ARRAY[
    'btnChangeStromAS', 'btnHistorie', 'btnAktualisieren', 'btnNeuLaden', 'btnVPNr', 'btnRD', 'btnVD', 'btnTG', 'btnRA',
    'btnURA', 'btnSparte21', 'btnSparte22', 'btnDokumente', 'btnSchreiben', 'btnMethSchreiben', 'btnKundenportal', 'btKonto',
    'btnKonto', 'btnAdressePruefen', 'btnFillAddress', 'btnAnsprechpartnerNeu', 'btnDuplikatssuche', 'SpaTypSpeichern',
    'InternetOeffnen', 'btnInsolvenzen', 'lnkVerknuepfung1', 'lnkVerknuepfung2', 'lnkVerknuepfung3', 'chkWF']) AS n;

-- A customer to open from the search.
INSERT INTO Firmen (ID, Firma, Telefon, LaenderkennzeichenID, Mitgliedsnr, IDStatus, Strasse, Hausnr, PLZ, Ort, LKZ, Email, VPID,
    IDMandant, Erstelldatum, IDKundenTyp, WIEDERVORDATUM, LETZTERANRUF) VALUES
    (32001, 'Schreinerei Holzwurm GmbH', '4213200100', 1, 32001, 1, 'Sägeweg', '7', '28217', 'Bremen', 'DE', 'holzwurm@example.org',
     'VP100', 1, '2024-02-01', 1, '2026-01-05', '2025-12-01'),
    (32002, 'Fischhandel Möwe KG', '4213200200', 1, 32002, 1, 'Kaje', '2', '27572', 'Bremerhaven', 'DE', NULL, 'VP200', 1,
     '2024-05-10', 1, '2026-01-05', '2025-12-01');

-- The customer's history (btnHistorie → frmHistorie.InitForm(customer ID): dvw_Historie rows whose VMA_FIRMA starts
-- with it; 75-werkzeuge.sql holds the table).
INSERT INTO tblVorgangshistorie (ID, ID_Position, L_JAHR, VMA_FIRMA, ER_NACHNAME, VP_ART, VP_STATUS, TAB_NAME, HI_TEXT, AF_ANZ, GM,
    WD_DATUM, INSERT_DATE) VALUES
    (32001, '32001', '2026', '32001', 'Admin', '75002', 'erledigt', 'Firmen', 'Anschrift auf Sägeweg 7 geändert', 1, 'N',
     '2026-03-02 09:30', '2026-03-02 09:30'),
    (32002, '32001', '2026', '32001', 'Muster', '75001', 'offen', 'tblVertrag', 'Vertrag zum 01.07.2026 angefragt', 1, 'N',
     '2026-05-11 14:00', '2026-05-11 14:00'),
    (32003, '32002', '2026', '32002', 'Muster', '75001', 'erledigt', 'tblVertrag', 'Vertrag verlängert', 1, 'N',
     '2026-04-01 08:00', '2026-04-01 08:00');

-- Insolvencies of a customer (btnInsolvenzen → frmInsolvenzÜbersicht; 015 InsolvenzRepository: RA_Insolvenz by
-- Firma_ID, deleted by ID, and RA_Insolvenzstatus). The entity RAInsolvenz (table tblRA_Insolvenz) reads its rows
-- by its property names, so RA_Insolvenz is a view over tblRA_Insolvenz that gives the key and the customer under
-- both the repository's names and the entity's.
CREATE TABLE IF NOT EXISTS RA_Insolvenzstatus (ID integer PRIMARY KEY, Bezeichnung text NOT NULL, MaskeAS integer, MaskeFirma integer);
INSERT INTO RA_Insolvenzstatus VALUES (32001, 'Antrag gestellt', 1, 1), (32002, 'Verfahren eröffnet', 1, 2), (32003, 'Verfahren aufgehoben', NULL, 3);
CREATE TABLE IF NOT EXISTS tblRA_Insolvenz (InsolvenzID serial PRIMARY KEY, IDFirma bigint REFERENCES Firmen, ErstelltVon text,
    Titel text, Firma text, Nachname text, Vorname text, Strasse text, Hausnr text, PLZ text, Ort text, Aktenzeichen text,
    Adress_Zussatz text, IDAnrede integer, Tel text, Email text, ChkEmail boolean, Bankname text, BLZ text, Kontonr text,
    KontoInhaber text, IBAN text, BIC text, Insolvenzgericht text, Vollinsolvenz boolean, Teilinsolvenz boolean,
    Abnahmestellen text, VorInsoVerfahren timestamp, Insolvenz_Eroeffnungsdatum timestamp, Meldefrist timestamp,
    Angemeldetam timestamp, Forderungsbetrag numeric(18,2), Festgestellt_am timestamp, LfdNummer text, Forderungbestritten text,
    Forderungbestritten_Hoehe numeric(18,2), Quote text, ausgebuchtam timestamp, Grund text, RA_uebergeben_am timestamp,
    Verfahrensbezeichnung text, ErstellerUserID bigint, IstInsolvent boolean NOT NULL DEFAULT false, TeilinsolvenzAS text,
    InsolvenzstatusID integer REFERENCES RA_Insolvenzstatus, TelVorwahl bigint);
CREATE OR REPLACE VIEW RA_Insolvenz AS SELECT InsolvenzID AS ID, IDFirma AS Firma_ID, * FROM tblRA_Insolvenz;
INSERT INTO tblRA_Insolvenz (InsolvenzID, IDFirma, ErstelltVon, Firma, Strasse, Hausnr, PLZ, Ort, Aktenzeichen, Insolvenzgericht,
    Vollinsolvenz, Teilinsolvenz, Insolvenz_Eroeffnungsdatum, Meldefrist, Forderungsbetrag, IstInsolvent, InsolvenzstatusID) VALUES
    (32001, 32001, 'admin', 'Schreinerei Holzwurm GmbH', 'Sägeweg', '7', '28217', 'Bremen', '40 IN 123/26', 'Amtsgericht Bremen',
     true, false, '2026-04-01', '2026-05-15', 12450.80, true, 32002),
    (32002, 32001, 'admin', 'Schreinerei Holzwurm GmbH', 'Sägeweg', '7', '28217', 'Bremen', '40 IN 7/25', 'Amtsgericht Bremen',
     false, true, '2025-02-10', '2025-03-31', 980.00, false, 32003),
    (32003, 32002, 'admin', 'Fischhandel Möwe KG', 'Kaje', '2', '27572', 'Bremerhaven', '11 IN 55/26', 'Amtsgericht Bremerhaven',
     true, false, '2026-06-01', '2026-07-15', 3100.00, true, 32001);
SELECT setval(pg_get_serial_sequence('tblRA_Insolvenz', 'insolvenzid'), 32100);
