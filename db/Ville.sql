-- ClVille: cities (a city belongs to a department, a department to a country).

-- Ps_GetVille and Ps_AddVille return the rows of V_Ville: the city with its department's name.
CREATE OR REPLACE VIEW V_Ville AS
    SELECT v.IdVille, v.NomVille, v.IdDepartement, d.NomDepartement
    FROM Ville v
    LEFT JOIN Departement d ON d.IdDepartement = v.IdDepartement;

-- The cities of a department (p_IdDepartement) or one city (p_IdVille); NULL filters are open.
CREATE OR REPLACE FUNCTION Ps_GetVille(
    p_IdDepartement integer DEFAULT NULL,
    p_IdVille integer DEFAULT NULL
)
RETURNS SETOF V_Ville
LANGUAGE sql AS $$
    SELECT * FROM V_Ville v
    WHERE (p_IdDepartement IS NULL OR v.IdDepartement = p_IdDepartement)
      AND (p_IdVille IS NULL OR v.IdVille = p_IdVille)
    ORDER BY v.NomVille, v.IdVille
$$;

-- Every city with its department and country.
CREATE OR REPLACE FUNCTION Ps_GetVilleGlobal()
RETURNS TABLE (
    IdVille integer,
    NomVille text,
    IdDepartement integer,
    CodeDepartement text,
    NomDepartement text,
    IdPays integer,
    NomPays text
)
LANGUAGE sql AS $$
    SELECT v.IdVille, v.NomVille, v.IdDepartement, d.CodeDepartement, d.NomDepartement,
           d.IdPays, p.NomPays
    FROM Ville v
    LEFT JOIN Departement d ON d.IdDepartement = v.IdDepartement
    LEFT JOIN Pays p ON p.IdPays = d.IdPays
    ORDER BY v.NomVille, v.IdVille
$$;

-- Returns the new row, with its IdVille.
CREATE OR REPLACE FUNCTION Ps_AddVille(
    p_NomVille text DEFAULT NULL,
    p_IdDepartement integer DEFAULT NULL
)
RETURNS SETOF V_Ville
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Ville (NomVille, IdDepartement) VALUES (p_NomVille, p_IdDepartement)
    RETURNING IdVille INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetVille(p_IdVille => v_Id);
END
$$;

CREATE OR REPLACE FUNCTION Ps_UpdVille(
    p_IdDepartement integer DEFAULT NULL,
    p_IdVille integer DEFAULT NULL,
    p_NomVille text DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Ville SET NomVille = p_NomVille, IdDepartement = p_IdDepartement WHERE IdVille = p_IdVille;
$$;

-- Deletes the city with its postal codes.
CREATE OR REPLACE FUNCTION Ps_DelVille(p_IdVille integer DEFAULT NULL)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM CodePostal WHERE IdVille = p_IdVille;
    DELETE FROM Ville WHERE IdVille = p_IdVille;
$$;

-- Is the name already used by another city (not p_IdVille) of the department (NULL: of any
-- department), ignoring case? 1 if so, 0 if not (ClVille.Verif is true when it is 1).
CREATE OR REPLACE FUNCTION Ps_VerifVille(
    p_IdVille integer DEFAULT NULL,
    p_IdDepartement integer DEFAULT NULL,
    p_NomVille text DEFAULT NULL
)
RETURNS TABLE (Existe integer)
LANGUAGE sql AS $$
    SELECT CASE WHEN EXISTS (
               SELECT 1 FROM Ville v
               WHERE lower(v.NomVille) = lower(p_NomVille)
                 AND (p_IdDepartement IS NULL OR v.IdDepartement = p_IdDepartement)
                 AND (p_IdVille IS NULL OR v.IdVille <> p_IdVille))
           THEN 1 ELSE 0 END
$$;
