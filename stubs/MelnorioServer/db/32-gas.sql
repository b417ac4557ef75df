-- The gas editor opened from the customer file (frmGasAS and the jobs its buttons start): a customer of its
-- own, found by the customer search, with two gas points, and the editor's controls the data-protection workflow
-- shows. Tables and views of the points are in 30-strom-gas.sql. Seed IDs 32000–32999.
INSERT INTO Firmen (ID, Firma, Telefon, LaenderkennzeichenID, Mitgliedsnr, IDStatus, Strasse, Hausnr, PLZ, Ort, LKZ, Email, VPID,
    IDMandant, WIEDERVORDATUM, LETZTERANRUF, Erstelldatum, IDKundenTyp) VALUES
    (32101, 'Brauerei Hopfengold GmbH', '42132001', 1, 32101, 1, 'Braugasse', '7', '28199', 'Bremen', 'DE', 'hopfengold@example.org',
     'VP100', 1, '2026-12-11', '2026-11-20', '2021-03-15', 1)
ON CONFLICT DO NOTHING;
UPDATE Firmen SET LfdNr = 1, IDNiederlassung = 20001, MitgliedstypID = 1, Name = COALESCE(Name, Firma), IDMitgliederkategorie = 301,
    IDGasMitgliederkategorie = 302, KundenkategorieID = 1, KeineGasBP = true, IDAnrede = 3, IDFunktion = 1, IDVersandart = 1, IDOptin = 1,
    IDSpaModus = 1, IDGasSpaModus = 1, IDSpaTyp = 1, CompanyCategoryID = 1, IDBonitaet = 1, ZusatzvereinbarungID = 1 WHERE ID = 32101;

INSERT INTO Abnahmestelle (IDAbnahmestelle, IDFirma, ASTyp, IDAsstatus, Stromstatus, Bemerkung, MarktId) VALUES
    (32201, 32101, 'G', 2, NULL, 'Sudhaus', '50832001201'), (32202, 32101, 'G', 1, NULL, 'Lager Hafen', '50832001202')
ON CONFLICT DO NOTHING;
INSERT INTO AbnahmestelleGas (IDAbnahmestelle, RLM, Anlagennummer, Daten) VALUES
    (32201, true, 'DE0008765400000000000000000032201', '{"Name":"Brauerei Hopfengold GmbH","Strasse":"Braugasse","Hausnr":"7","PLZ":"28199","Ort":"Bremen","JahresverbrauchInKwh":850000}'),
    (32202, false, 'DE0008765400000000000000000032202', '{"Name":"Brauerei Hopfengold GmbH","Strasse":"Hafenkante","Hausnr":"2","PLZ":"28217","Ort":"Bremen","JahresverbrauchInKwh":42000}')
ON CONFLICT DO NOTHING;

-- The controls joined to their handlers, shown by the data-protection workflow in every state (see 30-strom-gas.sql).
INSERT INTO DSGVO_Formularelement (Formular_ID, ElementName, ParentName, Content_ID)
SELECT 20002, n, 'flowLayoutPanelAS', 0
FROM unnest(ARRAY['btnSuchen', 'btnAktualisieren', 'btnZusatzdaten', 'btnBericht', 'btnSync', 'btnZaehlerFinden', 'btn_Export',
    'btnNegativListe', 'btnSDaten_AM', 'btnConfigFragebogen', 'btnCalcHochrechnen_And_Day', 'btnNKeinZaehlerwerte_AM',
    'btnAuswahlZuruecksetzen', 'btnKundenkarte', 'btnSpeichernSchliessen', 'Spot_Hot', 'btnAdressdatenFuellen', 'btnDuplikatspruefung',
    'btnMehrereAbnahmestellen']) AS n
WHERE NOT EXISTS (SELECT 1 FROM DSGVO_Formularelement e WHERE e.Formular_ID = 20002 AND e.ElementName = n);

-- The contract partner of gas point 32201 (tB_Zusatzadressen_Vertragsparter, 01-schema.sql), read when frmGasAS opens
-- frmVertragspartner.
INSERT INTO tB_Zusatzadressen_Vertragsparter (ID, ProduktID, IDAbnahmestelle, PLZ, Ort, Strasse, Hausnr, Vorname, Nachname, Anrede, Firma)
VALUES (32201, 2, 32201, '28199', 'Bremen', 'Braugasse', '7', 'Hanna', 'Malz', 1, 'Brauerei Hopfengold GmbH') ON CONFLICT DO NOTHING;

-- The instalment limits of the gas projection (frmGasAS.Hochrechnen, read through KonfigurationService.GetValue): the
-- ct/kWh its warnings name, 10 and 5 for premium customers.
INSERT INTO tblVariable (Name, Beschreibung)
SELECT n, d FROM (VALUES ('max_abschlagspreis', 'Höchster Abschlagspreis Gas in ct/kWh'),
    ('max_abschlagspreis_premium', 'Höchster Abschlagspreis Gas für Premiumkunden in ct/kWh')) AS v(n, d)
WHERE NOT EXISTS (SELECT 1 FROM tblVariable t WHERE t.Name = v.n);
INSERT INTO tblVariablenWert (VariableID, GueltigAb, GueltigBis, WertJson)
SELECT VariableID, '2020-01-01', '2099-12-31', CASE Name WHEN 'max_abschlagspreis' THEN '{"Typ":2,"Wert":10}' ELSE '{"Typ":2,"Wert":5}' END
FROM tblVariable WHERE Name IN ('max_abschlagspreis', 'max_abschlagspreis_premium')
    AND NOT EXISTS (SELECT 1 FROM tblVariablenWert w WHERE w.VariableID = tblVariable.VariableID);

-- A business partner assigned to the first gas point (tblGeschaeftspartnerZuAbnahmestelle of 20-kunden.sql, product 2),
-- which frmGasAS's link button shows.
INSERT INTO tblGeschaeftspartnerZuAbnahmestelle (GeschaeftspartnerZuAbnahmestelleID, ASID, ProduktID, GeschaeftspartnerID, GueltigVon)
VALUES (32201, 32201, 2, 60001, '2025-01-01') ON CONFLICT DO NOTHING;
