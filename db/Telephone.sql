-- ClTelephone and ClTelephoneExt: a person's phone numbers.

-- The selects return the rows of V_Telephone: the phone, with TypeTel the label of IdTypeTel.
CREATE OR REPLACE VIEW V_Telephone AS
    SELECT t.IdTelephone, t.IdPersonne, t.IdTypeTel, tt.Libelle AS TypeTel, t.Numero, t.Actif
    FROM Telephone t
    LEFT JOIN TypeTelephone tt ON tt.IdTypeTel = t.IdTypeTel;

-- The phones of a person (p_IdPersonne) or one phone (p_IdTelephone); NULL filters are open.
CREATE OR REPLACE FUNCTION Ps_GetTelephone(
    p_IdTelephone integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL
)
RETURNS SETOF V_Telephone
LANGUAGE sql AS $$
    SELECT * FROM V_Telephone v
    WHERE (p_IdTelephone IS NULL OR v.IdTelephone = p_IdTelephone)
      AND (p_IdPersonne IS NULL OR v.IdPersonne = p_IdPersonne)
    ORDER BY v.IdPersonne, v.IdTelephone
$$;

-- Returns the new row, with its IdTelephone.
CREATE OR REPLACE FUNCTION Ps_AddTelephone(
    p_IdPersonne integer DEFAULT NULL,
    p_IdTypeTel integer DEFAULT NULL,
    p_Numero text DEFAULT NULL,
    p_Actif boolean DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Telephone
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Telephone (IdPersonne, IdTypeTel, Numero, Actif)
    VALUES (p_IdPersonne, p_IdTypeTel, p_Numero, COALESCE(p_Actif, true))
    RETURNING IdTelephone INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetTelephone(p_IdTelephone => v_Id);
END
$$;

-- Saves the phone IdTelephone (ClTelephoneExt sends no @IdUtilisateur); a NULL Actif keeps it.
CREATE OR REPLACE FUNCTION Ps_UpdTelephone(
    p_IdTelephone integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL,
    p_IdTypeTel integer DEFAULT NULL,
    p_Numero text DEFAULT NULL,
    p_Actif boolean DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Telephone SET
        IdPersonne = p_IdPersonne,
        IdTypeTel = p_IdTypeTel,
        Numero = p_Numero,
        Actif = COALESCE(p_Actif, Actif)
    WHERE IdTelephone = p_IdTelephone;
$$;

CREATE OR REPLACE FUNCTION Ps_DelTelephone(
    p_IdTelephone integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Telephone WHERE IdTelephone = p_IdTelephone;
$$;
