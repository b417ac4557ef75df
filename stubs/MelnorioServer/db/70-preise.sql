-- Prices, savings-analysis configuration, risk management, MSB industry matrix and bank data (issue 25: J53, J57–J59,
-- J61): the tables, views and seed rows (IDs 70000–79999) the windows of frmMain's price menus read and write.

-- User groups and each account's group, as w26 (admin catalogues) writes them, here IF NOT EXISTS (w26's columns;
-- 015 UserGroupsEntity.VP and Aktiv are bool): every grid reads the signed-in user's group for its layout (014 LannenoRadGridViewLayoutManager).
CREATE TABLE IF NOT EXISTS tblUserGroups (ID bigint PRIMARY KEY, Beschreibung text, GruppenName text, Aktiv boolean NOT NULL DEFAULT true,
    VP boolean NOT NULL DEFAULT false, AppDomain integer NOT NULL DEFAULT 1300, IsFunctionGroup boolean NOT NULL DEFAULT false,
    DateStamp timestamp DEFAULT LOCALTIMESTAMP, Hierarchiebezeichnung text);
CREATE OR REPLACE VIEW UserGroups AS SELECT * FROM tblUserGroups;
CREATE TABLE IF NOT EXISTS Accounts (UserID bigint PRIMARY KEY);
ALTER TABLE Accounts ADD COLUMN IF NOT EXISTS UserGruppe bigint;
INSERT INTO tblUserGroups (ID, Beschreibung, GruppenName, Aktiv, VP, AppDomain) VALUES
    (1, 'Vertrieb', 'Vertrieb', true, false, 1300), (2, 'Administration', 'Administration', true, false, 1300) ON CONFLICT (ID) DO NOTHING;
INSERT INTO Accounts (UserID, UserGruppe) VALUES (1, 2), (7, 1) ON CONFLICT (UserID) DO NOTHING;

-- J58 energy prices (016 EnergiepreiseÜbersichtForm; 015 StromFuturePreis, GasFuturePreis, StrompreisVIK, GasPreis,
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
