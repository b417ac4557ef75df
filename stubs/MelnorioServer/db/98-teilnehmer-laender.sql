-- The person directory frmExtTeilnehmer searches (EKP.dbo.su_person, read as su_person): a view over tblUser, so a
-- chosen person's user ID (UserID, a name chosen here) finds the user; an inactive user is locked (ist_gespert 1).
CREATE OR REPLACE VIEW su_person AS
SELECT u.UserID, u.Vorname, u.Nachname, CASE WHEN u.Aktiv = 0 THEN 1 ELSE 0 END AS ist_gespert FROM tblUser u;
