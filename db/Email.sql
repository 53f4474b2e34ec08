-- ClEmail and ClEmailExt: a person's e-mail addresses. The selects return the rows of the table
-- Email as they are.

-- The e-mails of a person (p_IdPersonne) or one e-mail (p_IdEmail); NULL filters are open.
CREATE OR REPLACE FUNCTION Ps_GetEmail(
    p_IdEmail integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL
)
RETURNS SETOF Email
LANGUAGE sql AS $$
    SELECT * FROM Email e
    WHERE (p_IdEmail IS NULL OR e.IdEmail = p_IdEmail)
      AND (p_IdPersonne IS NULL OR e.IdPersonne = p_IdPersonne)
    ORDER BY e.IdPersonne, e.IdEmail
$$;

-- Returns the new row, with its IdEmail.
CREATE OR REPLACE FUNCTION Ps_AddEmail(
    p_IdPersonne integer DEFAULT NULL,
    p_Email text DEFAULT NULL,
    p_Actif boolean DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF Email
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Email (IdPersonne, Email, Actif)
    VALUES (p_IdPersonne, p_Email, COALESCE(p_Actif, true))
    RETURNING IdEmail INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetEmail(p_IdEmail => v_Id);
END
$$;

-- Saves the e-mail IdEmail (ClEmailExt sends no @IdUtilisateur); a NULL Actif keeps it.
CREATE OR REPLACE FUNCTION Ps_UpdEmail(
    p_IdEmail integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL,
    p_Email text DEFAULT NULL,
    p_Actif boolean DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Email SET
        IdPersonne = p_IdPersonne,
        Email = p_Email,
        Actif = COALESCE(p_Actif, Actif)
    WHERE IdEmail = p_IdEmail;
$$;

CREATE OR REPLACE FUNCTION Ps_DelEmail(
    p_IdEmail integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Email WHERE IdEmail = p_IdEmail;
$$;
