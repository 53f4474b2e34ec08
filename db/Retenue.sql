-- ClRetenue: the batches of monthly deductions (Ps_GetRetenue, Ps_AddRetenue, Ps_DelRetenue) and the
-- last month deducted (Ps_GetMaxDateRetenue). A batch's lines are in RetenueDetail.

-- The rows of the table Retenue as they are; NULL means all batches.
CREATE OR REPLACE FUNCTION Ps_GetRetenue(p_IdRetenue integer DEFAULT NULL)
RETURNS SETOF Retenue
LANGUAGE sql AS $$
    SELECT * FROM Retenue r
    WHERE p_IdRetenue IS NULL OR r.IdRetenue = p_IdRetenue
    ORDER BY r.MoisRetenue, r.IdRetenue
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdRetenue.
CREATE OR REPLACE FUNCTION Ps_AddRetenue(
    p_DateRetenue timestamp DEFAULT NULL,
    p_MoisRetenue timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF Retenue
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Retenue (DateRetenue, MoisRetenue)
    VALUES (p_DateRetenue, p_MoisRetenue)
    RETURNING IdRetenue INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetRetenue(p_IdRetenue => v_Id);
END
$$;

-- Deletes the batch with its lines.
CREATE OR REPLACE FUNCTION Ps_DelRetenue(
    p_IdRetenue integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM RetenueDetail WHERE IdRetenue = p_IdRetenue;
    DELETE FROM Retenue WHERE IdRetenue = p_IdRetenue;
$$;

-- The last month deducted (read with GetDateTime), NULL when no batch exists yet (ClRetenue.MaxDate
-- then answers today).
CREATE OR REPLACE FUNCTION Ps_GetMaxDateRetenue()
RETURNS TABLE (MoisRetenue timestamp)
LANGUAGE sql AS $$
    SELECT max(r.MoisRetenue) FROM Retenue r
$$;
