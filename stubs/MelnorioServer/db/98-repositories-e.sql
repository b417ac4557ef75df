-- 015 WebClickOnceCodesDataHandler: the one-time codes of the member portal's links (action 1..5 as in
-- enumClickOnceCodeAction), read by code and saved by the typed data set WebClickOnceCodesDs.
CREATE TABLE IF NOT EXISTS WEB_ClickOnceCodes (
    Code varchar(50) PRIMARY KEY,
    Action integer,
    IdValue text,
    CreateDate timestamp,
    ValidUntil timestamp
);
