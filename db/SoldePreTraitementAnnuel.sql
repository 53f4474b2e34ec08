-- ClSoldePreTraitementAnnuel: each member's PSP credit at the end of a year, before the yearly
-- processing (interest): AvoirBrut = Credit - Debit of the PSP entries (operation type 1) other
-- than interest, Interet = the same for the interest entries (entry type 7), Solde = both, all
-- up to 31 December of p_Year (all dates when NULL). Every member, by code.
CREATE OR REPLACE FUNCTION Ps_GetSoldePreTraitementAnnuel(p_Year integer DEFAULT NULL)
RETURNS TABLE (
    IdAdherent integer,
    Code text,
    Adherent text,
    AvoirBrut numeric,
    Interet numeric,
    Solde numeric
)
LANGUAGE sql AS $$
    SELECT a.IdAdherent, a.Code, concat_ws(' ', NULLIF(p.Prenom, ''), p.Nom),
           s.AvoirBrut, s.Interet, s.AvoirBrut + s.Interet
    FROM Adherent a
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    CROSS JOIN LATERAL (
        SELECT COALESCE(sum(COALESCE(o.Credit, 0) - COALESCE(o.Debit, 0))
                   FILTER (WHERE o.IdTypeEcriture IS DISTINCT FROM 7), 0) AS AvoirBrut,
               COALESCE(sum(COALESCE(o.Credit, 0) - COALESCE(o.Debit, 0))
                   FILTER (WHERE o.IdTypeEcriture = 7), 0) AS Interet
        FROM Operation o
        WHERE o.IdAdherent = a.IdAdherent
          AND o.IdTypeOperation = 1
          AND (p_Year IS NULL OR o.DateOp < make_date(p_Year + 1, 1, 1))) s
    ORDER BY a.Code, a.IdAdherent
$$;
