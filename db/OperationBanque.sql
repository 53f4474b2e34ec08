-- ClOperationBanque: the bank ledger entries (table OperationBanque), the bank entries that concern
-- one member (Ps_GetOperationBanqueAdherent, FrmPersonne) and the checks before deleting or
-- changing an entry.
--
-- The selects return the rows of V_OperationBanque, exactly the columns of PrevSPDS.OperationBanque
-- (FrmCahierBanque copies every column of that table by name from the entry dialog's row): the
-- entry, TypeAnalytique (label) and Solde, the running balance Debit - Credit of the returned
-- entries of each account in date order (FrmCahierBanque recomputes it the same way). The view
-- holds the entry's own Debit - Credit in Solde; each select adds it up over its rows. Debit and
-- Credit come back as 0 when empty: the forms unbox them as decimal.
CREATE OR REPLACE VIEW V_OperationBanque AS
    SELECT b.IdOpBQ, b.IdCompteBancaire, b.NumPiece, b.Libelle,
           COALESCE(b.Debit, 0) AS Debit, COALESCE(b.Credit, 0) AS Credit, b.DateOp, b.DateEch,
           b.IdModeReglement, b.IdTypeOperation, b.IdTypeEcriture, b.IdTypeAnalytique,
           ta.Libelle AS TypeAnalytique, b.CLettrage, b.DateLettrage, b.Commentaire,
           COALESCE(b.Debit, 0) - COALESCE(b.Credit, 0) AS Solde
    FROM OperationBanque b
    LEFT JOIN TypeAnalytique ta ON ta.IdTypeAnalytique = b.IdTypeAnalytique;

-- One entry (p_IdOpBQ), the entries of one account (p_IdCompteBancaire), or all.
CREATE OR REPLACE FUNCTION Ps_GetOperationBanque(
    p_IdOpBQ integer DEFAULT NULL,
    p_IdCompteBancaire integer DEFAULT NULL
)
RETURNS SETOF V_OperationBanque
LANGUAGE sql AS $$
    SELECT v.IdOpBQ, v.IdCompteBancaire, v.NumPiece, v.Libelle, v.Debit, v.Credit, v.DateOp,
           v.DateEch, v.IdModeReglement, v.IdTypeOperation, v.IdTypeEcriture, v.IdTypeAnalytique,
           v.TypeAnalytique, v.CLettrage, v.DateLettrage, v.Commentaire,
           sum(v.Solde) OVER (PARTITION BY v.IdCompteBancaire ORDER BY v.DateOp, v.IdOpBQ)
    FROM V_OperationBanque v
    WHERE (p_IdOpBQ IS NULL OR v.IdOpBQ = p_IdOpBQ)
      AND (p_IdCompteBancaire IS NULL OR v.IdCompteBancaire = p_IdCompteBancaire)
    ORDER BY v.DateOp, v.IdOpBQ
$$;

-- The bank entries that concern a member: the cheques of the member's loans (Pret.IdOpBQ), the
-- bank entries of the member's refunds (RemboursementAvoir.IdOpBQ) and of the member's monthly
-- deductions (RetenueDetail.IdOpBQ). FrmPersonne loads them before the loans, and its relations
-- OpBQ_Pret and OpBQ_RembAv need every such entry present. NULL: those of every member. Solde
-- adds up the entries found only, so the select is Ps_GetOperationBanque's with this filter.
CREATE OR REPLACE FUNCTION Ps_GetOperationBanqueAdherent(p_IdAdherent integer DEFAULT NULL)
RETURNS SETOF V_OperationBanque
LANGUAGE sql AS $$
    SELECT v.IdOpBQ, v.IdCompteBancaire, v.NumPiece, v.Libelle, v.Debit, v.Credit, v.DateOp,
           v.DateEch, v.IdModeReglement, v.IdTypeOperation, v.IdTypeEcriture, v.IdTypeAnalytique,
           v.TypeAnalytique, v.CLettrage, v.DateLettrage, v.Commentaire,
           sum(v.Solde) OVER (PARTITION BY v.IdCompteBancaire ORDER BY v.DateOp, v.IdOpBQ)
    FROM V_OperationBanque v
    WHERE v.IdOpBQ IN (
            SELECT p.IdOpBQ FROM Pret p
            WHERE p_IdAdherent IS NULL OR p.IdAdherent = p_IdAdherent
            UNION
            SELECT r.IdOpBQ FROM RemboursementAvoir r
            WHERE p_IdAdherent IS NULL OR r.IdAdherent = p_IdAdherent
            UNION
            SELECT rd.IdOpBQ FROM RetenueDetail rd
            WHERE p_IdAdherent IS NULL OR rd.IdAdherent = p_IdAdherent)
    ORDER BY v.DateOp, v.IdOpBQ
$$;

-- p_IdUtilisateur (the user writing the entry) is kept in IdUtilCreation. Returns the new row,
-- with its IdOpBQ.
CREATE OR REPLACE FUNCTION Ps_AddOperationBanque(
    p_IdCompteBancaire integer DEFAULT NULL,
    p_NumPiece text DEFAULT NULL,
    p_Libelle text DEFAULT NULL,
    p_Debit numeric DEFAULT NULL,
    p_Credit numeric DEFAULT NULL,
    p_DateOp timestamp DEFAULT NULL,
    p_DateEch timestamp DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_IdTypeOperation integer DEFAULT NULL,
    p_IdTypeEcriture integer DEFAULT NULL,
    p_IdTypeAnalytique integer DEFAULT NULL,
    p_CLettrage text DEFAULT NULL,
    p_DateLettrage timestamp DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_OperationBanque
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO OperationBanque (IdCompteBancaire, NumPiece, Libelle, Debit, Credit, DateOp, DateEch,
        IdModeReglement, IdTypeOperation, IdTypeEcriture, IdTypeAnalytique, CLettrage, DateLettrage,
        Commentaire, IdUtilCreation)
    VALUES (p_IdCompteBancaire, p_NumPiece, p_Libelle, p_Debit, p_Credit, p_DateOp, p_DateEch,
        p_IdModeReglement, p_IdTypeOperation, p_IdTypeEcriture, p_IdTypeAnalytique, p_CLettrage,
        p_DateLettrage, p_Commentaire, p_IdUtilisateur)
    RETURNING IdOpBQ INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetOperationBanque(p_IdOpBQ => v_Id);
END
$$;

CREATE OR REPLACE FUNCTION Ps_UpdOperationBanque(
    p_IdOpBQ integer DEFAULT NULL,
    p_IdCompteBancaire integer DEFAULT NULL,
    p_NumPiece text DEFAULT NULL,
    p_Libelle text DEFAULT NULL,
    p_Debit numeric DEFAULT NULL,
    p_Credit numeric DEFAULT NULL,
    p_DateOp timestamp DEFAULT NULL,
    p_DateEch timestamp DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_IdTypeOperation integer DEFAULT NULL,
    p_IdTypeEcriture integer DEFAULT NULL,
    p_IdTypeAnalytique integer DEFAULT NULL,
    p_CLettrage text DEFAULT NULL,
    p_DateLettrage timestamp DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE OperationBanque SET
        IdCompteBancaire = p_IdCompteBancaire,
        NumPiece = p_NumPiece,
        Libelle = p_Libelle,
        Debit = p_Debit,
        Credit = p_Credit,
        DateOp = p_DateOp,
        DateEch = p_DateEch,
        IdModeReglement = p_IdModeReglement,
        IdTypeOperation = p_IdTypeOperation,
        IdTypeEcriture = p_IdTypeEcriture,
        IdTypeAnalytique = p_IdTypeAnalytique,
        CLettrage = p_CLettrage,
        DateLettrage = p_DateLettrage,
        Commentaire = p_Commentaire
    WHERE IdOpBQ = p_IdOpBQ;
$$;

CREATE OR REPLACE FUNCTION Ps_DelOperationBanque(
    p_IdOpBQ integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM OperationBanque WHERE IdOpBQ = p_IdOpBQ;
$$;

-- May the bank entry be changed? (1, '') if so; (0, reason) when it is lettered, is the bank
-- entry of a refund or is the cheque of a loan. An unknown id is allowed.
CREATE OR REPLACE FUNCTION Ps_VerifModifOperationBanque(p_IdOpBQ integer DEFAULT NULL)
RETURNS TABLE (Rpse integer, Msg text)
LANGUAGE sql AS $$
    SELECT CASE WHEN v.Raison IS NULL THEN 1 ELSE 0 END, COALESCE(v.Raison, '')
    FROM (SELECT COALESCE(
        (SELECT 'Cette écriture est lettrée (' || b.CLettrage || ').'
         FROM OperationBanque b
         WHERE b.IdOpBQ = p_IdOpBQ AND COALESCE(b.CLettrage, '') <> ''),
        (SELECT 'Cette écriture fait partie du remboursement d''avoir'
                || COALESCE(' N° ' || NULLIF(r.NumRembAv, ''), '') || ' du '
                || COALESCE(to_char(r.DateRemb, 'DD/MM/YYYY'), '?') || '.'
         FROM RemboursementAvoir r
         WHERE r.IdOpBQ = p_IdOpBQ
         ORDER BY r.IdRembAvoir LIMIT 1),
        (SELECT 'Cette écriture est le chèque du prêt '
                || COALESCE(NULLIF(p.Numero, ''), p.IdPret::text) || '.'
         FROM Pret p
         WHERE p.IdOpBQ = p_IdOpBQ
         ORDER BY p.IdPret LIMIT 1)
    ) AS Raison) v
$$;

-- May the bank entry be deleted? The reasons of Ps_VerifModifOperationBanque, and also the bank
-- entry of a monthly deduction (RetenueDetail.IdOpBQ).
CREATE OR REPLACE FUNCTION Ps_VerifSuppOperationBanque(p_IdOpBQ integer DEFAULT NULL)
RETURNS TABLE (Rpse integer, Msg text)
LANGUAGE sql AS $$
    SELECT CASE WHEN v.Raison IS NULL THEN 1 ELSE 0 END, COALESCE(v.Raison, '')
    FROM (SELECT COALESCE(
        (SELECT m.Msg FROM Ps_VerifModifOperationBanque(p_IdOpBQ) m WHERE m.Rpse = 0),
        (SELECT 'Cette écriture est liée à une retenue mensuelle.'
         FROM RetenueDetail rd
         WHERE rd.IdOpBQ = p_IdOpBQ
         LIMIT 1)
    ) AS Raison) v
$$;
