-- A running electricity commission campaign last changed before today (015 ProvisionsAktionRepository's current
-- campaigns, 30-strom-gas.sql's tblProvisionsAktion). Seed IDs 93000–93999.
INSERT INTO tblProvisionsAktion (ProvisionsAktionID, Name, ProduktID, GueltigVon, GueltigBis, last_modified)
VALUES (93001, 'Sommeraktion Strom', 1, '2026-06-01', '2099-12-31', '2026-06-01');
