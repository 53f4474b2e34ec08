-- ClMAJCotisationPSP: scheduled changes of a member's monthly PSP contribution (Ps_GetMAJCotisationPSP,
-- Ps_AddMAJCotisationPSP, Ps_UpdMAJCotisationPSP, Ps_DelMAJCotisationPSP) and those still pending
-- (Ps_GetMAJCotisationEnAttente). Ps_UpdModificationAuto (ModificationAuto.sql) applies them.

-- The selects return the rows of V_MAJCotisationPSP: the changes, without MontantOrigine. NULL
-- filters mean all changes.
CREATE OR REPLACE VIEW V_MAJCotisationPSP AS
    SELECT m.IdMAJCotPSP, m.IdAdherent, m.Montant, m.DateEffet, m.DateFin, m.DateApplication,
           m.DateActivation, m.DateDesactivation
    FROM MAJCotisationPSP m;

CREATE OR REPLACE FUNCTION Ps_GetMAJCotisationPSP(
    p_IdMAJCotPSP integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL
)
RETURNS SETOF V_MAJCotisationPSP
LANGUAGE sql AS $$
    SELECT * FROM V_MAJCotisationPSP v
    WHERE (p_IdMAJCotPSP IS NULL OR v.IdMAJCotPSP = p_IdMAJCotPSP)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
    ORDER BY v.DateEffet, v.IdMAJCotPSP
$$;

-- Changes not applied yet (DateActivation NULL).
CREATE OR REPLACE FUNCTION Ps_GetMAJCotisationEnAttente(p_IdAdherent integer DEFAULT NULL)
RETURNS SETOF V_MAJCotisationPSP
LANGUAGE sql AS $$
    SELECT * FROM Ps_GetMAJCotisationPSP(p_IdAdherent => p_IdAdherent) g WHERE g.DateActivation IS NULL
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdMAJCotPSP.
CREATE OR REPLACE FUNCTION Ps_AddMAJCotisationPSP(
    p_IdAdherent integer DEFAULT NULL,
    p_Montant numeric DEFAULT NULL,
    p_DateEffet timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_MAJCotisationPSP
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO MAJCotisationPSP (IdAdherent, Montant, DateEffet, DateFin)
    VALUES (p_IdAdherent, p_Montant, p_DateEffet, p_DateFin)
    RETURNING IdMAJCotPSP INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetMAJCotisationPSP(p_IdMAJCotPSP => v_Id);
END
$$;

-- An edited change is pending again: DateActivation and DateDesactivation go back to NULL (the
-- form clears them, the adapter does not send them).
CREATE OR REPLACE FUNCTION Ps_UpdMAJCotisationPSP(
    p_IdMAJCotPSP integer DEFAULT NULL,
    p_Montant numeric DEFAULT NULL,
    p_DateEffet timestamp DEFAULT NULL,
    p_DateApplication timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE MAJCotisationPSP SET
        Montant = p_Montant,
        DateEffet = p_DateEffet,
        DateApplication = p_DateApplication,
        DateFin = p_DateFin,
        DateActivation = NULL,
        DateDesactivation = NULL
    WHERE IdMAJCotPSP = p_IdMAJCotPSP;
$$;

CREATE OR REPLACE FUNCTION Ps_DelMAJCotisationPSP(
    p_IdMAJCotPSP integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM MAJCotisationPSP WHERE IdMAJCotPSP = p_IdMAJCotPSP;
$$;
