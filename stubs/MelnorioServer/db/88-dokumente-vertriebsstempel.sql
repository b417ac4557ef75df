-- The documents of a record (016 frmVorlage; SOAP GetDokumente, SaveDokumente, DeleteDokument, GetVirtualFile,
-- DownloadFile; what 015 DokumenteService describes) and the change of the customers' sales stamp (016
-- frmChangeDistributionStamp; SOAP VertriebsstempelAendern/VertriebsstempelUeberschreiben, what 015
-- VertriebsstempelService describes; the stamp picked in 014 LannenoDistributionStamp/frmDistributionStampSet).

-- Documents, one table a kind of record under the table names of the 015 entities (LadeASDoc, SonderkonditionKundeAnhang,
-- UserKontaktDoc); a document's file is either a stored file (tblVirtualFile of 20-kunden.sql) or a file in the folder Pfad.
CREATE TABLE tblLadeASDocs (LadeAsDocID bigserial PRIMARY KEY, LadeProduktID bigint NOT NULL, Dateiname text NOT NULL,
    DateiTyp text, Pfad text, VirtualFileID integer, Datum timestamp NOT NULL DEFAULT LOCALTIMESTAMP);
CREATE TABLE tblSonderkonditionKundeAnhang (SonderkonditionKundeAnhangID serial PRIMARY KEY, SonderkonditionKundeID integer NOT NULL,
    Dateiname text NOT NULL, Pfad text, VirtualFileID integer, UploadZeitpunkt timestamp NOT NULL DEFAULT LOCALTIMESTAMP, UploadUserID bigint);
CREATE TABLE tblUserKontaktDocs (ID bigserial PRIMARY KEY, KontaktID bigint NOT NULL, Kontaktart bigint, IDUser bigint,
    Datum timestamp NOT NULL DEFAULT LOCALTIMESTAMP, Dateiname text NOT NULL, DateiTyp text, Pfad text, VirtualFileID integer);
SELECT setval(pg_get_serial_sequence('tblLadeASDocs', 'ladeasdocid'), 88100);
SELECT setval(pg_get_serial_sequence('tblSonderkonditionKundeAnhang', 'sonderkonditionkundeanhangid'), 88100);
SELECT setval(pg_get_serial_sequence('tblUserKontaktDocs', 'id'), 88100);

-- Seed documents: two of the charging product 30001, their files stored.
INSERT INTO tblVirtualFile (VirtualFileID, CreationDate, OriginalFileName, Daten) VALUES
    (88001, '2026-10-01', 'Datenblatt_WB-11.txt', convert_to('Datenblatt Wallbox 11 kW', 'UTF8')),
    (88002, '2026-10-02', 'Montageanleitung_WB-11.txt', convert_to('Montageanleitung Wallbox 11 kW', 'UTF8'));
INSERT INTO tblLadeASDocs (LadeAsDocID, LadeProduktID, Dateiname, DateiTyp, VirtualFileID, Datum) VALUES
    (88001, 30001, 'Datenblatt_WB-11.txt', NULL, 88001, '2026-10-01'),
    (88002, 30001, 'Montageanleitung_WB-11.txt', NULL, 88002, '2026-10-02');

-- Sales stamps. The agreement levels (014 UserAgreementDs.tblUserAgreementLevel: ID, IDParent, IDLevel the level type
-- 015 UserAgreementLevelType, VPID) with DateSelectableTill (015 UserStampView; a level past it is no available
-- contract).
CREATE TABLE tblUserAgreementLevel (ID bigint PRIMARY KEY, IDParent bigint NOT NULL DEFAULT 0, IDAgencyAgreement bigint NOT NULL DEFAULT 0,
    IDLevel integer NOT NULL, VPID text NOT NULL, DontContact boolean NOT NULL DEFAULT false, DateSelectableTill timestamp);
-- A stamp's references (015 UserAgreementReference; RefType 1 a customer).
CREATE TABLE tblUserAgreementReference (ID bigserial PRIMARY KEY, RefID bigint NOT NULL, RefType integer NOT NULL,
    IDLvlAgreement bigint NOT NULL, EffectiveFrom timestamp NOT NULL, EffectiveTill timestamp, IsReplaced boolean NOT NULL DEFAULT false,
    IDUserCreated bigint, IDUserChanged bigint, DateCreated timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
    DateChanged timestamp NOT NULL DEFAULT LOCALTIMESTAMP);
-- One hierarchy: VD 88001 over RD 88002 over the RLs 88003 and 88005 (88005 no longer selectable), GL 88004 under 88003.
INSERT INTO tblUserAgreementLevel (ID, IDParent, IDLevel, VPID, DateSelectableTill) VALUES
    (88001, 0, 1, '88001', NULL), (88002, 88001, 2, '88002', NULL), (88003, 88002, 3, '88003', NULL),
    (88004, 88003, 4, '88004', NULL), (88005, 88002, 3, '88005', '2020-12-31');

-- The stamp of each level: level 1 the level itself, 2–4 its parents upwards (015 UserStampView, LevelAgreementID the
-- level it belongs to).
CREATE VIEW UserStampView AS
SELECT l1.ID AS LevelAgreementID,
       concat_ws(' | ', l4.VPID, l3.VPID, l2.VPID, l1.VPID) AS Stamp,
       l1.ID AS IDLvlAgreement1, l1.IDAgencyAgreement AS IDAgencyAgreement1, l1.IDParent AS IDParent1, l1.IDLevel AS IDLevel1,
       l1.DateSelectableTill AS DateSelectableTill1, l1.VPID AS VPID1,
       l2.ID AS IDLvlAgreement2, l2.IDAgencyAgreement AS IDAgencyAgreement2, l2.IDParent AS IDParent2, l2.IDLevel AS IDLevel2,
       l2.DateSelectableTill AS DateSelectableTill2, l2.VPID AS VPID2,
       l3.ID AS IDLvlAgreement3, l3.IDAgencyAgreement AS IDAgencyAgreement3, l3.IDParent AS IDParent3, l3.IDLevel AS IDLevel3,
       l3.DateSelectableTill AS DateSelectableTill3, l3.VPID AS VPID3,
       l4.ID AS IDLvlAgreement4, l4.IDAgencyAgreement AS IDAgencyAgreement4, l4.IDParent AS IDParent4, l4.IDLevel AS IDLevel4,
       l4.DateSelectableTill AS DateSelectableTill4, l4.VPID AS VPID4
FROM tblUserAgreementLevel l1
LEFT JOIN tblUserAgreementLevel l2 ON l2.ID = l1.IDParent AND l1.IDParent <> l1.ID
LEFT JOIN tblUserAgreementLevel l3 ON l3.ID = l2.IDParent AND l2.IDParent <> l2.ID
LEFT JOIN tblUserAgreementLevel l4 ON l4.ID = l3.IDParent AND l3.IDParent <> l3.ID;

-- The stamp search of frmDistributionStampSet and the stamp of one level (LannenoDistributionStamp.RaiseOldStampEvent):
-- by id the stamp of that level; by search the stamps whose own VPID is the one searched (with searchInChilds also
-- those below it), only selectable ones unless asked, and with a searchOnlyChildsVPID only those below that VPID (an
-- empty one, the control's default, restricts nothing).
CREATE FUNCTION spSearchInDistributionStamp2020(search text DEFAULT NULL, searchInChilds integer DEFAULT 0,
    searchOnlyAvailableContracts integer DEFAULT 1, searchOnlyChildsVPID text DEFAULT NULL, id bigint DEFAULT NULL)
RETURNS SETOF UserStampView LANGUAGE sql STABLE AS $$
    SELECT * FROM UserStampView u
    WHERE (id IS NULL OR u.LevelAgreementID = id)
      AND (id IS NOT NULL OR search IS NULL OR search = '' OR u.VPID1 = search
           OR (searchInChilds = 1 AND search IN (u.VPID2, u.VPID3, u.VPID4)))
      AND (id IS NOT NULL OR searchOnlyAvailableContracts = 0 OR u.DateSelectableTill1 IS NULL OR u.DateSelectableTill1 >= CURRENT_DATE)
      AND (COALESCE(searchOnlyChildsVPID, '') = '' OR searchOnlyChildsVPID IN (u.VPID1, u.VPID2, u.VPID3, u.VPID4))
    ORDER BY u.LevelAgreementID
$$;

-- Customers whose stamp is changed: 88001 and 88002 without a reference, 88003 with two (overwriting refuses it),
-- 88004 deleted (skipped).
INSERT INTO Firmen (ID, Firma) VALUES (88001, 'Stempel Test Eins GmbH'), (88002, 'Stempel Test Zwei KG'),
    (88003, 'Stempel Test Drei AG'), (88004, 'Stempel Test Vier (gelöscht)');
UPDATE Firmen SET Deleted = 1 WHERE ID = 88004;
INSERT INTO tblUserAgreementReference (RefID, RefType, IDLvlAgreement, EffectiveFrom, IDUserCreated, IDUserChanged) VALUES
    (88003, 1, 88003, '2024-01-01', 1, 1), (88003, 1, 88004, '2025-01-01', 1, 1);
