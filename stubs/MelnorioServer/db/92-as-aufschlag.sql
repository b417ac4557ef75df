-- Charging-station delivery points under the table 015 LannenoReference.GetASTableName names for them, as
-- ASRepository.Get (a customer's points of a product whose status is none of the given ones) reads them: customer
-- 4711 has one point in status 2 and one in status 5.
CREATE TABLE IF NOT EXISTS tblAS_eMobilitaet (ID bigint PRIMARY KEY, IDFirma bigint, AbnahmestellenStatus_ID integer);
INSERT INTO tblAS_eMobilitaet (ID, IDFirma, AbnahmestellenStatus_ID) VALUES (92001, 4711, 2), (92002, 4711, 5) ON CONFLICT DO NOTHING;

-- Surcharge periods of the delivery points (015 AbrechnungsaufschlagRepository: points from 500000 on; Freigegeben
-- 1 released, 2 running, 3 ended).
CREATE TABLE IF NOT EXISTS ausaufschlagszeitraum (ID serial PRIMARY KEY, ASID bigint NOT NULL, Aufschlag numeric(9,4),
    GueltigVon timestamp, GueltigBis timestamp, Freigegeben integer, AnlageUserID bigint);
