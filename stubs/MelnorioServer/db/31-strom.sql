-- The electricity delivery-point editor's jobs (frmStromAS's buttons, menu entries and checks, and its
-- price sheet). Seed IDs 33000–33999; the tables the editor shares with the gas editor stand in 30-strom-gas.sql.

-- A customer the customer search lists (KUNDENKARTE over Firmen), with two electricity points.
INSERT INTO Firmen (ID, Firma, Telefon, LaenderkennzeichenID, Mitgliedsnr, IDStatus, Strasse, Hausnr, PLZ, Ort, LKZ, Email, VPID,
    IDMandant, WIEDERVORDATUM, LETZTERANRUF, Erstelldatum, IDKundenTyp, KundenkategorieID, LfdNr, IDNiederlassung, MitgliedstypID,
    IDMitgliederkategorie, IDGasMitgliederkategorie, Name, IDAnrede, IDFunktion, IDVersandart, IDOptin, IDSpaModus, IDSpaTyp,
    IDGasSpaModus, Prioritaet, Telefax, FaxVorwahl) VALUES
    (33001, 'Elektro Funke GmbH', '4213301', 1, 33001, 1, 'Voltastraße', '7', '28199', 'Bremen', 'DE', 'funke@example.org', 'VP100',
     1, '2026-12-11', '2026-12-01', '2024-03-01', 1, 1, 1, 20001, 1, 301, 302, 'Elektro Funke GmbH', 3, 1, 1, 1, 1, 1, 1, 1, '4213309', 1)
ON CONFLICT DO NOTHING;

INSERT INTO Abnahmestelle (IDAbnahmestelle, IDFirma, ASTyp, IDAsstatus, Stromstatus, Bemerkung, MarktId) VALUES
    (33101, 33001, 'S', 2, 1, 'Werkstatt', '50410033101'), (33102, 33001, 'S', 1, 1, 'Lager Hafen', '50410033102')
ON CONFLICT DO NOTHING;
INSERT INTO AbnahmestelleStrom (IDAbnahmestelle, RLM, Anlagennummer, LastYearServed, Daten) VALUES
    (33101, false, 'DE0001234500000000000000000033101', 2025, '{"Name":"Elektro Funke GmbH","Strasse":"Voltastraße","Hausnr":"7","PLZ":"28199","Ort":"Bremen","JahresverbrauchInKwh":36000,"StromKostenJahr":9720,"Beschreibung":"Werkstatt"}'),
    (33102, false, 'DE0001234500000000000000000033102', 2025, '{"Name":"Elektro Funke GmbH","Strasse":"Hafenkante","Hausnr":"21","PLZ":"28217","Ort":"Bremen","JahresverbrauchInKwh":12000,"Beschreibung":"Lager"}')
ON CONFLICT DO NOTHING;

-- The price sheets of FirstSale (015 PreisblätterRepository over lanneno.EREF_*, read through GetOraDataSetAsByteArray):
-- a sheet (EREF_REFERENCE_MODEL) names its process, status and the billing variation it belongs to; the billing variation
-- (ABNAHMESTELLE_ABRECHNUNGSVARIATION) names the delivery point (ID). Its subqueries name EREF_REFERENCE and
-- EREF_KEY_TABLE_ENTRY without a schema, the billing database's own schema: views in the default schema stand for them.
CREATE TABLE IF NOT EXISTS lanneno.EREF_PROCESS_NAME_MODEL (ID bigint PRIMARY KEY, ENTITY text);
CREATE TABLE IF NOT EXISTS lanneno.TC_STATUS_ENTRY (ID bigint PRIMARY KEY, NAME text);
CREATE TABLE IF NOT EXISTS lanneno.ABNAHMESTELLE_ABRECHNUNGSVARIATION (ID bigint, ABRECHNUNGSVARIATION_REF_ENT_ID bigint,
    PRIMARY KEY (ID, ABRECHNUNGSVARIATION_REF_ENT_ID));
CREATE TABLE IF NOT EXISTS lanneno.EREF_REFERENCE_MODEL (ID bigint PRIMARY KEY, PROCESS_NAME_ID bigint, STATUS_ENTRY_ID bigint,
    REF_BD_ENTITY_ID bigint, AID text, PB_ZUORDNUNG_VON timestamp, PB_ZUORDNUNG_BIS timestamp, PREISBLATT_GRUPPE text,
    PREISBLATT_NAME text, PREISGKLASSEID numeric, STATUS text, TARIF text, VERTRAGSBEGINN timestamp, VERTRAGSENDE timestamp,
    VERTRAGSVERSION text);
CREATE TABLE IF NOT EXISTS lanneno.EREF_KEY_TABLE_ENTRY (ID bigint PRIMARY KEY, NAME text);
CREATE TABLE IF NOT EXISTS lanneno.EREF_REFERENCE (ID bigserial PRIMARY KEY, ENTITY_ID bigint, REF_BD_ENTITY_ID bigint,
    VALID_FROM timestamp, VALID_TO timestamp);
CREATE OR REPLACE VIEW EREF_KEY_TABLE_ENTRY AS SELECT * FROM lanneno.EREF_KEY_TABLE_ENTRY;
CREATE OR REPLACE VIEW EREF_REFERENCE AS SELECT * FROM lanneno.EREF_REFERENCE;

INSERT INTO lanneno.EREF_PROCESS_NAME_MODEL VALUES (33001, 'Angebot') ON CONFLICT DO NOTHING;
INSERT INTO lanneno.TC_STATUS_ENTRY VALUES (33001, 'Aktiv'), (33002, 'Inaktiv') ON CONFLICT DO NOTHING;
INSERT INTO lanneno.ABNAHMESTELLE_ABRECHNUNGSVARIATION VALUES (33101, 33501), (33102, 33502) ON CONFLICT DO NOTHING;
-- Point 33101 has two active sheets and an inactive old one; point 33102 only an inactive one.
INSERT INTO lanneno.EREF_REFERENCE_MODEL VALUES
    (33601, 33001, 33001, 33501, 'A-33601', '2026-01-01', '2027-12-31', 'Gewerbe', 'PB Gewerbe 2026', 1, 'Aktiv', 'Strom Gewerbe', '2026-01-01', '2027-12-31', '1'),
    (33602, 33001, 33001, 33501, 'A-33602', '2026-01-01', '2027-12-31', 'Gewerbe', 'PB Nacht 2026', 1, 'Aktiv', 'Strom Nacht', '2026-01-01', '2027-12-31', '1'),
    (33603, 33001, 33002, 33501, 'A-33603', '2024-01-01', '2025-12-31', 'Gewerbe', 'PB Gewerbe 2024', 1, 'Inaktiv', 'Strom Gewerbe', '2024-01-01', '2025-12-31', '1'),
    (33604, 33001, 33002, 33502, 'A-33604', '2024-01-01', '2025-12-31', 'Gewerbe', 'PB Lager 2024', 1, 'Inaktiv', 'Strom Gewerbe', '2024-01-01', '2025-12-31', '1')
ON CONFLICT DO NOTHING;

-- The controls written for frmStromAS's given handlers, shown as the editor's other elements are
-- (30-strom-gas.sql; the data-protection workflow first hides every control).
INSERT INTO DSGVO_Formularelement (Formular_ID, ElementName, ParentName, Content_ID)
SELECT 20001, n, 'flowLayoutPanelAS', 0 FROM unnest(ARRAY['btnAdressdaten', 'btnBearbeiten', 'btnGehezuPreis', 'btnKontakt',
    'btnNBFinden', 'btnPlz', 'btnSchliessen', 'cmdAufwandsentschaedigungÄndern', 'cmdAusrechnen', 'cmdEmail', 'cmdErmitteln',
    'cmdFaxUebernehmen', 'cmdFirma', 'cmdSMMessungen', 'cmdSemail', 'cmdVerbrauch', 'cmdbStammdatenanfordern', 'grpStammAdresse',
    'txtUebermittlungsformReklamation', 'txtUebermittlungsformBilliga', 'txtUebermittlungsformEnergiewirtschaft',
    'ZusatzThreeState']) AS n
WHERE NOT EXISTS (SELECT 1 FROM DSGVO_Formularelement e WHERE e.Formular_ID = 20001 AND e.ElementName = n);

-- Photovoltaic systems (015 PVAnlageInfo: tblPV_Anlage_Info, one per record RefID/Reftype; SOAP Get/SavePhotovoltaikAnlage in
-- StromRoutes.cs): the entity's other fields stand in Daten. Point 33101 (Reftype 2, electricity) has one.
CREATE TABLE IF NOT EXISTS tblPV_Anlage_Info (ID serial PRIMARY KEY, RefID bigint NOT NULL, Reftype integer NOT NULL,
    Daten jsonb NOT NULL DEFAULT '{}', IDUser bigint, GeaendertAm timestamp, UNIQUE (RefID, Reftype));
INSERT INTO tblPV_Anlage_Info (RefID, Reftype, Daten) VALUES (33101, 2, '{"EMS":1,"EMS_bez":"Hausspeicher","Weitere_Erz":0}')
ON CONFLICT DO NOTHING;
