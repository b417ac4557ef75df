-- Seed rows: a user with password "Sommer2024!" (mmuster, Windows user too) and one allowed to
-- sign in as another user (admin, password "Admin2024!"); an inactive account (alt).
INSERT INTO tblUser (ID, UserID, PasswordHash, Aktiv, INTRANET_USER, roleid, passworddate, live, mandantid, Vorname, Nachname, email, employeeno)
VALUES (7, 'mmuster', crypt('Sommer2024!', gen_salt('bf')), 1, 1, 1, 90, 1, 1, 'Max', 'Muster', 'm.muster@example.org', 'E007'),
       (1, 'admin', crypt('Admin2024!', gen_salt('bf')), 1, 0, 1, 90, 1, 1, 'Ada', 'Admin', 'admin@example.org', 'E001'),
       (9, 'alt', crypt('Alt2020!', gen_salt('bf')), 0, 1, 1, 90, 0, 1, 'Otto', 'Alt', NULL, 'E009');

INSERT INTO Role VALUES (1, 'Vertrieb'), (2, 'Administrator');
INSERT INTO RoleGruppe VALUES (10, 1), (20, 1), (20, 2);
INSERT INTO UserRoleGruppe VALUES (7, 10), (1, 20);

INSERT INTO tbl_Rollen VALUES (110, 'Anmeldung als anderer Benutzer'), (296, 'Geschäftspartner anzeigen'), (307, 'Kundensuche anzeigen'),
    (308, 'Abnahmestellensuche anzeigen'), (309, 'Benutzersuche anzeigen'), (408, 'Bankdatenübersicht anzeigen'), (592, 'Energiepreise lesen');
INSERT INTO tbl_UserRollen VALUES (1, 110);
-- mmuster's rights come through the sales group (frmMain shows the menu entries they allow). The customer
-- search (307, opened at start when given) is not among them: frmMitglieder_Load reads its lists with SQL
-- hidden behind TextStore, which no server here can run.
INSERT INTO tbl_UserGroupUsers VALUES (1, 7);
INSERT INTO tbl_UserGroupRollen VALUES (1, 296), (1, 308), (1, 309), (1, 408), (1, 592);

-- Program.IsTestConfiguration reads four values under the keys the code names; none holds its test marker.
INSERT INTO tblVariable (Name, Beschreibung) VALUES ('MaxDocFileNameLength', 'Höchste Länge eines Dokument-Dateinamens'),
    ('<Konfigurationsschluessel1>', NULL), ('<Konfigurationsschluessel2>', NULL), ('<Konfigurationsschluessel3>', NULL), ('<Konfigurationsschluessel4>', NULL);
INSERT INTO tblVariablenWert (VariableID, GueltigAb, GueltigBis, WertJson)
SELECT VariableID, '2020-01-01', '2099-12-31', CASE Name WHEN 'MaxDocFileNameLength' THEN '{"Typ":1,"Wert":"120"}' ELSE '{"Typ":1,"Wert":"MELNORIO"}' END FROM tblVariable;

INSERT INTO tblLaenderkennzeichen VALUES (1, 'Deutschland', '49', 'D', 'DE', 11, true), (2, 'Österreich', '43', 'A', 'AT', 11, true);
INSERT INTO Firmen VALUES (4711, 'Stadtwerke Muster GmbH', '421123456', '421123457', NULL, 1),
                          (4712, 'Wiener Muster AG', '421123456', NULL, NULL, 2);
INSERT INTO tblOpenEntity VALUES ('6f1c2a52-8d3e-4b7a-9c11-2f0e5d4b8a01', 'Firmen', 4711);

INSERT INTO tblSonderkonditionen VALUES (301, 'Handwerkskammer Muster', 'Handwerkskammer Muster', NULL), (302, 'Gasverbund Muster', 'Gasverbund Muster', NULL);
INSERT INTO tblUserMitgliederkategorie (ad_user_id, SonderkonditionenID) VALUES (7, 301);
INSERT INTO tblGasUserMitgliederkategorie (ad_user_id, SonderkonditionenID) VALUES (7, 302);
