-- The customer file's own buttons (frmFirma's handlers no control started): the rows their jobs read.
-- Seed IDs 32000–32999. Tables other groups use too are written CREATE TABLE IF NOT EXISTS with ADD COLUMN IF NOT EXISTS.

-- The data-protection workflow shows only listed elements of frmFirma (see 20-kunden.sql): the controls the written
-- designer gives these handlers, and the electricity editor's button.
INSERT INTO DSGVO_FormularElement (Formular_ID, ElementName, ParentName) SELECT 10001, n, 'flowLayoutPanelAS' FROM unnest(ARRAY[
    'btnChangeStromAS', 'btnHistorie', 'btnAktualisieren', 'btnNeuLaden', 'btnVPNr', 'btnRD', 'btnVD', 'btnTG', 'btnRA',
    'btnURA', 'btnSparte21', 'btnSparte22', 'btnDokumente', 'btnSchreiben', 'btnMethSchreiben', 'btnKundenportal', 'btKonto',
    'btnKonto', 'btnAdressePruefen', 'btnFillAddress', 'btnAnsprechpartnerNeu', 'btnDuplikatssuche', 'SpaTypSpeichern',
    'InternetOeffnen', 'btnInsolvenzen', 'lnkVerknuepfung1', 'lnkVerknuepfung2', 'lnkVerknuepfung3', 'chkWF']) AS n;

-- The opt-in a customer carries (CALLCENTEROPTINTELEFON, 0 "keine Angabe"): the customer file's opt-in check
-- (cboOptin_SelectedIndexChanged, joined now) reads the chosen entry while LoadFirma fills the list, and a customer without
-- one would leave none chosen.
ALTER TABLE Firmen ALTER COLUMN IDOptin SET DEFAULT 0;
UPDATE Firmen SET IDOptin = 0 WHERE IDOptin IS NULL;

-- Two customers to open from the search; the sales partner, regional and sales director of the first are the seeded
-- users' IDs (60-benutzer.sql), as the customer file opens a user window with them; the second has the address of the
-- business partner 60002 (60-benutzer.sql), which the duplicate search finds.
INSERT INTO Firmen (ID, Firma, Telefon, LaenderkennzeichenID, Mitgliedsnr, IDStatus, Strasse, Hausnr, PLZ, Ort, LKZ, Email, VPID,
    IDMandant, Erstelldatum, IDKundenTyp, WIEDERVORDATUM, LETZTERANRUF, KundenkategorieID, RDID, VDID) VALUES
    (32001, 'Schreinerei Holzwurm GmbH', '4213200100', 1, 32001, 1, 'Sägeweg', '7', '28217', 'Bremen', 'DE', 'holzwurm@example.org',
     '85003', 1, '2024-02-01', 1, '2026-01-05', '2025-12-01', 1, '85002', '85001'),
    (32002, 'Fischhandel Möwe KG', '4213200200', 1, 32002, 1, 'Elbchaussee', '7', '22763', 'Hamburg', 'DE', NULL, 'VP200', 1,
     '2024-05-10', 1, '2026-01-05', '2025-12-01', 1, NULL, NULL);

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
    (32003, 32002, 'admin', 'Fischhandel Möwe KG', 'Elbchaussee', '7', '22763', 'Hamburg', '11 IN 55/26', 'Amtsgericht Hamburg',
     true, false, '2026-06-01', '2026-07-15', 3100.00, true, 32001);
SELECT setval(pg_get_serial_sequence('tblRA_Insolvenz', 'insolvenzid'), 32100);

-- The customer file's save of the SPA type (SpaTypSpeichern → 015 SpaTypRepository.UpdateSpaTyp: Firmen.SpaTyp by NKDNr
-- and the cache ITProCustomerCache by Firmenkundennr), for the contact ID m_KontaktID.
ALTER TABLE Firmen ADD COLUMN IF NOT EXISTS SpaTyp integer, ADD COLUMN IF NOT EXISTS NKDNr bigint;
CREATE TABLE IF NOT EXISTS ITProCustomerCache (Firmenkundennr bigint PRIMARY KEY, SpaTypID integer);
