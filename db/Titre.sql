-- ClTitre: the list of titles; Physique is true for a person's title, false for a company's
-- (FrmPersonne filters the list on it).

CREATE OR REPLACE FUNCTION Ps_GetTitre()
RETURNS TABLE (IdTitre integer, Libelle text, Physique boolean)
LANGUAGE sql AS $$
    SELECT t.IdTitre, t.Libelle, t.Physique FROM Titre t ORDER BY t.IdTitre
$$;
