-- The person directory frmExtTeilnehmer searches (EKP.dbo.su_person, read as su_person): a view over tblUser, so a
-- chosen person's user ID (UserID, a name chosen here) finds the user; an inactive user is locked (ist_gespert 1).
CREATE OR REPLACE VIEW su_person AS
SELECT u.UserID, u.Vorname, u.Nachname, CASE WHEN u.Aktiv = 0 THEN 1 ELSE 0 END AS ist_gespert FROM tblUser u;

-- The countries frmLKZ lists (tbCountry, by tbLanguage_ID, which the window compares with the user's ID) and the
-- countries it stores per user (tbLKZ, keyed by the user's ID). Country IDs stay below 1000, as the list pads them
-- to three characters.
CREATE TABLE IF NOT EXISTS tbCountry (Country_ID integer PRIMARY KEY, Country_Code text NOT NULL, Country_Land text NOT NULL,
    tbLanguage_ID integer NOT NULL);
CREATE TABLE IF NOT EXISTS tbLKZ (tbLKZ_ID bigint NOT NULL, Country_Land text NOT NULL);
INSERT INTO tbCountry VALUES (1, 'DE', 'Deutschland', 1), (2, 'AT', 'Österreich', 1), (3, 'CH', 'Schweiz', 1)
ON CONFLICT DO NOTHING;
