-- Stand-in for SQL Server (not a real one): what T-SQL allows and PostgreSQL does not, made so in the
-- database that the stand-in hands its statements to. Run once as the PostgreSQL superuser.

-- strings are citext, compared without case as SQL Server does
CREATE EXTENSION IF NOT EXISTS citext;

-- bit columns are boolean here; T-SQL compares them with 1 and 0 and assigns 1 and 0 to them
CREATE OR REPLACE FUNCTION bool_eq_int(boolean, integer) RETURNS boolean AS 'SELECT $1 = ($2 <> 0)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION int_eq_bool(integer, boolean) RETURNS boolean AS 'SELECT ($1 <> 0) = $2' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION bool_ne_int(boolean, integer) RETURNS boolean AS 'SELECT $1 <> ($2 <> 0)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION int_ne_bool(integer, boolean) RETURNS boolean AS 'SELECT ($1 <> 0) <> $2' LANGUAGE sql IMMUTABLE;
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_eq_int);
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_eq_bool);
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_ne_int);
CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_ne_bool);
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;

-- + joins strings
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
