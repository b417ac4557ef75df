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
