-- Seed rows: a user with password "Sommer2024!" (mmuster, Windows user too) and one allowed to
-- sign in as another user (admin, password "Admin2024!"); an inactive account (alt).
INSERT INTO tblUser (ID, UserID, PasswordHash, Aktiv, INTRANET_USER, roleid, passworddate, live, mandantid, Vorname, Nachname, email, employeeno)
VALUES (7, 'mmuster', crypt('Sommer2024!', gen_salt('bf')), 1, 1, 1, 90, 1, 1, 'Max', 'Muster', 'm.muster@example.org', 'E007'),
       (1, 'admin', crypt('Admin2024!', gen_salt('bf')), 1, 0, 1, 90, 1, 1, 'Ada', 'Admin', 'admin@example.org', 'E001'),
       (9, 'alt', crypt('Alt2020!', gen_salt('bf')), 0, 1, 1, 90, 0, 1, 'Otto', 'Alt', NULL, 'E009');

INSERT INTO Role VALUES (1, 'Vertrieb'), (2, 'Administrator');
INSERT INTO RoleGruppe VALUES (10, 1), (20, 1), (20, 2);
INSERT INTO UserRoleGruppe VALUES (7, 10), (1, 20);

INSERT INTO tbl_Rollen VALUES (110, 'Anmeldung als anderer Benutzer');
INSERT INTO tbl_UserRollen VALUES (1, 110);

INSERT INTO tblVariable (Name, Beschreibung) VALUES ('MaxDocFileNameLength', 'Höchste Länge eines Dokument-Dateinamens');
INSERT INTO tblVariablenWert (VariableID, GueltigAb, GueltigBis, WertJson)
SELECT VariableID, '2020-01-01', '2099-12-31', '{"Typ":1,"Wert":"120"}' FROM tblVariable WHERE Name = 'MaxDocFileNameLength';

INSERT INTO tblLaenderkennzeichen VALUES (1, 'Deutschland', '49', 'D', 'DE', 11, true), (2, 'Österreich', '43', 'A', 'AT', 11, true);
INSERT INTO Firmen VALUES (4711, 'Stadtwerke Muster GmbH', '421123456', '421123457', NULL, 1),
                          (4712, 'Wiener Muster AG', '421123456', NULL, NULL, 2);
INSERT INTO tblOpenEntity VALUES ('6f1c2a52-8d3e-4b7a-9c11-2f0e5d4b8a01', 'Firmen', 4711);

INSERT INTO tblSonderkonditionen VALUES (301, 'Handwerkskammer Muster', 'Handwerkskammer Muster', NULL), (302, 'Gasverbund Muster', 'Gasverbund Muster', NULL);
INSERT INTO tblUserMitgliederkategorie (ad_user_id, SonderkonditionenID) VALUES (7, 301);
INSERT INTO tblGasUserMitgliederkategorie (ad_user_id, SonderkonditionenID) VALUES (7, 302);
