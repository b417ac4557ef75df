-- The process state editor (016 ProzessStatusEditForm) reads the lengths of the name and the description, as the
-- process editor does (85-kataloge.sql).
COMMENT ON COLUMN tblProzessStatus.Bezeichnung IS 'Bezeichnung';
COMMENT ON COLUMN tblProzessStatus.Beschreibung IS 'Beschreibung';
