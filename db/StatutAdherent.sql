-- ClStatutAdherent: the list of member statuses.

CREATE OR REPLACE FUNCTION Ps_GetStatutAdherent()
RETURNS TABLE (IdStatutAdh integer, Libelle text)
LANGUAGE sql AS $$
    SELECT x.IdStatutAdh, x.Libelle FROM StatutAdherent x ORDER BY x.IdStatutAdh
$$;
