-- Administration catalogues, second half (issue 27: jobs J35–J38, J40, J42, J62–J65). Seed rows use the IDs
-- 85000–89999.

-- System variables (015 Variable, VariablenWert over tblVariable/tblVariablenWert of 01-schema): the overview reads
-- ActiveVariablen, the repository Variablen (key as ID, name as VariableName) and VariablenWert.
CREATE VIEW ActiveVariablen AS SELECT * FROM tblVariable;
CREATE VIEW Variablen AS SELECT VariableID AS ID, Name AS VariableName, * FROM tblVariable;
CREATE VIEW VariablenWert AS SELECT * FROM tblVariablenWert;
-- The edit form reads the lengths of the name and the description from the columns of Variable.
CREATE VIEW Variable AS SELECT * FROM tblVariable;
COMMENT ON COLUMN Variable.Name IS 'Name';
COMMENT ON COLUMN Variable.Beschreibung IS 'Beschreibung';
-- A value with its JSON as Wert (the value dialog takes the length of a text value from it).
CREATE VIEW V_VariablenWertViews AS SELECT VariablenWertID, VariableID, GueltigAb, GueltigBis, WertJson AS Wert FROM tblVariablenWert;
COMMENT ON COLUMN V_VariablenWertViews.Wert IS 'Wert';
INSERT INTO tblVariable (VariableID, Name, Beschreibung, Inaktiv) VALUES (85001, 'Mahngebuehr', 'Gebühr je Mahnung in Euro', false),
    (85002, 'Zahlungsziel', 'Tage bis zur Fälligkeit einer Rechnung', false), (85003, 'AlterBonus', 'Bonus aus der Aktion 2019', true);
INSERT INTO tblVariablenWert (VariableID, GueltigAb, GueltigBis, WertJson) VALUES (85001, '2020-01-01', '2024-12-31', '{"Typ":3,"Wert":"5.00"}'),
    (85001, '2025-01-01', '2099-12-31', '{"Typ":3,"Wert":"7.50"}'), (85002, '2020-01-01', '2099-12-31', '{"Typ":4,"Wert":"14"}'),
    (85003, '2019-01-01', '2019-12-31', '{"Typ":4,"Wert":"50"}');
SELECT setval(pg_get_serial_sequence('tblVariable', 'variableid'), 85010);
