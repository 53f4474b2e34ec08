-- ClTypeTelephone: the list of phone types (1 phone, 2 fax, 3 mobile).

CREATE OR REPLACE FUNCTION Ps_GetTypeTelephone()
RETURNS TABLE (IdTypeTel integer, Libelle text)
LANGUAGE sql AS $$
    SELECT x.IdTypeTel, x.Libelle FROM TypeTelephone x ORDER BY x.IdTypeTel
$$;
