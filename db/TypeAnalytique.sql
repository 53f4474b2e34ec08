-- ClTypeAnalytique: the analytic types of bank entries, the duplicate-label check and the check
-- before deleting a type. The selects return the rows of the table TypeAnalytique as they are.

-- One type, or all when p_IdTypeAnalytique is NULL, by label.
CREATE OR REPLACE FUNCTION Ps_GetTypeAnalytique(p_IdTypeAnalytique integer DEFAULT NULL)
RETURNS SETOF TypeAnalytique
LANGUAGE sql AS $$
    SELECT * FROM TypeAnalytique t
    WHERE p_IdTypeAnalytique IS NULL OR t.IdTypeAnalytique = p_IdTypeAnalytique
    ORDER BY t.Libelle, t.IdTypeAnalytique
$$;

-- Returns the new row, with its IdTypeAnalytique.
CREATE OR REPLACE FUNCTION Ps_AddTypeAnalytique(
    p_Libelle text DEFAULT NULL,
    p_NumCompte text DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF TypeAnalytique
LANGUAGE sql AS $$
    INSERT INTO TypeAnalytique (Libelle, NumCompte, Commentaire)
    VALUES (p_Libelle, p_NumCompte, p_Commentaire)
    RETURNING *
$$;

CREATE OR REPLACE FUNCTION Ps_UpdTypeAnalytique(
    p_IdTypeAnalytique integer DEFAULT NULL,
    p_Libelle text DEFAULT NULL,
    p_NumCompte text DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE TypeAnalytique SET
        Libelle = p_Libelle,
        NumCompte = p_NumCompte,
        Commentaire = p_Commentaire
    WHERE IdTypeAnalytique = p_IdTypeAnalytique;
$$;

CREATE OR REPLACE FUNCTION Ps_DelTypeAnalytique(
    p_IdTypeAnalytique integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM TypeAnalytique WHERE IdTypeAnalytique = p_IdTypeAnalytique;
$$;

-- Is the label already taken by another type (not p_IdTypeAnalytique), ignoring case and outer
-- spaces? (true, that type's id) if so, (false, NULL) otherwise.
CREATE OR REPLACE FUNCTION Ps_VerifTypeAnalytique(
    p_Libelle text DEFAULT NULL,
    p_IdTypeAnalytique integer DEFAULT NULL
)
RETURNS TABLE (Trouve boolean, IdTypeAnalytique integer)
LANGUAGE sql AS $$
    SELECT d.IdTypeAnalytique IS NOT NULL, d.IdTypeAnalytique
    FROM (SELECT (SELECT t.IdTypeAnalytique
                  FROM TypeAnalytique t
                  WHERE lower(btrim(t.Libelle)) = lower(btrim(p_Libelle))
                    AND (p_IdTypeAnalytique IS NULL OR t.IdTypeAnalytique <> p_IdTypeAnalytique)
                  ORDER BY t.IdTypeAnalytique
                  LIMIT 1) AS IdTypeAnalytique) d
$$;

-- May the type be deleted? (1, '') if so; (0, reason) for type 17, which the refund form books
-- its bank entries on, or for a type that bank entries use.
CREATE OR REPLACE FUNCTION Ps_VerifSuppTypeAnalytique(p_IdTypeAnalytique integer DEFAULT NULL)
RETURNS TABLE (Rpse integer, Msg text)
LANGUAGE sql AS $$
    SELECT CASE WHEN v.Raison IS NULL THEN 1 ELSE 0 END, COALESCE(v.Raison, '')
    FROM (SELECT COALESCE(
        CASE WHEN p_IdTypeAnalytique = 17
             THEN 'Ce type analytique est celui des remboursements d''avoir.' END,
        (SELECT 'Ce type analytique est utilisé par ' || count(*) || ' écriture(s) bancaire(s).'
         FROM OperationBanque b
         WHERE b.IdTypeAnalytique = p_IdTypeAnalytique
         HAVING count(*) > 0)
    ) AS Raison) v
$$;
