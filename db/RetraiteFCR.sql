-- ClRetraiteFCR and ClRetraiteFCRExt: the members' retirement contracts (Ps_GetRetraiteFCR,
-- Ps_AddRetraiteFCR, Ps_UpdRetraiteFCR, Ps_DelRetraiteFCR) and the contracts not yet applied
-- (Ps_GetRetraitFCREnAttente).

-- The selects return the rows of V_RetraiteFCR: the contracts with the labels of their kind and
-- state and the display name of the person who pays them (Cotisant, "Prenom Nom" of IdCotisant).
-- NULL filters mean all contracts.
CREATE OR REPLACE VIEW V_RetraiteFCR AS
    SELECT c.IdRetraiteFCR, c.IdAdherent, c.IdCotisant,
           CASE WHEN c.IdCotisant IS NOT NULL THEN concat_ws(' ', NULLIF(p.Prenom, ''), p.Nom) END
               AS Cotisant,
           c.IdTypeRetraiteFCR, t.Libelle AS TypeRetraiteFCR, c.IdEtatRetraiteFCR,
           e.Libelle AS EtatRetraiteFCR, c.IdModeReglement, c.DateSouscription, c.DateApplication,
           c.NumContrat, c.MntCotisation
    FROM RetraiteFCR c
    LEFT JOIN Personne p ON p.IdPersonne = c.IdCotisant
    LEFT JOIN TypeRetraiteFCR t ON t.IdTypeRetraiteFCR = c.IdTypeRetraiteFCR
    LEFT JOIN EtatRetraiteFCR e ON e.IdEtatRetraiteFCR = c.IdEtatRetraiteFCR;

CREATE OR REPLACE FUNCTION Ps_GetRetraiteFCR(
    p_IdRetraiteFCR integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL
)
RETURNS SETOF V_RetraiteFCR
LANGUAGE sql AS $$
    SELECT * FROM V_RetraiteFCR v
    WHERE (p_IdRetraiteFCR IS NULL OR v.IdRetraiteFCR = p_IdRetraiteFCR)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
    ORDER BY v.DateSouscription, v.IdRetraiteFCR
$$;

-- Contracts not yet applied: awaiting (state 1) or whose application date is still to come.
CREATE OR REPLACE FUNCTION Ps_GetRetraitFCREnAttente(p_IdAdherent integer DEFAULT NULL)
RETURNS SETOF V_RetraiteFCR
LANGUAGE sql AS $$
    SELECT * FROM Ps_GetRetraiteFCR(p_IdAdherent => p_IdAdherent) g
    WHERE g.IdEtatRetraiteFCR = 1 OR g.DateApplication::date > current_date
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdRetraiteFCR.
CREATE OR REPLACE FUNCTION Ps_AddRetraiteFCR(
    p_IdAdherent integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL,
    p_IdTypeRetraiteFCR integer DEFAULT NULL,
    p_IdEtatRetraiteFCR integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_DateSouscription timestamp DEFAULT NULL,
    p_DateApplication timestamp DEFAULT NULL,
    p_NumContrat text DEFAULT NULL,
    p_MntCotisation numeric DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_RetraiteFCR
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO RetraiteFCR (IdAdherent, IdCotisant, IdTypeRetraiteFCR, IdEtatRetraiteFCR,
        IdModeReglement, DateSouscription, DateApplication, NumContrat, MntCotisation)
    VALUES (p_IdAdherent, p_IdCotisant, p_IdTypeRetraiteFCR, p_IdEtatRetraiteFCR, p_IdModeReglement,
        p_DateSouscription, p_DateApplication, p_NumContrat, p_MntCotisation)
    RETURNING IdRetraiteFCR INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetRetraiteFCR(p_IdRetraiteFCR => v_Id);
END
$$;

-- ClRetraiteFCR does not send IdAdherent (the contract keeps its member); ClRetraiteFCRExt does.
CREATE OR REPLACE FUNCTION Ps_UpdRetraiteFCR(
    p_IdRetraiteFCR integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL,
    p_IdTypeRetraiteFCR integer DEFAULT NULL,
    p_IdEtatRetraiteFCR integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_DateSouscription timestamp DEFAULT NULL,
    p_DateApplication timestamp DEFAULT NULL,
    p_NumContrat text DEFAULT NULL,
    p_MntCotisation numeric DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE RetraiteFCR SET
        IdAdherent = COALESCE(p_IdAdherent, IdAdherent),
        IdCotisant = p_IdCotisant,
        IdTypeRetraiteFCR = p_IdTypeRetraiteFCR,
        IdEtatRetraiteFCR = p_IdEtatRetraiteFCR,
        IdModeReglement = p_IdModeReglement,
        DateSouscription = p_DateSouscription,
        DateApplication = p_DateApplication,
        NumContrat = p_NumContrat,
        MntCotisation = p_MntCotisation
    WHERE IdRetraiteFCR = p_IdRetraiteFCR;
$$;

-- Deletes the contract with its scheduled changes of amount and of mode of payment.
CREATE OR REPLACE FUNCTION Ps_DelRetraiteFCR(
    p_IdRetraiteFCR integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM MAJMontantRetraite WHERE IdRetraiteFCR = p_IdRetraiteFCR;
    DELETE FROM ModifTempModeReglementRetraite WHERE IdRetraiteFCR = p_IdRetraiteFCR;
    DELETE FROM RetraiteFCR WHERE IdRetraiteFCR = p_IdRetraiteFCR;
$$;
