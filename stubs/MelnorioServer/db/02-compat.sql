-- T-SQL functions the rewriter leaves as they are, given PostgreSQL bodies.
CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT LOCALTIMESTAMP';
-- LEN ignores trailing blanks, as in SQL Server.
CREATE FUNCTION len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE FUNCTION datefromparts(integer, integer, integer) RETURNS date LANGUAGE sql IMMUTABLE AS 'SELECT make_date($1, $2, $3)';
-- T-SQL joins texts with +.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
