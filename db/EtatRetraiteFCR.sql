-- ClEtatRetraiteFCR: the states of a retirement contract (Ps_GetEtatRetraiteFCR).

CREATE OR REPLACE FUNCTION Ps_GetEtatRetraiteFCR()
RETURNS TABLE (IdEtatRetraiteFCR integer, Libelle text)
LANGUAGE sql AS $$
    SELECT t.IdEtatRetraiteFCR, t.Libelle FROM EtatRetraiteFCR t ORDER BY t.IdEtatRetraiteFCR
$$;
