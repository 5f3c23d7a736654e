-- Part of the database stand-in: Oracle's own table dual and function sys_context, which
-- OraTest.OphalenMetaData selects from, in PostgreSQL. sys_context answers the two USERENV
-- names that the program asks for, cut to the given length.
create view dual as select 'X'::varchar(1) as dummy;

create function sys_context(p_namespace text, p_parameter text, p_lengte integer) returns text
  language sql stable as $$
    select left(case upper(p_namespace) || '.' || upper(p_parameter)
                  when 'USERENV.SERVICE_NAME' then current_database()::text
                  when 'USERENV.SERVER_HOST' then coalesce(host(inet_server_addr()), 'localhost')
                end, p_lengte) $$;
