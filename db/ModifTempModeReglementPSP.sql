-- ClModifTempModeReglementPSP: temporary changes of the mode of payment of a member's PSP
-- (Ps_GetModifTempModeReglementPSP, Ps_AddModifTempModeReglementPSP, Ps_UpdModifTempModeReglementPSP,
-- Ps_DelModifTempModeReglementPSP) and those still pending (Ps_GetModifTmpMRgltPSPEnAttente).
-- Ps_UpdModificationAuto (ModificationAuto.sql) applies them; DateActivation NULL means pending.

-- The selects return the rows of V_ModifTempModeReglementPSP: the changes with the label of the
-- mode of payment (ModeReglement). NULL filters mean all changes.
CREATE OR REPLACE VIEW V_ModifTempModeReglementPSP AS
    SELECT m.IdModifTempMRPSP, m.IdAdherent, m.IdModeReglement, r.Libelle AS ModeReglement,
           m.DateDebut, m.DateFin, m.DateActivation, m.DateDesactivation
    FROM ModifTempModeReglementPSP m
    LEFT JOIN ModeReglement r ON r.IdModeReglement = m.IdModeReglement;

CREATE OR REPLACE FUNCTION Ps_GetModifTempModeReglementPSP(
    p_IdModifTempMRPSP integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL
)
RETURNS SETOF V_ModifTempModeReglementPSP
LANGUAGE sql AS $$
    SELECT * FROM V_ModifTempModeReglementPSP v
    WHERE (p_IdModifTempMRPSP IS NULL OR v.IdModifTempMRPSP = p_IdModifTempMRPSP)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
    ORDER BY v.IdAdherent, v.DateDebut, v.IdModifTempMRPSP
$$;

-- Changes not applied yet (DateActivation NULL).
CREATE OR REPLACE FUNCTION Ps_GetModifTmpMRgltPSPEnAttente(p_IdAdherent integer DEFAULT NULL)
RETURNS SETOF V_ModifTempModeReglementPSP
LANGUAGE sql AS $$
    SELECT * FROM Ps_GetModifTempModeReglementPSP(p_IdAdherent => p_IdAdherent) g
    WHERE g.DateActivation IS NULL
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdModifTempMRPSP.
CREATE OR REPLACE FUNCTION Ps_AddModifTempModeReglementPSP(
    p_IdAdherent integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_DateDebut timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL,
    p_DateActivation timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_ModifTempModeReglementPSP
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO ModifTempModeReglementPSP (IdAdherent, IdModeReglement, DateDebut, DateFin,
        DateActivation)
    VALUES (p_IdAdherent, p_IdModeReglement, p_DateDebut, p_DateFin, p_DateActivation)
    RETURNING IdModifTempMRPSP INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetModifTempModeReglementPSP(p_IdModifTempMRPSP => v_Id);
END
$$;

-- Writes the dates it receives (the form clears DateActivation and DateDesactivation after an edit).
CREATE OR REPLACE FUNCTION Ps_UpdModifTempModeReglementPSP(
    p_IdModifTempMRPSP integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_DateDebut timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL,
    p_DateActivation timestamp DEFAULT NULL,
    p_DateDesactivation timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE ModifTempModeReglementPSP SET
        IdModeReglement = p_IdModeReglement,
        DateDebut = p_DateDebut,
        DateFin = p_DateFin,
        DateActivation = p_DateActivation,
        DateDesactivation = p_DateDesactivation
    WHERE IdModifTempMRPSP = p_IdModifTempMRPSP;
$$;

CREATE OR REPLACE FUNCTION Ps_DelModifTempModeReglementPSP(
    p_IdModifTempMRPSP integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM ModifTempModeReglementPSP WHERE IdModifTempMRPSP = p_IdModifTempMRPSP;
$$;
