-- T-SQL functions the rewriter leaves as they are, given PostgreSQL bodies.
CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT LOCALTIMESTAMP';
-- LEN ignores trailing blanks, as in SQL Server.
CREATE FUNCTION len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE FUNCTION datefromparts(integer, integer, integer) RETURNS date LANGUAGE sql IMMUTABLE AS 'SELECT make_date($1, $2, $3)';
-- T-SQL joins texts with +.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
-- T-SQL's bit columns take 1/0 and compare with them (the client writes SqlBool as 1/0, its SQL reads "Aktiv = 1").
CREATE FUNCTION bool_eq_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_eq_int, NEGATOR = <>);
CREATE FUNCTION bool_ne_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_ne_int, NEGATOR = =);
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
