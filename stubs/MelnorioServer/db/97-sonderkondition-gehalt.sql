-- The supply points of a customer with and without special conditions (015 SonderkonditionKundeRepository,
-- SonderkonditionKundeASZuordnungRepository): the validator lists of delivery points (every stand-in point of type KD,
-- its status the delivery point's) and of supply addresses (none here), and the links of a special condition to a
-- delivery point (entity SonderkonditionKundeASZuordnung: written as tblSonderkonditionKundeASZuordnung with ASID, the
-- repositories' SQL reads SonderkonditionKundeASZuordnung with AbnahmestellenID, a mirror of ASID). Customer 4711's
-- condition 10002 holds its point 10501.
CREATE OR REPLACE VIEW AbnahmestelleValidatorListe_v AS
    SELECT a.IDAbnahmestelle, a.IDFirma, 'KD'::text AS ASTypID, a.IDAsstatus AS Status FROM Abnahmestelle a WHERE a.IDFirma IS NOT NULL;
CREATE OR REPLACE VIEW AbnahmeadresseValidatorListe_v AS
    SELECT NULL::bigint AS IDAbnahmeadresse, NULL::bigint AS AbnahmestelleID WHERE false;
CREATE TABLE IF NOT EXISTS tblSonderkonditionKundeASZuordnung (SonderkonditionKundeASZuordnungID serial PRIMARY KEY,
    SonderkonditionKundeID integer NOT NULL, ASID bigint NOT NULL,
    AbnahmestellenID bigint GENERATED ALWAYS AS (ASID) STORED);
CREATE OR REPLACE VIEW SonderkonditionKundeASZuordnung AS SELECT * FROM tblSonderkonditionKundeASZuordnung;
INSERT INTO tblSonderkonditionKundeASZuordnung (SonderkonditionKundeASZuordnungID, SonderkonditionKundeID, ASID)
VALUES (10001, 10002, 10501) ON CONFLICT DO NOTHING;
SELECT setval(pg_get_serial_sequence('tblsonderkonditionkundeaszuordnung', 'sonderkonditionkundeaszuordnungid'), 10100);

-- Salary levels as 015 GehaltRepository reads them (gehaltsstufe with beschreibung, gueltig_von, gueltig_bis and
-- gehaltsstufe_id): a view over tblGehaltsStufenDaten (65-kooperation.sql), each level its own gehaltsstufe_id.
CREATE OR REPLACE VIEW gehaltsstufe AS
    SELECT g.*, g.ID AS gehaltsstufe_id, g.GueltigVon AS gueltig_von, g.GueltigBis AS gueltig_bis FROM tblGehaltsStufenDaten g;
