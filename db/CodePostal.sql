-- ClCodePostal: postal codes (a code belongs to a city and a country). Read only here.

-- The selects return the rows of V_CodePostal: the postal code with the names of its city and
-- country.
CREATE OR REPLACE VIEW V_CodePostal AS
    SELECT c.IdCodePostal, c.CodePostal, c.IdVille, v.NomVille, c.IdPays, p.NomPays
    FROM CodePostal c
    LEFT JOIN Ville v ON v.IdVille = c.IdVille
    LEFT JOIN Pays p ON p.IdPays = c.IdPays;

-- One postal code, or all of them (NULL id).
CREATE OR REPLACE FUNCTION Ps_GetCodePostal(p_IdCodePostal integer DEFAULT NULL)
RETURNS SETOF V_CodePostal
LANGUAGE sql AS $$
    SELECT * FROM V_CodePostal v
    WHERE p_IdCodePostal IS NULL OR v.IdCodePostal = p_IdCodePostal
    ORDER BY v.CodePostal, v.NomVille, v.IdCodePostal
$$;

-- Search: the postal codes of a city (p_IdVille) and/or starting with p_CodePostal; NULL
-- filters are open.
CREATE OR REPLACE FUNCTION Ps_GetCodePostalRech(
    p_IdVille integer DEFAULT NULL,
    p_CodePostal text DEFAULT NULL
)
RETURNS SETOF V_CodePostal
LANGUAGE sql AS $$
    SELECT g.* FROM Ps_GetCodePostal() g
    WHERE (p_IdVille IS NULL OR g.IdVille = p_IdVille)
      AND (p_CodePostal IS NULL OR g.CodePostal LIKE p_CodePostal || '%')
    ORDER BY g.CodePostal, g.NomVille, g.IdCodePostal
$$;

-- Does the postal code already exist in the country (NULL: in any country), other than
-- p_IdCodePostal? 1 if so, 0 if not (ClCodePostal.VerifCodePostal is true when it is 1).
CREATE OR REPLACE FUNCTION Ps_VerifCodePostal(
    p_IdCodePostal integer DEFAULT NULL,
    p_IdPays integer DEFAULT NULL,
    p_CodePostal text DEFAULT NULL
)
RETURNS TABLE (Existe integer)
LANGUAGE sql AS $$
    SELECT CASE WHEN EXISTS (
               SELECT 1 FROM CodePostal c
               WHERE c.CodePostal = p_CodePostal
                 AND (p_IdPays IS NULL OR c.IdPays = p_IdPays)
                 AND (p_IdCodePostal IS NULL OR c.IdCodePostal <> p_IdCodePostal))
           THEN 1 ELSE 0 END
$$;
