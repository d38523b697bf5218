-- Stands in for SQL Server's master database: the database list and the checks Frm_Start2 runs.
create schema dbo;
-- The server's real databases (PostgreSQL's templates and its maintenance database postgres left out).
create view dbo.sysdatabases as select datname::varchar(128) as name from pg_database where not datistemplate and datname <> 'postgres';

create function databasepropertyex(baza varchar, wlasciwosc varchar) returns varchar language sql as
$$ select 'ONLINE'::varchar from dbo.sysdatabases where name = baza and lower(wlasciwosc) = 'status' $$;

-- master carries no extended properties, so it is not offered as a company database.
create function fn_listextendedproperty(p1 varchar, p2 varchar, p3 varchar, p4 varchar, p5 varchar, p6 varchar, p7 varchar)
returns table(objtype varchar, objname varchar, name varchar, value varchar) language sql as
$$ select null::varchar, null::varchar, null::varchar, null::varchar where false $$;
