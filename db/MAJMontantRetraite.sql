-- ClMAJMontantRetraite: scheduled changes of the contribution of a retirement contract
-- (Ps_GetMAJMontantRetraite, Ps_AddMAJMontantRetraite, Ps_UpdMAJMontantRetraite,
-- Ps_DelMAJMontantRetraite). Ps_UpdModificationAuto (ModificationAuto.sql) applies them.

-- The selects return the rows of V_MAJMontantRetraite: the changes with the member of their
-- contract (IdAdherent). NULL filters mean all changes.
CREATE OR REPLACE VIEW V_MAJMontantRetraite AS
    SELECT m.IdMAJMntRet, m.IdRetraiteFCR, c.IdAdherent, m.Montant, m.DateEffet, m.DateFin,
           m.DateApplication, m.DateActivation, m.DateDesactivation
    FROM MAJMontantRetraite m
    LEFT JOIN RetraiteFCR c ON c.IdRetraiteFCR = m.IdRetraiteFCR;

CREATE OR REPLACE FUNCTION Ps_GetMAJMontantRetraite(
    p_IdMAJMntRet integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL,
    p_IdRetraiteFCR integer DEFAULT NULL
)
RETURNS SETOF V_MAJMontantRetraite
LANGUAGE sql AS $$
    SELECT * FROM V_MAJMontantRetraite v
    WHERE (p_IdMAJMntRet IS NULL OR v.IdMAJMntRet = p_IdMAJMntRet)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
      AND (p_IdRetraiteFCR IS NULL OR v.IdRetraiteFCR = p_IdRetraiteFCR)
    ORDER BY v.IdRetraiteFCR, v.DateEffet, v.IdMAJMntRet
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdMAJMntRet.
CREATE OR REPLACE FUNCTION Ps_AddMAJMontantRetraite(
    p_IdRetraiteFCR integer DEFAULT NULL,
    p_Montant numeric DEFAULT NULL,
    p_DateEffet timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_MAJMontantRetraite
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO MAJMontantRetraite (IdRetraiteFCR, Montant, DateEffet, DateFin)
    VALUES (p_IdRetraiteFCR, p_Montant, p_DateEffet, p_DateFin)
    RETURNING IdMAJMntRet INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetMAJMontantRetraite(p_IdMAJMntRet => v_Id);
END
$$;

-- An edited change is pending again: DateActivation and DateDesactivation go back to NULL (the
-- form clears them, the adapter does not send them).
CREATE OR REPLACE FUNCTION Ps_UpdMAJMontantRetraite(
    p_IdMAJMntRet integer DEFAULT NULL,
    p_Montant numeric DEFAULT NULL,
    p_DateEffet timestamp DEFAULT NULL,
    p_DateApplication timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE MAJMontantRetraite SET
        Montant = p_Montant,
        DateEffet = p_DateEffet,
        DateApplication = p_DateApplication,
        DateFin = p_DateFin,
        DateActivation = NULL,
        DateDesactivation = NULL
    WHERE IdMAJMntRet = p_IdMAJMntRet;
$$;

CREATE OR REPLACE FUNCTION Ps_DelMAJMontantRetraite(
    p_IdMAJMntRet integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM MAJMontantRetraite WHERE IdMAJMntRet = p_IdMAJMntRet;
$$;
