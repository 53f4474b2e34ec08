-- ClEtatPret: the states of a loan (1 En attente, 2 En cours, 3 Terminé) (Ps_GetEtatPret).

CREATE OR REPLACE FUNCTION Ps_GetEtatPret()
RETURNS TABLE (IdEtatPret integer, Libelle text)
LANGUAGE sql AS $$
    SELECT t.IdEtatPret, t.Libelle FROM EtatPret t ORDER BY t.IdEtatPret
$$;
