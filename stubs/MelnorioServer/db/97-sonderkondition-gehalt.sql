-- Salary levels as 015 GehaltRepository reads them (gehaltsstufe with beschreibung, gueltig_von, gueltig_bis and
-- gehaltsstufe_id): a view over tblGehaltsStufenDaten (65-kooperation.sql), each level its own gehaltsstufe_id.
CREATE OR REPLACE VIEW gehaltsstufe AS
    SELECT g.*, g.ID AS gehaltsstufe_id, g.GueltigVon AS gueltig_von, g.GueltigBis AS gueltig_bis FROM tblGehaltsStufenDaten g;
