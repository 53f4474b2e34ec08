-- ClTypeUtilisateur: the user types (1 administrator, 2 user).
CREATE OR REPLACE FUNCTION Ps_GetTypeUtilisateur()
RETURNS TABLE (IdTypeUtil integer, Libelle text)
LANGUAGE sql AS $$
    SELECT t.IdTypeUtil, t.Libelle FROM TypeUtilisateur t ORDER BY t.IdTypeUtil
$$;
