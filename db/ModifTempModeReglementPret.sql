-- ClModifTempModeReglementPret: temporary changes of the mode of payment of a loan
-- (Ps_GetModifTempModeReglementPret, Ps_AddModifTempModeReglementPret, Ps_UpdModifTempModeReglementPret,
-- Ps_DelModifTempModeReglementPret).
-- Ps_UpdModificationAuto (ModificationAuto.sql) applies them; DateActivation NULL means pending.

-- The selects return the rows of V_ModifTempModeReglementPret: the changes with the member of the
-- loan (IdAdherent) and the label of the mode of payment (ModeReglement). NULL filters mean all
-- changes.
CREATE OR REPLACE VIEW V_ModifTempModeReglementPret AS
    SELECT m.IdModifTempMRPret, m.IdPret, o.IdAdherent, m.IdModeReglement,
           r.Libelle AS ModeReglement, m.DateDebut, m.DateFin, m.DateActivation, m.DateDesactivation
    FROM ModifTempModeReglementPret m
    LEFT JOIN Pret o ON o.IdPret = m.IdPret
    LEFT JOIN ModeReglement r ON r.IdModeReglement = m.IdModeReglement;

CREATE OR REPLACE FUNCTION Ps_GetModifTempModeReglementPret(
    p_IdModifTempMRPret integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL
)
RETURNS SETOF V_ModifTempModeReglementPret
LANGUAGE sql AS $$
    SELECT * FROM V_ModifTempModeReglementPret v
    WHERE (p_IdModifTempMRPret IS NULL OR v.IdModifTempMRPret = p_IdModifTempMRPret)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
    ORDER BY v.IdPret, v.DateDebut, v.IdModifTempMRPret
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdModifTempMRPret.
CREATE OR REPLACE FUNCTION Ps_AddModifTempModeReglementPret(
    p_IdPret integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_DateDebut timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL,
    p_DateActivation timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_ModifTempModeReglementPret
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO ModifTempModeReglementPret (IdPret, IdModeReglement, DateDebut, DateFin,
        DateActivation)
    VALUES (p_IdPret, p_IdModeReglement, p_DateDebut, p_DateFin, p_DateActivation)
    RETURNING IdModifTempMRPret INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetModifTempModeReglementPret(p_IdModifTempMRPret => v_Id);
END
$$;

-- Writes the dates it receives (the form clears DateActivation and DateDesactivation after an edit).
CREATE OR REPLACE FUNCTION Ps_UpdModifTempModeReglementPret(
    p_IdModifTempMRPret integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_DateDebut timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL,
    p_DateActivation timestamp DEFAULT NULL,
    p_DateDesactivation timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE ModifTempModeReglementPret SET
        IdModeReglement = p_IdModeReglement,
        DateDebut = p_DateDebut,
        DateFin = p_DateFin,
        DateActivation = p_DateActivation,
        DateDesactivation = p_DateDesactivation
    WHERE IdModifTempMRPret = p_IdModifTempMRPret;
$$;

CREATE OR REPLACE FUNCTION Ps_DelModifTempModeReglementPret(
    p_IdModifTempMRPret integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM ModifTempModeReglementPret WHERE IdModifTempMRPret = p_IdModifTempMRPret;
$$;
