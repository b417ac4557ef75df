-- Release notes overview (014 ReleaseNotesUebersichtForm, ReleaseNotesEditForm,
-- ReleaseNotesVeroeffentlichungForm) over the release tables of 01-schema.sql: the procedures the repositories call and
-- the delete through the release_notes view. Statuses are 015 ReleaseNoteStatus (1 Erstellt, 2 Zu Veröffentlichen,
-- 3 Veröffentlicht), the software 015 ReleaseSoftware (1 Verwaltung, 2 Admintool).
COMMENT ON COLUMN tblReleaseNotes.TicketRef IS 'TicketRef';
COMMENT ON COLUMN tblReleaseNotes.Titel IS 'Titel';
COMMENT ON COLUMN tblReleaseNotes.Beschreibung IS 'Beschreibung';

-- The notes of one software with their status, release and the names of who created, changed and approved them.
CREATE FUNCTION p_release_notes_list(p_software integer) RETURNS TABLE (IDReleaseNote integer, TicketRef varchar, Titel varchar,
    Beschreibung varchar, Hotfix boolean, Oeffentlich boolean, ErstelltAm timestamp, ErstelltIdUser bigint, ErstelltVon text,
    GeaendertAm timestamp, GeaendertUser bigint, GeaendertVon text, FreigegebenAm timestamp, FreigegebenUser bigint,
    FreigegebenVon text, ReleaseNoteStatusID integer, Status text, SoftwareName text, SoftwareVersion text)
LANGUAGE sql STABLE AS $$
    SELECT n.IDReleaseNote, n.TicketRef, n.Titel, n.Beschreibung, COALESCE(n.Hotfix, false), n.Oeffentlich,
        n.ErstelltAm, n.ErstelltIdUser, e.Vorname || ' ' || e.Nachname, n.GeaendertAm, n.GeaendertUser, g.Vorname || ' ' || g.Nachname,
        n.FreigegebenAm, n.FreigegebenUser, f.Vorname || ' ' || f.Nachname, z.ReleaseNoteStatusID,
        CASE z.ReleaseNoteStatusID WHEN 1 THEN 'Erstellt' WHEN 2 THEN 'Zu Veröffentlichen' WHEN 3 THEN 'Veröffentlicht' END,
        CASE z.ReleaseSoftwareID WHEN 1 THEN 'Verwaltung' WHEN 2 THEN 'Admintool' END, r.Version
    FROM tblReleaseNotes n JOIN tblReleaseNoteZuordnung z ON z.ReleaseNoteID = n.IDReleaseNote AND z.ReleaseSoftwareID = p_software
    LEFT JOIN tblRelease r ON r.IdRelease = z.ReleaseID LEFT JOIN tblUser e ON e.ID = n.ErstelltIdUser
    LEFT JOIN tblUser g ON g.ID = n.GeaendertUser LEFT JOIN tblUser f ON f.ID = n.FreigegebenUser
    WHERE n.GeloeschtDurch IS NULL ORDER BY n.IDReleaseNote DESC
$$;

-- The current release of a software: its highest version (the publishing dialog refuses a version not above it).
CREATE FUNCTION p_get_release_aktuell(p_software integer) RETURNS SETOF tblRelease LANGUAGE sql STABLE AS $$
    SELECT * FROM tblRelease WHERE IdReleaseSoftware = p_software AND GeloeschtDurch IS NULL
    ORDER BY string_to_array(Version, '.')::integer[] DESC LIMIT 1
$$;

-- Publishing a release: the notes of the software waiting for publication (with hotfix only the hotfix notes) get the
-- release and the status Veröffentlicht, and the release counts as published.
CREATE FUNCTION p_release_notes_release(p_release bigint, p_zuVeroeffentlichen integer, p_erstellt integer, p_software integer, p_hotfix integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE tblReleaseNoteZuordnung z SET ReleaseID = p_release, ReleaseNoteStatusID = 3
    FROM tblReleaseNotes n WHERE n.IDReleaseNote = z.ReleaseNoteID AND z.ReleaseSoftwareID = p_software
        AND z.ReleaseNoteStatusID = p_zuVeroeffentlichen AND (p_hotfix = 0 OR COALESCE(n.Hotfix, false));
    UPDATE tblRelease SET Released = 3 WHERE IdRelease = p_release;
$$;

-- Hotfix notes still in status Erstellt are approved by the publishing user and planned for publication.
CREATE FUNCTION p_release_notes_hotfix_to_planned(p_freigegebenUser bigint, p_geaendertUser bigint, p_erstellt integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE tblReleaseNotes n SET FreigegebenUser = p_freigegebenUser, FreigegebenAm = LOCALTIMESTAMP, GeaendertUser = p_geaendertUser,
        GeaendertAm = LOCALTIMESTAMP
    FROM tblReleaseNoteZuordnung z WHERE z.ReleaseNoteID = n.IDReleaseNote AND z.ReleaseNoteStatusID = p_erstellt AND n.Hotfix;
    UPDATE tblReleaseNoteZuordnung z SET ReleaseNoteStatusID = 2 FROM tblReleaseNotes n
    WHERE z.ReleaseNoteID = n.IDReleaseNote AND z.ReleaseNoteStatusID = p_erstellt AND n.Hotfix;
$$;

-- A note deleted through the view leaves its table (the given delete removes its assignments first; the view still holds
-- the unassigned note).
CREATE RULE release_notes_delete AS ON DELETE TO release_notes DO INSTEAD DELETE FROM tblReleaseNotes WHERE IDReleaseNote = OLD.IDReleaseNote;

-- A note approved and waiting for publication, and one just written.
INSERT INTO tblReleaseNotes (IDReleaseNote, TicketRef, Titel, Beschreibung, ErstelltAm, ErstelltIdUser, Oeffentlich, FreigegebenAm, FreigegebenUser) VALUES
    (5, 'T-130', 'Export der Abnahmestellen', 'Die Abnahmestellenliste exportiert nach Excel.', '2026-12-01', 7, true, '2026-12-02', 1),
    (6, 'T-131', 'Neue Feiertage', 'Der Feiertagskalender kennt die Feiertage 2027.', '2026-12-03', 7, true, NULL, NULL);
INSERT INTO tblReleaseNoteZuordnung (ReleaseNoteID, ReleaseID, ReleaseNoteStatusID, ReleaseSoftwareID) VALUES (5, NULL, 2, 1), (6, NULL, 1, 1);
