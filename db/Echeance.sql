-- ClEcheance and ClEcheanceExt: the schedule rows of the loans (Ps_GetEcheance, Ps_AddEcheance,
-- Ps_UpdEcheance, Ps_DelEcheance).

-- The selects return the rows of V_Echeance: the schedule rows with the member of their loan
-- (IdAdherent).
CREATE OR REPLACE VIEW V_Echeance AS
    SELECT e.IdEcheance, e.IdPret, p.IdAdherent, e.IdOperation, e.Numero, e.Montant,
           e.SoldeRestantDu, e.Solde, e.DateEcheance
    FROM Echeance e
    LEFT JOIN Pret p ON p.IdPret = e.IdPret;

-- NULL filters mean all rows.
CREATE OR REPLACE FUNCTION Ps_GetEcheance(
    p_IdEcheance integer DEFAULT NULL,
    p_IdPret integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL
)
RETURNS SETOF V_Echeance
LANGUAGE sql AS $$
    SELECT * FROM V_Echeance v
    WHERE (p_IdEcheance IS NULL OR v.IdEcheance = p_IdEcheance)
      AND (p_IdPret IS NULL OR v.IdPret = p_IdPret)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
    ORDER BY v.IdPret, v.Numero, v.IdEcheance
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdEcheance.
CREATE OR REPLACE FUNCTION Ps_AddEcheance(
    p_IdPret integer DEFAULT NULL,
    p_IdOperation integer DEFAULT NULL,
    p_Numero integer DEFAULT NULL,
    p_Montant numeric DEFAULT NULL,
    p_SoldeRestantDu numeric DEFAULT NULL,
    p_Solde boolean DEFAULT NULL,
    p_DateEcheance timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Echeance
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Echeance (IdPret, IdOperation, Numero, Montant, SoldeRestantDu, Solde, DateEcheance)
    VALUES (p_IdPret, p_IdOperation, p_Numero, p_Montant, p_SoldeRestantDu, COALESCE(p_Solde, false),
        p_DateEcheance)
    RETURNING IdEcheance INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetEcheance(p_IdEcheance => v_Id);
END
$$;

-- ClEcheance does not send IdPret (the row keeps its loan); ClEcheanceExt does.
CREATE OR REPLACE FUNCTION Ps_UpdEcheance(
    p_IdEcheance integer DEFAULT NULL,
    p_IdPret integer DEFAULT NULL,
    p_IdOperation integer DEFAULT NULL,
    p_Numero integer DEFAULT NULL,
    p_Montant numeric DEFAULT NULL,
    p_SoldeRestantDu numeric DEFAULT NULL,
    p_Solde boolean DEFAULT NULL,
    p_DateEcheance timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Echeance SET
        IdPret = COALESCE(p_IdPret, IdPret),
        IdOperation = p_IdOperation,
        Numero = p_Numero,
        Montant = p_Montant,
        SoldeRestantDu = p_SoldeRestantDu,
        Solde = COALESCE(p_Solde, false),
        DateEcheance = p_DateEcheance
    WHERE IdEcheance = p_IdEcheance;
$$;

CREATE OR REPLACE FUNCTION Ps_DelEcheance(
    p_IdEcheance integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Echeance WHERE IdEcheance = p_IdEcheance;
$$;
