-- ClCotisantSup: extra contributors (persons) paying for a member. A row is keyed by the pair
-- (IdAdherent, IdCotisant).

-- The selects return the rows of V_CotisantSup, where Cotisant (display name), Nom and Prenom are
-- the contributor's.
CREATE OR REPLACE VIEW V_CotisantSup AS
    SELECT c.IdAdherent, c.IdCotisant, c.Commentaire,
           concat_ws(' ', NULLIF(p.Prenom, ''), p.Nom) AS Cotisant, p.Nom, p.Prenom
    FROM CotisantSup c
    LEFT JOIN Personne p ON p.IdPersonne = c.IdCotisant;

-- The contributors of a member (p_IdAdherent) and/or the rows naming one contributor
-- (p_IdCotisant); NULL filters are open.
CREATE OR REPLACE FUNCTION Ps_GetCotisantSup(
    p_IdAdherent integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL
)
RETURNS SETOF V_CotisantSup
LANGUAGE sql AS $$
    SELECT * FROM V_CotisantSup v
    WHERE (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
      AND (p_IdCotisant IS NULL OR v.IdCotisant = p_IdCotisant)
    ORDER BY v.IdAdherent, v.Nom, v.Prenom, v.IdCotisant
$$;

-- Returns the new row.
CREATE OR REPLACE FUNCTION Ps_AddCotisantSup(
    p_IdAdherent integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_CotisantSup
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO CotisantSup (IdAdherent, IdCotisant, Commentaire)
    VALUES (p_IdAdherent, p_IdCotisant, p_Commentaire);

    RETURN QUERY SELECT * FROM Ps_GetCotisantSup(p_IdAdherent => p_IdAdherent,
                                                 p_IdCotisant => p_IdCotisant);
END
$$;

CREATE OR REPLACE FUNCTION Ps_UpdCotisantSup(
    p_IdAdherent integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE CotisantSup SET Commentaire = p_Commentaire
    WHERE IdAdherent = p_IdAdherent AND IdCotisant = p_IdCotisant;
$$;

CREATE OR REPLACE FUNCTION Ps_DelCotisantSup(
    p_IdAdherent integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM CotisantSup WHERE IdAdherent = p_IdAdherent AND IdCotisant = p_IdCotisant;
$$;
