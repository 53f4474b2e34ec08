-- ClModifTempModeReglementRetraite: temporary changes of the mode of payment of a retirement contract
-- (Ps_GetModifTempModeReglementRetraite, Ps_AddModifTempModeReglementRetraite,
-- Ps_UpdModifTempModeReglementRetraite, Ps_DelModifTempModeReglementRetraite).
-- Ps_UpdModificationAuto (ModificationAuto.sql) applies them; DateActivation NULL means pending.

-- The selects return the rows of V_ModifTempModeReglementRetraite: the changes with the member of
-- the retirement contract (IdAdherent) and the label of the mode of payment (ModeReglement). NULL
-- filters mean all changes.
CREATE OR REPLACE VIEW V_ModifTempModeReglementRetraite AS
    SELECT m.IdModifTempMRRet, m.IdRetraiteFCR, o.IdAdherent, m.IdModeReglement,
           r.Libelle AS ModeReglement, m.DateDebut, m.DateFin, m.DateActivation, m.DateDesactivation
    FROM ModifTempModeReglementRetraite m
    LEFT JOIN RetraiteFCR o ON o.IdRetraiteFCR = m.IdRetraiteFCR
    LEFT JOIN ModeReglement r ON r.IdModeReglement = m.IdModeReglement;

CREATE OR REPLACE FUNCTION Ps_GetModifTempModeReglementRetraite(
    p_IdModifTempMRRet integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL
)
RETURNS SETOF V_ModifTempModeReglementRetraite
LANGUAGE sql AS $$
    SELECT * FROM V_ModifTempModeReglementRetraite v
    WHERE (p_IdModifTempMRRet IS NULL OR v.IdModifTempMRRet = p_IdModifTempMRRet)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
    ORDER BY v.IdRetraiteFCR, v.DateDebut, v.IdModifTempMRRet
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdModifTempMRRet.
CREATE OR REPLACE FUNCTION Ps_AddModifTempModeReglementRetraite(
    p_IdRetraiteFCR integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_DateDebut timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL,
    p_DateActivation timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_ModifTempModeReglementRetraite
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO ModifTempModeReglementRetraite (IdRetraiteFCR, IdModeReglement, DateDebut, DateFin,
        DateActivation)
    VALUES (p_IdRetraiteFCR, p_IdModeReglement, p_DateDebut, p_DateFin, p_DateActivation)
    RETURNING IdModifTempMRRet INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetModifTempModeReglementRetraite(p_IdModifTempMRRet => v_Id);
END
$$;

-- Writes the dates it receives (the form clears DateActivation and DateDesactivation after an edit).
CREATE OR REPLACE FUNCTION Ps_UpdModifTempModeReglementRetraite(
    p_IdModifTempMRRet integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_DateDebut timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL,
    p_DateActivation timestamp DEFAULT NULL,
    p_DateDesactivation timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE ModifTempModeReglementRetraite SET
        IdModeReglement = p_IdModeReglement,
        DateDebut = p_DateDebut,
        DateFin = p_DateFin,
        DateActivation = p_DateActivation,
        DateDesactivation = p_DateDesactivation
    WHERE IdModifTempMRRet = p_IdModifTempMRRet;
$$;

CREATE OR REPLACE FUNCTION Ps_DelModifTempModeReglementRetraite(
    p_IdModifTempMRRet integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM ModifTempModeReglementRetraite WHERE IdModifTempMRRet = p_IdModifTempMRRet;
$$;
