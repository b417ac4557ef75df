-- Surcharge periods of the gas delivery points (015 GasAbrechnungsaufschlagRepository.GetAktivenAbrechnungsaufschlag;
-- Freigegeben 1 released, as in ausaufschlagszeitraum): gas point 20201 has the period running since 2020, a later
-- one not yet released and one released that starts in 2099.
CREATE TABLE IF NOT EXISTS Gasausaufschlagszeitraum (ID bigint PRIMARY KEY, ASID bigint NOT NULL, Aufschlag numeric(9,4),
    GueltigVon timestamp, GueltigBis timestamp, Freigegeben integer, AnlageUserID bigint);
INSERT INTO Gasausaufschlagszeitraum (ID, ASID, Aufschlag, GueltigVon, GueltigBis, Freigegeben) VALUES
    (99001, 20201, 1.5, '2020-01-01', '9999-12-31', 1),
    (99002, 20201, 2.5, '2021-01-01', '9999-12-31', 0),
    (99003, 20201, 3.5, '2099-01-01', '9999-12-31', 1)
ON CONFLICT DO NOTHING;

-- Differing instalments of the delivery points and the info tag linking a gas and a power one (015
-- ASRepository.GetVorauszahlungAbnahmestellen): info tag 99101 links gas point 20201's and power point 10501's.
CREATE TABLE IF NOT EXISTS INTAbweichendeAbschlaege (ID bigint PRIMARY KEY, IDAbnahmestelle bigint);
CREATE TABLE IF NOT EXISTS infotag_as (ID bigint PRIMARY KEY, IDAbweichendeAbschlaegeGas bigint, IDAbweichendeAbschlaegeStrom bigint);
INSERT INTO INTAbweichendeAbschlaege (ID, IDAbnahmestelle) VALUES (99101, 20201), (99102, 10501) ON CONFLICT DO NOTHING;
INSERT INTO infotag_as (ID, IDAbweichendeAbschlaegeGas, IDAbweichendeAbschlaegeStrom) VALUES (99101, 99101, 99102) ON CONFLICT DO NOTHING;
