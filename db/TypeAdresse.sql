-- ClTypeAdresse: the list of address types.

CREATE OR REPLACE FUNCTION Ps_GetTypeAdresse()
RETURNS TABLE (IdTypeAdresse integer, Libelle text)
LANGUAGE sql AS $$
    SELECT x.IdTypeAdresse, x.Libelle FROM TypeAdresse x ORDER BY x.IdTypeAdresse
$$;
