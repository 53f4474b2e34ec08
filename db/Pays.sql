-- ClPays: countries. The ISO code is stored in CodeIso; the insert sends it as @CodePays, the
-- update and the check as @CodeIso, so the selects (rows of V_Pays) return it under both names.

CREATE OR REPLACE VIEW V_Pays AS
    SELECT p.IdPays, p.CodeIso AS CodePays, p.CodeIso, p.NomPays
    FROM Pays p;

-- The countries; NULL id: all.
CREATE OR REPLACE FUNCTION Ps_GetPays(p_IdPays integer DEFAULT NULL)
RETURNS SETOF V_Pays
LANGUAGE sql AS $$
    SELECT * FROM V_Pays v
    WHERE p_IdPays IS NULL OR v.IdPays = p_IdPays
    ORDER BY v.NomPays, v.IdPays
$$;

-- Returns the new row, with its IdPays.
CREATE OR REPLACE FUNCTION Ps_AddPays(
    p_CodePays text DEFAULT NULL,
    p_NomPays text DEFAULT NULL
)
RETURNS SETOF V_Pays
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Pays (CodeIso, NomPays) VALUES (p_CodePays, p_NomPays)
    RETURNING IdPays INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetPays(p_IdPays => v_Id);
END
$$;

CREATE OR REPLACE FUNCTION Ps_UpdPays(
    p_IdPays integer DEFAULT NULL,
    p_NomPays text DEFAULT NULL,
    p_CodeIso text DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Pays SET NomPays = p_NomPays, CodeIso = p_CodeIso WHERE IdPays = p_IdPays;
$$;

-- Deletes the country with its departments, their cities and the postal codes of both.
CREATE OR REPLACE FUNCTION Ps_DelPays(p_IdPays integer DEFAULT NULL)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM CodePostal
    WHERE IdPays = p_IdPays
       OR IdVille IN (SELECT v.IdVille FROM Ville v
                      JOIN Departement d ON d.IdDepartement = v.IdDepartement
                      WHERE d.IdPays = p_IdPays);
    DELETE FROM Ville
    WHERE IdDepartement IN (SELECT d.IdDepartement FROM Departement d WHERE d.IdPays = p_IdPays);
    DELETE FROM Departement WHERE IdPays = p_IdPays;
    DELETE FROM Pays WHERE IdPays = p_IdPays;
$$;

-- Is the ISO code already used by another country (not p_IdPays), ignoring case? 1 if so,
-- 0 if not (read with GetInt32; ClPays.Verif is true when it is 1).
CREATE OR REPLACE FUNCTION Ps_VerifPays(
    p_IdPays integer DEFAULT NULL,
    p_CodeIso text DEFAULT NULL
)
RETURNS TABLE (Existe integer)
LANGUAGE sql AS $$
    SELECT CASE WHEN EXISTS (
               SELECT 1 FROM Pays p
               WHERE lower(p.CodeIso) = lower(p_CodeIso)
                 AND (p_IdPays IS NULL OR p.IdPays <> p_IdPays))
           THEN 1 ELSE 0 END
$$;
