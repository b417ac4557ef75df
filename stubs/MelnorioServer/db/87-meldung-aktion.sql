-- The notice editor (016 MeldungEditForm, from MeldungÜbersichtForm) and the campaign editor
-- (016 AktionsverwaltungEdit, from AktionsverwaltungÜbersicht). Their tables stand already: tblMeldung in 01-schema.sql
-- (seeded per notice type in 10-session.sql), tblAktion, tblAktionTyp, XLS_Aktion and XLS_AktionTyp_() in
-- 60-benutzer.sql. These rows are the ones the editors' tests and runs change.
INSERT INTO tblMeldung (MeldungID, Titel, Beschreibung) VALUES
    (87001, 'Wartungsfenster', 'Am Samstag ist der Server von 8 bis 10 Uhr nicht erreichbar.'),
    (87002, 'Neue Preisblätter', 'Die Preisblätter für 2027 liegen vor.');
INSERT INTO tblAktion (ID, Beschreibung, Aktiv, QualifizerungMonate, Typ) VALUES
    (87001, 'Herbstaktion Gas', true, 3, 1),
    (87002, 'Sperrliste Post', false, NULL, 2);
