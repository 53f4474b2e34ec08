-- ClAdresse and ClAdresseExt: a person's postal addresses.

-- The selects return the rows of V_Adresse: the address, with CodePostal and NomVille from its
-- postal code and its city.
CREATE OR REPLACE VIEW V_Adresse AS
    SELECT a.IdAdresse, a.IdPersonne, a.IdCodePostal, a.AdLg1, a.AdLg2, a.Actif,
           cp.CodePostal, v.NomVille
    FROM Adresse a
    LEFT JOIN CodePostal cp ON cp.IdCodePostal = a.IdCodePostal
    LEFT JOIN Ville v ON v.IdVille = cp.IdVille;

-- The addresses of a person (p_IdPersonne) or one address (p_IdAdresse); NULL filters are open.
CREATE OR REPLACE FUNCTION Ps_GetAdresse(
    p_IdAdresse integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL
)
RETURNS SETOF V_Adresse
LANGUAGE sql AS $$
    SELECT * FROM V_Adresse v
    WHERE (p_IdAdresse IS NULL OR v.IdAdresse = p_IdAdresse)
      AND (p_IdPersonne IS NULL OR v.IdPersonne = p_IdPersonne)
    ORDER BY v.IdPersonne, v.IdAdresse
$$;

-- Returns the new row, with its IdAdresse.
CREATE OR REPLACE FUNCTION Ps_AddAdresse(
    p_IdPersonne integer DEFAULT NULL,
    p_IdCodePostal integer DEFAULT NULL,
    p_AdLg1 text DEFAULT NULL,
    p_AdLg2 text DEFAULT NULL,
    p_Actif boolean DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Adresse
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Adresse (IdPersonne, IdCodePostal, AdLg1, AdLg2, Actif)
    VALUES (p_IdPersonne, p_IdCodePostal, p_AdLg1, p_AdLg2, COALESCE(p_Actif, true))
    RETURNING IdAdresse INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetAdresse(p_IdAdresse => v_Id);
END
$$;

-- Saves the address IdAdresse (ClAdresseExt sends no @IdUtilisateur); a NULL Actif keeps it.
CREATE OR REPLACE FUNCTION Ps_UpdAdresse(
    p_IdAdresse integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL,
    p_IdCodePostal integer DEFAULT NULL,
    p_AdLg1 text DEFAULT NULL,
    p_AdLg2 text DEFAULT NULL,
    p_Actif boolean DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Adresse SET
        IdPersonne = p_IdPersonne,
        IdCodePostal = p_IdCodePostal,
        AdLg1 = p_AdLg1,
        AdLg2 = p_AdLg2,
        Actif = COALESCE(p_Actif, Actif)
    WHERE IdAdresse = p_IdAdresse;
$$;

CREATE OR REPLACE FUNCTION Ps_DelAdresse(
    p_IdAdresse integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Adresse WHERE IdAdresse = p_IdAdresse;
$$;
