-- ClSituationFamiliale: the list of family situations.

CREATE OR REPLACE FUNCTION Ps_GetSituationFamiliale()
RETURNS TABLE (IdSituationFam integer, Libelle text)
LANGUAGE sql AS $$
    SELECT x.IdSituationFam, x.Libelle FROM SituationFamiliale x ORDER BY x.IdSituationFam
$$;
