-- Tools (history, file formats, IBAN calculator, the external launches): the tables, views and seed rows (IDs 75000–79999) of the
-- history window, the file-format window and the IBAN calculator, and the links only these windows read.

-- History (016 frmHistorie over dvw_Historie; its process-kind list from Vorgangsarten, filtered on the opening
-- window's name in LANNENO_UserVarchar2: "Vorgang" from the menu, "frmAbnahmestelleBank"/"frmUser" from those windows).
CREATE TABLE Vorgangsarten (LANNENO_BH_GUID text PRIMARY KEY, VEA_BEZEICHNUNG text NOT NULL, LANNENO_UserVarchar2 text NOT NULL,
    LANNENO_Mandant text NOT NULL DEFAULT 'lanneno');
CREATE TABLE tblVorgangshistorie (ID serial PRIMARY KEY, ID_Position text NOT NULL, L_JAHR text, VMA_FIRMA text, ER_NACHNAME text, VP_ART text,
    VP_STATUS text, TAB_NAME text, HI_TEXT text, AF_ANZ integer, GM text, WD_DATUM timestamp NOT NULL,
    INSERT_DATE timestamp NOT NULL DEFAULT LOCALTIMESTAMP, UPDT_DATE timestamp);
CREATE VIEW dvw_Historie AS SELECT * FROM tblVorgangshistorie;

INSERT INTO Vorgangsarten VALUES
    ('75001', 'Vertragsänderung', 'Vorgang', 'lanneno'), ('75002', 'Adressänderung', 'Vorgang', 'lanneno'),
    ('75003', 'Bankverbindung geändert', 'frmAbnahmestelleBank', 'lanneno'), ('75004', 'Benutzer geändert', 'frmUser', 'lanneno'),
    ('75005', 'Altbestand', 'Vorgang', 'archiv');
INSERT INTO tblVorgangshistorie (ID, ID_Position, L_JAHR, VMA_FIRMA, ER_NACHNAME, VP_ART, VP_STATUS, TAB_NAME, HI_TEXT, AF_ANZ, GM, WD_DATUM, INSERT_DATE, UPDT_DATE) VALUES
    (75001, '4711', '2026', 'Stadtwerke Muster GmbH', 'Muster', '75001', 'erledigt', 'tblVertrag', 'Laufzeit bis 31.12.2027 verlängert', 1, 'N', '2026-11-20 10:15', '2026-11-20 10:15', NULL),
    (75002, '4711', '2026', 'Stadtwerke Muster GmbH', 'Admin', '75002', 'offen', 'Firmen', 'Rechnungsanschrift geändert', 1, 'N', '2026-12-01 09:00', '2026-12-01 09:00', '2026-12-02 08:30'),
    (75003, '4712', '2025', 'Wiener Muster AG', 'Muster', '75001', 'erledigt', 'tblVertrag', 'Tarif auf Gewerbe umgestellt', 2, 'J', '2025-06-03 14:20', '2025-06-03 14:20', NULL),
    (75004, '4712', '2026', 'Wiener Muster AG', 'Muster', '75002', 'erledigt', 'Arbeitsort', 'Arbeitsort verlegt', 1, 'N', '2026-10-10 11:00', '2026-10-10 11:00', NULL),
    (75005, '75100', '2026', 'Stadtwerke Muster GmbH', 'Admin', '75003', 'erledigt', 'tblAbnahmestelleBank', 'IBAN der Abnahmestelle geändert', 1, 'N', '2026-12-05 16:45', '2026-12-05 16:45', NULL),
    (75006, 'mmuster', '2026', NULL, 'Admin', '75004', 'erledigt', 'tblUser', 'Telefonnummer geändert', 1, 'N', '2026-12-07 08:05', '2026-12-07 08:05', NULL);
SELECT setval('tblvorgangshistorie_id_seq', 75100);

-- IBAN calculator: bank codes of institutions no customer account is kept at (015
-- BankleitzahlKontonummerViewValidator reads the list, comma-separated; the Bundesbank's codes chosen here).
INSERT INTO tblVariable (Name, Beschreibung) VALUES ('institutionskleitzahlen', 'Bankleitzahlen, die für Kundenkonten nicht gelten');
INSERT INTO tblVariablenWert (VariableID, GueltigAb, GueltigBis, WertJson)
SELECT VariableID, '2020-01-01', '2099-12-31', '{"Typ":1,"Wert":"10000000,20000000,50000000"}' FROM tblVariable WHERE Name = 'institutionskleitzahlen';

-- File formats (016 frmDateiFormat: a file name is checked against the formats of vZAGV, LFDNR 1; the format's
-- prefix DATEIFORM, its description, whether the name carries a date, and the date and time parts JJ, MM, TT, TIME).
CREATE TABLE tblZAGV (ID serial PRIMARY KEY, LFDNR integer NOT NULL DEFAULT 1, DATEIFORM text NOT NULL, DATEIFORMBESC text, DATUMNAMEN integer,
    DATUMAUS boolean NOT NULL DEFAULT false, JJ integer, MM integer, TT integer, TIME text);
CREATE VIEW vZAGV AS SELECT * FROM tblZAGV;
-- T-SQL STR(number, length, decimals): the number right-aligned in the given length.
CREATE OR REPLACE FUNCTION str(numeric, integer, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT lpad(round($1, $3)::text, $2)';
INSERT INTO tblZAGV (ID, LFDNR, DATEIFORM, DATEIFORMBESC, DATUMNAMEN, DATUMAUS, JJ, MM, TT, TIME) VALUES
    (75001, 1, 'ZMSCONS_', 'Messwerte (MSCONS)', 3, true, 26, 12, 14, '08:30'),
    (75002, 1, 'ZUTILMD_', 'Stammdaten (UTILMD)', 0, false, 26, 12, 1, '10:00'),
    (75003, 2, 'ZINVOIC_', 'Rechnungen (INVOIC), zweiter Lauf', 0, false, 26, 11, 30, '23:15');
SELECT setval('tblzagv_id_seq', 75100);

-- The web windows (014 ExternalJwtAuthenticatedApplication: lead management, invoice overview, meter-reading entry,
-- credit centre) hand the browser the signed-in user's JWT as header LANNENO_UserJWT and this package token as header
-- LANNENO_PackageJWT, with the browser's developer tools as LANNENO_Debug_Mode says (016 ExternalApplicationLauncher
-- reads both, throwing when missing). The values are chosen here.
INSERT INTO tblVariable (Name, Beschreibung) VALUES ('LANNENO_PackageJWT', 'Paket-Token der Web-Anwendungen'),
    ('LANNENO_Debug_Mode', 'Entwicklerwerkzeuge in den Web-Anwendungen');
INSERT INTO tblVariablenWert (VariableID, GueltigAb, GueltigBis, WertJson)
SELECT VariableID, '2020-01-01', '2099-12-31', CASE Name WHEN 'LANNENO_PackageJWT' THEN '{"Typ":1,"Wert":"verwaltung-127.0.0.1"}'
    ELSE '{"Typ":3,"Wert":false}' END
FROM tblVariable WHERE Name IN ('LANNENO_PackageJWT', 'LANNENO_Debug_Mode');
