-- Electricity and gas delivery points (issue 19: frmStromAS, frmGasAS and their dialogs): the tables, views and
-- seed rows their SQL, typed DataSets and the REST StromAS*/GasAS* routes read. Seed IDs 20000–29999.
-- Tables other groups use too are written CREATE TABLE IF NOT EXISTS with ADD COLUMN IF NOT EXISTS.

-- A customer to open the editors from (Firmen belongs to the customer group; only the columns used here).
INSERT INTO Firmen (ID, Firma, Telefon, LaenderkennzeichenID) VALUES (20001, 'Bäckerei Sonnenkorn GmbH', '42120001', 1),
    (20002, 'Gärtnerei Grünfeld KG', '42120002', 1);

-- Links the customer and delivery-point windows read by name (the lead keeps the links; added only where missing).
INSERT INTO tblVariable (Name, Beschreibung)
SELECT n, 'Adresse des Dienstes (Stand-in)' FROM (VALUES ('Services.CompanyApi.BasePath'), ('Services.FirstSaleApi.BasePath'),
    ('Services.KontaktApi.BasePath')) v(n)
WHERE NOT EXISTS (SELECT 1 FROM tblVariable WHERE Name = v.n);
INSERT INTO tblVariablenWert (VariableID, GueltigAb, GueltigBis, WertJson)
SELECT VariableID, '2020-01-01', '2099-12-31', '{"Typ":1,"Wert":"http://127.0.0.1:5080/"}' FROM tblVariable v
WHERE Name IN ('Services.CompanyApi.BasePath', 'Services.FirstSaleApi.BasePath', 'Services.KontaktApi.BasePath')
  AND NOT EXISTS (SELECT 1 FROM tblVariablenWert w WHERE w.VariableID = v.VariableID);

-- User columns the editors read (VertragsstrafenZuordnungWorkflow: when the user accepted the penalty agreement).
ALTER TABLE tblUser ADD COLUMN IF NOT EXISTS Vereinbarung_Timestamp timestamp;

-- Data-protection penalty agreements of a customer (015 DatenschutzVertragsstrafeRepository; read by
-- VertragsstrafenZuordnungWorkflow when an editor opens).
CREATE TABLE IF NOT EXISTS DSGVO_Datenschutz_Vertragsstrafe (DSGVO_Datenschutz_Vertragsstrafe_ID serial PRIMARY KEY);
ALTER TABLE DSGVO_Datenschutz_Vertragsstrafe ADD COLUMN IF NOT EXISTS Firma_ID bigint,
    ADD COLUMN IF NOT EXISTS VertragsstrafeName text, ADD COLUMN IF NOT EXISTS Vertragsstrafe_Stichtag_Jahr integer,
    ADD COLUMN IF NOT EXISTS Vertragsstrafe_Stichtag_Monat integer, ADD COLUMN IF NOT EXISTS Vertragsstrafe_Stichtag_Tag integer;
