-- Stand-in for what the plant's Oracle database has and orafce lacks: the schema "compat" comes
-- before "oracle" (orafce) and pg_catalog in the connection's search path.
drop schema if exists compat cascade;
create schema compat;

-- Oracle's to_date lets the input leave out a separator the format names
-- ('2026-12-1400:00:00' read as 'yyyy-mm-dd hh24:mi:ss'), and reads '' as null, as Oracle does.
create function compat.to_date(str text, fmt text) returns oracle.date as $$
begin
  return oracle.to_date(nullif(str, ''), fmt);
exception when others then
  return oracle.to_date(str, replace(fmt, ' ', ''));
end $$ language plpgsql stable;

-- Oracle divides integers exactly: 7/2 is 3.5.
do $$
declare a text; b text;
begin
  foreach a in array array['smallint', 'integer', 'bigint'] loop
    foreach b in array array['smallint', 'integer', 'bigint'] loop
      execute format('create function compat.oradiv(%s, %s) returns numeric as ''select $1::numeric / $2'' language sql immutable', a, b);
      execute format('create operator compat./ (leftarg = %s, rightarg = %s, function = compat.oradiv)', a, b);
    end loop;
  end loop;
end $$;

-- Oracle's nvl of a string takes a number or string default as text
-- (nvl(SLAB_CUT_DTIME, 50000000), nvl('20040501', '10000000')).
create function compat.nvl(text, text) returns text as 'select coalesce($1, $2)' language sql immutable;
create function compat.nvl(text, integer) returns text as 'select coalesce($1, $2::text)' language sql immutable;

-- Oracle's DECODE takes any number of search/result pairs; orafce's stops at three pairs and a
-- default (8 arguments). This one takes the longer calls (9 arguments and more), compared and
-- returned as text; a null matches a null search as in Oracle.
create function compat.decode(expr anyelement, s1 anyelement, r1 text, s2 anyelement, r2 text,
  s3 anyelement, r3 text, s4 anyelement, variadic more text[]) returns text as $$
declare
  a text[] := array[s1::text, r1, s2::text, r2, s3::text, r3, s4::text] || more;
  n int := array_length(a, 1);
begin
  for i in 1 .. n - 1 by 2 loop
    if expr::text = a[i] or (expr is null and a[i] is null) then
      return a[i + 1];
    end if;
  end loop;
  if n % 2 = 1 then
    return a[n];
  end if;
  return null;
end $$ language plpgsql immutable;
