-- ClRembAvoir: refunds of a member's PSP credit (table RemboursementAvoir). FrmRembAvoir saves the
-- member entry (IdOperation), the fee entry (IdFrais) and the bank entry (IdOpBQ) first, then the
-- refund that points to them; FrmSoldePret records type 4 (a loan paid off from the credit).
--
-- The selects return the rows of V_RemboursementAvoir: the refund with TypeRemb (label), Montant
-- (the debit of the refund entry) and Frais (the debit of the fee entry, 0 without one), for the
-- receipt that FrmRapport prints.
CREATE OR REPLACE VIEW V_RemboursementAvoir AS
    SELECT r.IdRembAvoir, r.IdAdherent, r.IdTypeRemb, t.Libelle AS TypeRemb, r.DateRemb,
           r.AvoirAdherent, r.IdOperation, r.IdOpBQ, r.IdFrais, r.IdEcheance, r.NumRembAv,
           COALESCE(o.Debit, 0) AS Montant, COALESCE(f.Debit, 0) AS Frais
    FROM RemboursementAvoir r
    LEFT JOIN TypeRemboursement t ON t.IdTypeRemb = r.IdTypeRemb
    LEFT JOIN Operation o ON o.IdOperation = r.IdOperation
    LEFT JOIN Operation f ON f.IdOperation = r.IdFrais;

-- One refund (p_IdRembAvoir), a member's refunds (p_IdAdherent), or all.
CREATE OR REPLACE FUNCTION Ps_GetRemboursementAvoir(
    p_IdRembAvoir integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL
)
RETURNS SETOF V_RemboursementAvoir
LANGUAGE sql AS $$
    SELECT * FROM V_RemboursementAvoir v
    WHERE (p_IdRembAvoir IS NULL OR v.IdRembAvoir = p_IdRembAvoir)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
    ORDER BY v.DateRemb, v.IdRembAvoir
$$;

-- Returns the new row, with its IdRembAvoir.
CREATE OR REPLACE FUNCTION Ps_AddRemboursementAvoir(
    p_IdAdherent integer DEFAULT NULL,
    p_IdTypeRemb integer DEFAULT NULL,
    p_DateRemb timestamp DEFAULT NULL,
    p_AvoirAdherent numeric DEFAULT NULL,
    p_IdOperation integer DEFAULT NULL,
    p_IdOpBQ integer DEFAULT NULL,
    p_IdFrais integer DEFAULT NULL,
    p_IdEcheance integer DEFAULT NULL,
    p_NumRembAv text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_RemboursementAvoir
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO RemboursementAvoir (IdAdherent, IdTypeRemb, DateRemb, AvoirAdherent, IdOperation,
        IdOpBQ, IdFrais, IdEcheance, NumRembAv)
    VALUES (p_IdAdherent, p_IdTypeRemb, p_DateRemb, p_AvoirAdherent, p_IdOperation,
        p_IdOpBQ, p_IdFrais, p_IdEcheance, p_NumRembAv)
    RETURNING IdRembAvoir INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetRemboursementAvoir(p_IdRembAvoir => v_Id);
END
$$;

-- The member of a refund does not change (the update does not send it).
CREATE OR REPLACE FUNCTION Ps_UpdRemboursementAvoir(
    p_IdRembAvoir integer DEFAULT NULL,
    p_IdTypeRemb integer DEFAULT NULL,
    p_DateRemb timestamp DEFAULT NULL,
    p_AvoirAdherent numeric DEFAULT NULL,
    p_IdOperation integer DEFAULT NULL,
    p_IdOpBQ integer DEFAULT NULL,
    p_IdFrais integer DEFAULT NULL,
    p_IdEcheance integer DEFAULT NULL,
    p_NumRembAv text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE RemboursementAvoir SET
        IdTypeRemb = p_IdTypeRemb,
        DateRemb = p_DateRemb,
        AvoirAdherent = p_AvoirAdherent,
        IdOperation = p_IdOperation,
        IdOpBQ = p_IdOpBQ,
        IdFrais = p_IdFrais,
        IdEcheance = p_IdEcheance,
        NumRembAv = p_NumRembAv
    WHERE IdRembAvoir = p_IdRembAvoir;
$$;

-- Deletes the refund record; its entries stay.
CREATE OR REPLACE FUNCTION Ps_DelRemboursementAvoir(
    p_IdRembAvoir integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM RemboursementAvoir WHERE IdRembAvoir = p_IdRembAvoir;
$$;
