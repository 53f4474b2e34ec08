-- ClTypeRetraiteFCR: the kinds of retirement contract (1 FCR, 2 FCR externe) (Ps_GetTypeRetraiteFCR).

CREATE OR REPLACE FUNCTION Ps_GetTypeRetraiteFCR()
RETURNS TABLE (IdTypeRetraiteFCR integer, Libelle text)
LANGUAGE sql AS $$
    SELECT t.IdTypeRetraiteFCR, t.Libelle FROM TypeRetraiteFCR t ORDER BY t.IdTypeRetraiteFCR
$$;
