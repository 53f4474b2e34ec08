-- ClCotisantSup: extra contributors (persons) paying for a member. A row is keyed by the pair
-- (IdAdherent, IdCotisant).

-- The contributors of a member (p_IdAdherent) and/or the rows naming one contributor
-- (p_IdCotisant); NULL filters are open. Cotisant, Nom and Prenom are the contributor's.
CREATE OR REPLACE FUNCTION Ps_GetCotisantSup(
    p_IdAdherent integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL
)
RETURNS TABLE (
    IdAdherent integer,
    IdCotisant integer,
    Commentaire text,
    Cotisant text,
    Nom text,
    Prenom text
)
LANGUAGE sql AS $$
    SELECT c.IdAdherent, c.IdCotisant, c.Commentaire,
           concat_ws(' ', NULLIF(p.Prenom, ''), p.Nom), p.Nom, p.Prenom
    FROM CotisantSup c
    LEFT JOIN Personne p ON p.IdPersonne = c.IdCotisant
    WHERE (p_IdAdherent IS NULL OR c.IdAdherent = p_IdAdherent)
      AND (p_IdCotisant IS NULL OR c.IdCotisant = p_IdCotisant)
    ORDER BY c.IdAdherent, p.Nom, p.Prenom, c.IdCotisant
$$;

-- Returns the new row.
CREATE OR REPLACE FUNCTION Ps_AddCotisantSup(
    p_IdAdherent integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS TABLE (
    IdAdherent integer,
    IdCotisant integer,
    Commentaire text,
    Cotisant text,
    Nom text,
    Prenom text
)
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
