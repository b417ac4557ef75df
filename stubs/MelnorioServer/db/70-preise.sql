-- Prices, savings-analysis configuration, risk management, MSB industry matrix and bank data: the tables, views and seed rows (IDs 70000–79999) the windows of frmMain's price menus read and write.

-- What the client's generated INSERT/UPDATE (015 clsSQLGen) writes, as 35-smartmeter-lade.sql gives it too: 1/0 into boolean columns,
-- dates as DATETIME2FROMPARTS(…).
CREATE OR REPLACE FUNCTION datetime2fromparts(integer, integer, integer, integer, integer, integer, integer, integer) RETURNS timestamp
    LANGUAGE sql IMMUTABLE AS 'SELECT make_timestamp($1, $2, $3, $4, $5, $6 + $7 / 1000.0)';

-- User groups (01-schema.sql): every grid reads the signed-in user's group for its layout.
INSERT INTO tblUserGroups (ID, Beschreibung, GruppenName, Aktiv, VP, AppDomain) VALUES
    (1, 'Vertrieb', 'Vertrieb', true, false, 1300), (2, 'Administration', 'Administration', true, false, 1300) ON CONFLICT (ID) DO NOTHING;
INSERT INTO Accounts (UserID, UserGruppe) VALUES (1, 2), (7, 1) ON CONFLICT (UserID) DO NOTHING;

-- Energy prices (016 EnergiepreiseÜbersichtForm; 015 StromFuturePreis, GasFuturePreis, StrompreisVIK, GasPreis,
-- KautionPreis). _ValidFrom orders the rows for FuturePreisRepository.GetAktuell (newest first).
CREATE TABLE tblStromFuturePreis (ID serial PRIMARY KEY, EK_Spot numeric(18,4), EK_Spot_dynamisch numeric(18,4), EK_Termin numeric(18,4),
    IDSpaModus integer, LetzteUpdate timestamp, Jahr integer, _ValidFrom timestamp NOT NULL DEFAULT clock_timestamp());
CREATE TABLE tblGasFuturePreis (ID serial PRIMARY KEY, IDGasSpaModus integer, IDMarktgebiete integer, EK_Spot numeric(18,4),
    EK_Spot_dynamisch numeric(18,4), EK_Termin numeric(18,4), LetzteUpdate timestamp, Jahr integer,
    _ValidFrom timestamp NOT NULL DEFAULT clock_timestamp());
CREATE TABLE tblStrompreisVIK (StrompreisID serial PRIMARY KEY, Aktiv boolean NOT NULL DEFAULT true, AltBetrag double precision,
    betrag double precision, BIKOEK double precision, EK double precision, EKMittel double precision, Jahr smallint, Monat smallint,
    VIKIndex double precision);
CREATE TABLE tblGasPreise (GasPreisID serial PRIMARY KEY, Aktiv boolean, Ek numeric(18,4), Gebiet integer, Jahr integer, Monat integer,
    Sorte integer);
CREATE TABLE tblKautionPreis (KautionPreisID serial PRIMARY KEY, ProduktID integer NOT NULL, ProfileID integer NOT NULL,
    Preis numeric(18,2) NOT NULL, GueltigAb timestamp NOT NULL, GueltigBis timestamp NOT NULL);
-- The summary rows the monthly-price saves clear (StrompreisVikRepository/GasPreisRepository.Delete).
CREATE TABLE Klient_Gas_Strom_Summen (ID serial PRIMARY KEY, GasPreisID integer, VikStromPreisID integer);
-- Gas market areas and gas kinds offered in the edit forms (015 MarktgebietRepository, GassorteRepository).
CREATE TABLE IF NOT EXISTS fWVMarktGebiet_UE (ID integer PRIMARY KEY);
ALTER TABLE fWVMarktGebiet_UE ADD COLUMN IF NOT EXISTS Beschreibung text;
CREATE TABLE IF NOT EXISTS XLS_Gassorte (ID integer PRIMARY KEY);
ALTER TABLE XLS_Gassorte ADD COLUMN IF NOT EXISTS Beschreibung text;

-- The price lists the repositories read for all clients (KlientID NULL): the gas future prices
-- (GasFuturePreisRepository.Get; GasPreisRepository.Get lists their years) and the VIK power prices.
CREATE VIEW KlientGasPreis AS
SELECT g.*, m.Beschreibung AS Marktgebiet, NULL::bigint AS KlientID FROM tblGasFuturePreis g LEFT JOIN fWVMarktGebiet_UE m ON m.ID = g.IDMarktgebiete;
CREATE VIEW KlientstromVIKPreis AS SELECT v.*, NULL::bigint AS KlientID FROM tblStrompreisVIK v;
-- Deposit prices with the names the grid shows (Produkt and Profile: descriptions of enumProduct and enumRechnungsturnus) and the
-- one valid today per product and profile.
CREATE VIEW KautionPreise AS
SELECT k.*, CASE k.ProduktID WHEN 1 THEN 'Strom' WHEN 2 THEN 'Gas' ELSE k.ProduktID::text END AS Produkt,
       CASE k.ProfileID WHEN 1 THEN 'Monatsrechnung (RLM / SVK)' WHEN 2 THEN 'Jahresrechnung (SLP / TK)' ELSE k.ProfileID::text END AS Profile
FROM tblKautionPreis k;
CREATE VIEW vw_AktuelleKautionPreise AS
SELECT DISTINCT ON (ProduktID, ProfileID) * FROM KautionPreise
WHERE LOCALTIMESTAMP BETWEEN GueltigAb AND GueltigBis ORDER BY ProduktID, ProfileID, GueltigAb DESC;

INSERT INTO fWVMarktGebiet_UE (ID, Beschreibung) VALUES (70001, 'THE H-Gas'), (70002, 'THE L-Gas') ON CONFLICT DO NOTHING;
INSERT INTO XLS_Gassorte (ID, Beschreibung) VALUES (70001, 'H-Gas'), (70002, 'L-Gas') ON CONFLICT DO NOTHING;
INSERT INTO tblStromFuturePreis (ID, EK_Spot, EK_Spot_dynamisch, EK_Termin, IDSpaModus, LetzteUpdate, Jahr, _ValidFrom) VALUES
    (70001, 8.2000, 7.9000, 9.1000, 1, '2026-11-02', 2027, '2026-11-02'),
    (70002, 8.0000, 7.6000, 8.8000, 1, '2026-11-02', 2028, '2026-11-03');
INSERT INTO tblGasFuturePreis (ID, IDGasSpaModus, IDMarktgebiete, EK_Spot, EK_Spot_dynamisch, EK_Termin, LetzteUpdate, Jahr, _ValidFrom) VALUES
    (70001, 1, 70001, 3.1000, 2.9000, 3.5000, '2026-11-02', 2027, '2026-11-02'),
    (70002, 1, 70002, 3.0000, 2.8000, 3.4000, '2026-11-02', 2028, '2026-11-03');
SELECT setval('tblstromfuturepreis_id_seq', 70100), setval('tblgasfuturepreis_id_seq', 70100);
INSERT INTO tblStrompreisVIK (StrompreisID, Aktiv, betrag, EK, EKMittel, Jahr, Monat, VIKIndex) VALUES
    (70001, true, 9.10, 8.70, 8.90, 2026, 10, 101.2), (70002, true, 9.30, 8.90, 9.00, 2026, 11, 102.4);
SELECT setval('tblstrompreisvik_strompreisid_seq', 70100);
INSERT INTO tblGasPreise (GasPreisID, Aktiv, Ek, Gebiet, Jahr, Monat, Sorte) VALUES (70001, true, 3.2000, 70001, 2026, 11, 70001);
SELECT setval('tblgaspreise_gaspreisid_seq', 70100);
INSERT INTO tblKautionPreis (KautionPreisID, ProduktID, ProfileID, Preis, GueltigAb, GueltigBis) VALUES
    (70001, 1, 1, 150.00, '2026-01-01', '2099-12-31'), (70002, 1, 2, 400.00, '2026-01-01', '2099-12-31'),
    (70003, 2, 1, 120.00, '2026-01-01', '2099-12-31');
SELECT setval('tblkautionpreis_kautionpreisid_seq', 70100);

-- Risk management (016 RisikoKonfigurationUebersichtForm, also the risk page of the price window; 015
-- RisikoPreis, RisikoKategorie; 002 VersicherungsbetragRundung, BonitaetProdukt). The views add the names the grids
-- show: Produkt, Kundentyp and Profil are the descriptions of enumProduct, enumKundentyp and enumRechnungsturnus,
-- the users' names come from tblUser.
CREATE TABLE tblRisikoPreis (RisikoPreisID serial PRIMARY KEY, ProduktID integer NOT NULL, KundenTypID integer NOT NULL,
    ProfilID integer NOT NULL, VerbrauchVon bigint NOT NULL, VerbrauchBis bigint NOT NULL, PreisNetto numeric(18,4) NOT NULL,
    GueltigVon timestamp NOT NULL, GueltigBis timestamp NOT NULL, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    AngelegtVon bigint NOT NULL DEFAULT 1, BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 1,
    Inaktiv boolean NOT NULL DEFAULT false);
CREATE FUNCTION risiko_produkt(integer) RETURNS text LANGUAGE sql IMMUTABLE AS
    $$SELECT CASE $1 WHEN 1 THEN 'Strom' WHEN 2 THEN 'Gas' ELSE $1::text END$$;
CREATE FUNCTION risiko_kundentyp(integer) RETURNS text LANGUAGE sql IMMUTABLE AS
    $$SELECT CASE $1 WHEN 1 THEN 'Gewerbekunde' WHEN 2 THEN 'Privatkunde' ELSE $1::text END$$;
CREATE VIEW vwRisikoPreis AS
SELECT p.*, risiko_produkt(p.ProduktID) AS Produkt, risiko_kundentyp(p.KundenTypID) AS Kundentyp,
       CASE p.ProfilID WHEN 1 THEN 'Monatsrechnung (RLM / SVK)' WHEN 2 THEN 'Jahresrechnung (SLP / TK)' ELSE p.ProfilID::text END AS Profil,
       concat_ws(' ', a.Vorname, a.Nachname) AS AngelegtBenutzer, concat_ws(' ', b.Vorname, b.Nachname) AS BearbeitetBenutzer
FROM tblRisikoPreis p LEFT JOIN tblUser a ON a.ID = p.AngelegtVon LEFT JOIN tblUser b ON b.ID = p.BearbeitetVon;

-- Credit-check products per service provider (REST RisikoKategorie_GetBonitaetProdukte) and the risk categories.
CREATE TABLE tblBonitaetProdukt (BonitaetProduktID integer PRIMARY KEY, Bezeichnung text NOT NULL, DienstleisterID integer NOT NULL);
CREATE TABLE tblRisikoKategorie (RisikoKategorieID serial PRIMARY KEY, KundenTypID integer NOT NULL, BonitaetProduktID integer NOT NULL,
    DienstleisterID integer, RisikoBetragVon numeric(18,2) NOT NULL, RisikoBetragBis numeric(18,2) NOT NULL, GueltigVon timestamp NOT NULL,
    GueltigBis timestamp NOT NULL, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 1,
    BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 1, Inaktiv boolean NOT NULL DEFAULT false);
-- Service providers (015 Dienstleister; REST Dienstleister_GetDienstleister): the credit agencies and credit insurers
-- of the risk categories and roundings, here IF NOT EXISTS.
CREATE TABLE IF NOT EXISTS tblDienstleister (DienstleisterID integer PRIMARY KEY);
ALTER TABLE tblDienstleister ADD COLUMN IF NOT EXISTS Name text, ADD COLUMN IF NOT EXISTS Beschreibung text,
    ADD COLUMN IF NOT EXISTS GueltigVon timestamp NOT NULL DEFAULT '2000-01-01', ADD COLUMN IF NOT EXISTS GueltigBis timestamp NOT NULL DEFAULT '2099-12-31';
INSERT INTO tblDienstleister (DienstleisterID, Name, Beschreibung) VALUES (70001, 'Auskunftei Muster', 'Bonitätsauskunft'),
    (70002, 'Kreditversicherung Muster', 'Kreditversicherung') ON CONFLICT DO NOTHING;
CREATE VIEW vwRisikoKategorie AS
SELECT k.*, risiko_kundentyp(k.KundenTypID) AS KundenTyp, b.Bezeichnung AS BonitaetProdukt, d.Name AS DienstleisterName,
       concat_ws(' ', a.Vorname, a.Nachname) AS AngelegtBenutzer, concat_ws(' ', u.Vorname, u.Nachname) AS BearbeitetBenutzer
FROM tblRisikoKategorie k LEFT JOIN tblBonitaetProdukt b ON b.BonitaetProduktID = k.BonitaetProduktID LEFT JOIN tblDienstleister d ON d.DienstleisterID = k.DienstleisterID
LEFT JOIN tblUser a ON a.ID = k.AngelegtVon LEFT JOIN tblUser u ON u.ID = k.BearbeitetVon;
-- Rounding of the insured amount per provider and risk range (REST VersicherungsbetragRundung_*).
CREATE TABLE tblVersicherungsbetragRundung (PrimaryKeyID serial PRIMARY KEY, RisikoBetragVon numeric(18,2) NOT NULL,
    RisikoBetragBis numeric(18,2) NOT NULL, DienstleisterID integer NOT NULL, RundungsBetrag bigint NOT NULL, GueltigVon timestamp NOT NULL,
    GueltigBis timestamp NOT NULL, Inaktiv boolean NOT NULL DEFAULT false, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    AngelegtVon bigint NOT NULL DEFAULT 1, BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 1);

INSERT INTO tblRisikoPreis (RisikoPreisID, ProduktID, KundenTypID, ProfilID, VerbrauchVon, VerbrauchBis, PreisNetto, GueltigVon, GueltigBis) VALUES
    (70001, 1, 1, 2, 0, 100000, 0.2500, '2026-01-01', '2099-12-31'),
    (70002, 1, 1, 2, 100000, 1000000, 0.1800, '2026-01-01', '2099-12-31'),
    (70003, 2, 2, 2, 0, 50000, 0.1200, '2026-01-01', '2099-12-31'),
    (70004, 1, 1, 2, 0, 100000, 0.3000, '2024-01-01', '2025-12-31');
SELECT setval('tblrisikopreis_risikopreisid_seq', 70100);
INSERT INTO tblBonitaetProdukt VALUES (70001, 'Bonitätsindex Firmen', 70001), (70002, 'Bonitätsindex Privat', 70001), (70003, 'Kreditversicherung Basis', 70002);
INSERT INTO tblRisikoKategorie (RisikoKategorieID, KundenTypID, BonitaetProduktID, DienstleisterID, RisikoBetragVon, RisikoBetragBis, GueltigVon, GueltigBis) VALUES
    (70001, 1, 70001, 70001, 0, 5000, '2026-01-01', '2099-12-31'),
    (70002, 1, 70001, 70001, 5000, 50000, '2026-01-01', '2099-12-31'),
    (70003, 2, 70002, 70001, 0, 2000, '2026-01-01', '2099-12-31');
SELECT setval('tblrisikokategorie_risikokategorieid_seq', 70100);
INSERT INTO tblVersicherungsbetragRundung (PrimaryKeyID, RisikoBetragVon, RisikoBetragBis, DienstleisterID, RundungsBetrag, GueltigVon, GueltigBis) VALUES
    (70001, 0, 10000, 70002, 500, '2026-01-01', '2099-12-31'), (70002, 10000, 100000, 70002, 1000, '2026-01-01', '2099-12-31');
SELECT setval('tblversicherungsbetragrundung_primarykeyid_seq', 70100);

-- Savings-analysis configuration. Texts (015 SpaText: the ID is the user's; PreisWorkflow.UpdateSpaText writes
-- the descriptions of texts 91 and 111, the IDs its code names) and their assignment (SpaTextSelect; the view adds
-- the text, its footnote mark and the names of product, profile, mode and kind).
CREATE TABLE tblSpaText (ID integer PRIMARY KEY, Kurzbeschreibung integer NOT NULL DEFAULT 0, Beschreibung varchar(4000),
    AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 1,
    BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 1);
CREATE TABLE tblSpaTextSelect (SpaTextSelectID serial PRIMARY KEY, IDSpaText integer NOT NULL, IDProfil integer NOT NULL,
    IDSpaModus integer NOT NULL, IDSpaTyp integer NOT NULL, IDProdukt integer NOT NULL);
CREATE VIEW vwSpaTextSelect AS
SELECT s.*, t.Beschreibung AS SpaText, t.Kurzbeschreibung AS SpaTextFussnotenKuerzel, risiko_produkt(s.IDProdukt) AS Produkt,
       CASE s.IDProfil WHEN 1 THEN 'Monatsrechnung (RLM / SVK)' WHEN 2 THEN 'Jahresrechnung (SLP / TK)' ELSE s.IDProfil::text END AS Profil,
       s.IDSpaModus::text AS SpaModus, s.IDSpaTyp::text AS SpaTyp
FROM tblSpaTextSelect s LEFT JOIN tblSpaText t ON t.ID = s.IDSpaText;
-- Gas levy types (the IDs of 015 lanneno.enums.Spa.GasUmlageTyp) and the amounts per profile and market area.
CREATE TABLE tblGasUmlageTyp (GasUmlageTypID integer PRIMARY KEY, Bezeichnung varchar(100) NOT NULL);
CREATE TABLE tblGasUmlage (GasUmlageID serial PRIMARY KEY, IDProfile integer NOT NULL, IDMarktgebiet integer NOT NULL,
    GasUmlageTypID integer NOT NULL REFERENCES tblGasUmlageTyp, Betrag numeric(18,4), GueltigVon timestamp NOT NULL, GueltigBis timestamp NOT NULL,
    Inaktiv boolean NOT NULL DEFAULT false, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 1,
    BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 1);
CREATE VIEW vwGasUmlage AS
SELECT u.*, CASE u.IDProfile WHEN 1 THEN 'Monatsrechnung (RLM / SVK)' WHEN 2 THEN 'Jahresrechnung (SLP / TK)' ELSE u.IDProfile::text END AS Profil,
       m.Beschreibung AS Marktgebiet
FROM tblGasUmlage u LEFT JOIN fWVMarktGebiet_UE m ON m.ID = u.IDMarktgebiet;
-- Tariff supplements and their prices.
CREATE TABLE tblTarifzusaetze (TarifzusatzID serial PRIMARY KEY, Beschreibung varchar(200) NOT NULL, Aktiv boolean NOT NULL DEFAULT true);
CREATE TABLE tblTarifzusatzPreis (TarifzusatzPreisID bigserial PRIMARY KEY, TarifzusatzID integer NOT NULL REFERENCES tblTarifzusaetze,
    Preis numeric(18,4) NOT NULL, FirstSaleZusatzTarif varchar(100), GueltigVon timestamp NOT NULL, GueltigBis timestamp NOT NULL,
    Inaktiv boolean NOT NULL DEFAULT false, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 1,
    BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 1);
CREATE VIEW vwTarifzusatzPreis AS
SELECT p.*, z.Beschreibung AS Tarifzusatz, concat_ws(' ', a.Vorname, a.Nachname) AS AngelegtBenutzer,
       concat_ws(' ', b.Vorname, b.Nachname) AS BearbeitetBenutzer
FROM tblTarifzusatzPreis p JOIN tblTarifzusaetze z ON z.TarifzusatzID = p.TarifzusatzID
LEFT JOIN tblUser a ON a.ID = p.AngelegtVon LEFT JOIN tblUser b ON b.ID = p.BearbeitetVon;
-- Handling fees and the standard fee per product and profile.
CREATE TABLE tblBearbeitungspauschale (BearbeitungspauschaleID serial PRIMARY KEY, Beschreibung varchar(200) NOT NULL,
    FSBeschreibung varchar(200), GueltigVon timestamp NOT NULL, GueltigBis timestamp NOT NULL, Inaktiv boolean NOT NULL DEFAULT false,
    AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, AngelegtVon bigint NOT NULL DEFAULT 1,
    BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 1);
CREATE TABLE tblBearbeitungspauschalenStandardwerte (BearbeitungspauschaleStandardwertID serial PRIMARY KEY, ProduktID integer NOT NULL,
    ProfilID integer NOT NULL, BearbeitungspauschaleID integer NOT NULL REFERENCES tblBearbeitungspauschale, GueltigVon timestamp NOT NULL,
    GueltigBis timestamp NOT NULL, Inaktiv boolean NOT NULL DEFAULT false, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    AngelegtVon bigint NOT NULL DEFAULT 1, BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 1);
CREATE VIEW vwBearbeitungspauschalenStandardwerte AS
SELECT s.*, risiko_produkt(s.ProduktID) AS Produkt,
       CASE s.ProfilID WHEN 1 THEN 'Monatsrechnung (RLM / SVK)' WHEN 2 THEN 'Jahresrechnung (SLP / TK)' ELSE s.ProfilID::text END AS Profil,
       b.Beschreibung AS Bearbeitungspauschale
FROM tblBearbeitungspauschalenStandardwerte s JOIN tblBearbeitungspauschale b ON b.BearbeitungspauschaleID = s.BearbeitungspauschaleID;

INSERT INTO tblSpaText (ID, Kurzbeschreibung, Beschreibung) VALUES
    (91, 1, '$state.nationalClubRabatt.bonus = 12;'), (111, 2, '$state.nationalClubRabatt.bonus = 10;'),
    (70001, 3, 'Ersparnis gegenüber dem Grundversorgungstarif'), (70002, 4, 'Preisgarantie für die Vertragslaufzeit');
INSERT INTO tblSpaTextSelect (SpaTextSelectID, IDSpaText, IDProfil, IDSpaModus, IDSpaTyp, IDProdukt) VALUES
    (70001, 70001, 2, 1, 1, 1), (70002, 70002, 2, 1, 1, 2);
SELECT setval('tblspatextselect_spatextselectid_seq', 70100);
INSERT INTO tblGasUmlageTyp VALUES (1, 'Regelenergieumlage'), (2, 'Beschaffungsumlage'), (3, 'Speicherumlage');
INSERT INTO tblGasUmlage (GasUmlageID, IDProfile, IDMarktgebiet, GasUmlageTypID, Betrag, GueltigVon, GueltigBis) VALUES
    (70001, 2, 70001, 1, 0.0570, '2026-01-01', '2026-12-31'), (70002, 2, 70002, 1, 0.0590, '2026-01-01', '2026-12-31'),
    (70003, 1, 70001, 3, 0.2990, '2026-01-01', '2026-12-31');
SELECT setval('tblgasumlage_gasumlageid_seq', 70100);
INSERT INTO tblTarifzusaetze (TarifzusatzID, Beschreibung) VALUES (70001, 'Ökostrom-Zertifikat'), (70002, 'Klimaneutrales Gas');
SELECT setval('tbltarifzusaetze_tarifzusatzid_seq', 70100);
INSERT INTO tblTarifzusatzPreis (TarifzusatzPreisID, TarifzusatzID, Preis, FirstSaleZusatzTarif, GueltigVon, GueltigBis) VALUES
    (70001, 70001, 0.5000, 'OEKO', '2026-01-01', '2099-12-31'), (70002, 70002, 0.3500, 'KLIMA', '2026-01-01', '2099-12-31');
SELECT setval('tbltarifzusatzpreis_tarifzusatzpreisid_seq', 70100);
INSERT INTO tblBearbeitungspauschale (BearbeitungspauschaleID, Beschreibung, FSBeschreibung, GueltigVon, GueltigBis) VALUES
    (70001, 'Bearbeitungspauschale Standard', 'Standard', '2026-01-01', '2099-12-31'),
    (70002, 'Bearbeitungspauschale Gewerbe', 'Gewerbe', '2026-01-01', '2099-12-31');
SELECT setval('tblbearbeitungspauschale_bearbeitungspauschaleid_seq', 70100);
INSERT INTO tblBearbeitungspauschalenStandardwerte (BearbeitungspauschaleStandardwertID, ProduktID, ProfilID, BearbeitungspauschaleID, GueltigVon, GueltigBis) VALUES
    (70001, 1, 2, 70001, '2026-01-01', '2099-12-31'), (70002, 2, 2, 70002, '2026-01-01', '2099-12-31');
SELECT setval(pg_get_serial_sequence('tblBearbeitungspauschalenStandardwerte', 'bearbeitungspauschalestandardwertid'), 70100);

-- Bank data (015 Bankdaten: a row of the Bundesbank's bank code file).
CREATE TABLE tblBankdaten (BankdatenID serial PRIMARY KEY, Bankleitzahl integer NOT NULL, Merkmal integer NOT NULL DEFAULT 1,
    Bezeichnung text, PLZ integer NOT NULL DEFAULT 0, Ort text, Kurzbezeichnung text, PAN integer, BIC text, PruefzifferBerechnungMethode text,
    Datensatznummer integer NOT NULL DEFAULT 0, Aenderungskennzeichen text, Bankleitzahlloeschung boolean NOT NULL DEFAULT false,
    NachfolgeBankleitzahl integer NOT NULL DEFAULT 0);
INSERT INTO tblBankdaten (BankdatenID, Bankleitzahl, Merkmal, Bezeichnung, PLZ, Ort, Kurzbezeichnung, PAN, BIC, PruefzifferBerechnungMethode, Datensatznummer, Aenderungskennzeichen) VALUES
    (70001, 37040044, 1, 'Commerzbank', 50447, 'Köln', 'Commerzbank Köln', 13091, 'COBADEFFXXX', '13', 70001, 'U'),
    (70002, 10010010, 1, 'Postbank Ndl der Deutsche Bank', 10559, 'Berlin', 'Postbank Ndl der DB Berlin', 24205, 'PBNKDEFFXXX', '24', 70002, 'U'),
    (70003, 29050101, 1, 'Sparkasse Bremen', 28195, 'Bremen', 'Sparkasse Bremen', 52911, 'SBREDE22XXX', '00', 70003, 'U');
SELECT setval('tblbankdaten_bankdatenid_seq', 70100);

-- Savings-analysis billing fees (015 SpaAnalyseAbrechnungsGeb), the third list of the handling-fee window.
CREATE TABLE tblSPA_AbrechnungsGeb (ID serial PRIMARY KEY, IDProdukt integer NOT NULL, IDProfil integer NOT NULL, Verbrauch_Bis integer NOT NULL,
    AbrechnungsGeb integer NOT NULL, BearbeitungspauschaleID integer NOT NULL REFERENCES tblBearbeitungspauschale, GueltigVon timestamp NOT NULL,
    GueltigBis timestamp NOT NULL, Inaktiv boolean NOT NULL DEFAULT false, AngelegtAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    AngelegtVon bigint NOT NULL DEFAULT 1, BearbeitetAm timestamp NOT NULL DEFAULT LOCALTIMESTAMP, BearbeitetVon bigint NOT NULL DEFAULT 1);
CREATE VIEW vwSPA_AbrechnungsGeb AS
SELECT g.*, risiko_produkt(g.IDProdukt) AS Produkt,
       CASE g.IDProfil WHEN 1 THEN 'Monatsrechnung (RLM / SVK)' WHEN 2 THEN 'Jahresrechnung (SLP / TK)' ELSE g.IDProfil::text END AS Profil,
       b.Beschreibung AS Bearbeitungspauschale
FROM tblSPA_AbrechnungsGeb g JOIN tblBearbeitungspauschale b ON b.BearbeitungspauschaleID = g.BearbeitungspauschaleID;
INSERT INTO tblSPA_AbrechnungsGeb (ID, IDProdukt, IDProfil, Verbrauch_Bis, AbrechnungsGeb, BearbeitungspauschaleID, GueltigVon, GueltigBis) VALUES
    (70001, 1, 2, 10000, 49, 70001, '2026-01-01', '2099-12-31'), (70002, 1, 2, 100000, 99, 70002, '2026-01-01', '2099-12-31');
SELECT setval('tblspa_abrechnungsgeb_id_seq', 70100);

-- MSB industry matrix (016 BranchenmatrixForm; 015 SMBranche written as tblSMBranche, read as SMBranche with the
-- industry's and the package type's names; IstVorhanden, which GetVorhandeneNachBranche filters on, is the row's
-- industry). The industries (Branche) and package types (SMPakettyp) are the customers' and smart meters' lists,
-- here IF NOT EXISTS.
CREATE TABLE IF NOT EXISTS Branche (ID bigint PRIMARY KEY);
ALTER TABLE Branche ADD COLUMN IF NOT EXISTS Beschreibung text, ADD COLUMN IF NOT EXISTS Mindestaufschlag_Plus numeric(18,4);
CREATE TABLE IF NOT EXISTS SMPakettyp (ID integer PRIMARY KEY);
-- SMPakettypRepository orders the package types by Bezeichnung, the entity reads Beschreibung.
ALTER TABLE SMPakettyp ADD COLUMN IF NOT EXISTS Beschreibung text, ADD COLUMN IF NOT EXISTS Bezeichnung text, ADD COLUMN IF NOT EXISTS Preis numeric(18,2),
    ADD COLUMN IF NOT EXISTS SortID integer;
CREATE TABLE tblSMBranche (SMBrancheID serial PRIMARY KEY, IDBranche integer, SMPaketID integer, Verbrauch_Von integer, Verbrauch_Bis integer);
CREATE VIEW SMBranche AS
SELECT s.*, b.Beschreibung AS Branchenbezeichnung, p.Beschreibung AS Paketbezeichnung, COALESCE(s.IDBranche, 0) AS IstVorhanden,
       b.Beschreibung AS Bezeichnung
FROM tblSMBranche s LEFT JOIN Branche b ON b.ID = s.IDBranche LEFT JOIN SMPakettyp p ON p.ID = s.SMPaketID;
INSERT INTO Branche (ID, Beschreibung) VALUES (70001, 'Bäckerei'), (70002, 'Metallverarbeitung'), (70003, 'Hotel und Gaststätte') ON CONFLICT DO NOTHING;
INSERT INTO SMPakettyp (ID, Beschreibung, Bezeichnung, Preis, SortID) VALUES (70001, 'Smart Meter Basis', 'Smart Meter Basis', 60.00, 1),
    (70002, 'Smart Meter Plus', 'Smart Meter Plus', 100.00, 2) ON CONFLICT DO NOTHING;
INSERT INTO tblSMBranche (SMBrancheID, IDBranche, SMPaketID, Verbrauch_Von, Verbrauch_Bis) VALUES
    (70001, 70001, 70001, 6000, 20000), (70002, 70002, 70002, 20000, 100000);
SELECT setval('tblsmbranche_smbrancheid_seq', 70100);
-- The consumption limits of the edit form (AdoConstants, read through KonfigurationService.GetValue).
INSERT INTO tblVariable (Name, Beschreibung) VALUES ('SMBranche_Verbrauch_Von_Min', 'Kleinster Verbrauch der Branchenmatrix'),
    ('SMBranche_Verbrauch_Bis_Max', 'Größter Verbrauch der Branchenmatrix');
INSERT INTO tblVariablenWert (VariableID, GueltigAb, GueltigBis, WertJson)
SELECT VariableID, '2020-01-01', '2099-12-31', CASE Name WHEN 'SMBranche_Verbrauch_Von_Min' THEN '{"Typ":2,"Wert":0}' ELSE '{"Typ":2,"Wert":1000000}' END
FROM tblVariable WHERE Name IN ('SMBranche_Verbrauch_Von_Min', 'SMBranche_Verbrauch_Bis_Max');
-- The banks as 015 BankdatenRepository reads them (the IBAN calculator's bank code check), the main office first.
CREATE VIEW Banken AS SELECT * FROM tblBankdaten ORDER BY Bankleitzahl, Merkmal, BankdatenID;
