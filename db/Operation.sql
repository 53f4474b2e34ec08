-- ClOperation and ClOperationExt: the members' ledger entries (table Operation), the search that
-- the member statement uses (Ps_GetOperationRech) and the checks before deleting or changing an
-- entry (Ps_VerifSuppOperation, Ps_VerifModifOperation).
--
-- The selects return the rows of V_Operation: the entry with the labels of its mode of payment,
-- operation type and entry type, and:
--   IdCompteBanque  the bank account of the bank entry that goes with it (through its refund, or
--                   through the monthly deduction it came from);
--   IdRembAvoir     the refund it belongs to (as refund entry or as fee entry); FrmRelCptAdherent
--                   prints that refund's receipt;
--   Solde           running balance, Credit - Debit, of the member's returned entries in date
--                   order (FrmRelCptAdherent shows it and does not compute it). The view holds
--                   the entry's own Credit - Debit there; each select adds it up over its rows.
-- Debit and Credit come back as 0 when empty: the forms unbox them as decimal.
CREATE OR REPLACE VIEW V_Operation AS
    SELECT o.IdOperation, o.IdAdherent, o.IdCotisant, o.IdRetDetail, o.NumPiece, o.Libelle,
           COALESCE(o.Debit, 0) AS Debit, COALESCE(o.Credit, 0) AS Credit, o.DateOp, o.DateEch,
           o.IdModeReglement, mr.Libelle AS ModeReglement, o.IdTypeOperation,
           tp.Libelle AS TypeOperation, o.IdTypeEcriture, te.Libelle AS TypeEcriture,
           o.CLettrage, o.DateLettrage, o.Commentaire,
           COALESCE(ra.IdCompteBancaire,
                    (SELECT b.IdCompteBancaire FROM RetenueDetail rd
                     JOIN OperationBanque b ON b.IdOpBQ = rd.IdOpBQ
                     WHERE rd.IdRetDetail = o.IdRetDetail)) AS IdCompteBanque,
           ra.IdRembAvoir,
           COALESCE(o.Credit, 0) - COALESCE(o.Debit, 0) AS Solde
    FROM Operation o
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = o.IdModeReglement
    LEFT JOIN TypeOperation tp ON tp.IdTypeOperation = o.IdTypeOperation
    LEFT JOIN TypeEcriture te ON te.IdTypeEcriture = o.IdTypeEcriture
    LEFT JOIN LATERAL (
        SELECT r.IdRembAvoir, b.IdCompteBancaire
        FROM RemboursementAvoir r
        LEFT JOIN OperationBanque b ON b.IdOpBQ = r.IdOpBQ
        WHERE r.IdOperation = o.IdOperation OR r.IdFrais = o.IdOperation
        ORDER BY r.IdRembAvoir
        LIMIT 1) ra ON true;

-- One entry, or every entry when p_IdOperation is NULL.
CREATE OR REPLACE FUNCTION Ps_GetOperation(p_IdOperation integer DEFAULT NULL)
RETURNS SETOF V_Operation
LANGUAGE sql AS $$
    SELECT v.IdOperation, v.IdAdherent, v.IdCotisant, v.IdRetDetail, v.NumPiece, v.Libelle, v.Debit,
           v.Credit, v.DateOp, v.DateEch, v.IdModeReglement, v.ModeReglement, v.IdTypeOperation,
           v.TypeOperation, v.IdTypeEcriture, v.TypeEcriture, v.CLettrage, v.DateLettrage,
           v.Commentaire, v.IdCompteBanque, v.IdRembAvoir,
           sum(v.Solde) OVER (PARTITION BY v.IdAdherent ORDER BY v.DateOp, v.IdOperation)
    FROM V_Operation v
    WHERE p_IdOperation IS NULL OR v.IdOperation = p_IdOperation
    ORDER BY v.DateOp, v.IdOperation
$$;

-- Search: NULL filters mean all; the dates bound DateOp, both ends included. Solde adds up the
-- entries found only, so the select is Ps_GetOperation's with these filters.
CREATE OR REPLACE FUNCTION Ps_GetOperationRech(
    p_IdAdherent integer DEFAULT NULL,
    p_IdTypeEcriture integer DEFAULT NULL,
    p_IdTypeOperation integer DEFAULT NULL,
    p_DateDeb timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL
)
RETURNS SETOF V_Operation
LANGUAGE sql AS $$
    SELECT v.IdOperation, v.IdAdherent, v.IdCotisant, v.IdRetDetail, v.NumPiece, v.Libelle, v.Debit,
           v.Credit, v.DateOp, v.DateEch, v.IdModeReglement, v.ModeReglement, v.IdTypeOperation,
           v.TypeOperation, v.IdTypeEcriture, v.TypeEcriture, v.CLettrage, v.DateLettrage,
           v.Commentaire, v.IdCompteBanque, v.IdRembAvoir,
           sum(v.Solde) OVER (PARTITION BY v.IdAdherent ORDER BY v.DateOp, v.IdOperation)
    FROM V_Operation v
    WHERE (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
      AND (p_IdTypeEcriture IS NULL OR v.IdTypeEcriture = p_IdTypeEcriture)
      AND (p_IdTypeOperation IS NULL OR v.IdTypeOperation = p_IdTypeOperation)
      AND (p_DateDeb IS NULL OR v.DateOp >= p_DateDeb)
      AND (p_DateFin IS NULL OR v.DateOp <= p_DateFin)
    ORDER BY v.DateOp, v.IdOperation
$$;

-- p_IdUtilisateur (the user writing the entry) is kept in IdUtilCreation. Returns the new row,
-- with its IdOperation.
CREATE OR REPLACE FUNCTION Ps_AddOperation(
    p_IdAdherent integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL,
    p_IdRetDetail integer DEFAULT NULL,
    p_NumPiece text DEFAULT NULL,
    p_Libelle text DEFAULT NULL,
    p_Debit numeric DEFAULT NULL,
    p_Credit numeric DEFAULT NULL,
    p_DateOp timestamp DEFAULT NULL,
    p_DateEch timestamp DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_IdTypeOperation integer DEFAULT NULL,
    p_IdTypeEcriture integer DEFAULT NULL,
    p_CLettrage text DEFAULT NULL,
    p_DateLettrage timestamp DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Operation
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Operation (IdAdherent, IdCotisant, IdRetDetail, NumPiece, Libelle, Debit, Credit,
        DateOp, DateEch, IdModeReglement, IdTypeOperation, IdTypeEcriture, CLettrage, DateLettrage,
        Commentaire, IdUtilCreation)
    VALUES (p_IdAdherent, p_IdCotisant, p_IdRetDetail, p_NumPiece, p_Libelle, p_Debit, p_Credit,
        p_DateOp, p_DateEch, p_IdModeReglement, p_IdTypeOperation, p_IdTypeEcriture, p_CLettrage,
        p_DateLettrage, p_Commentaire, p_IdUtilisateur)
    RETURNING IdOperation INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetOperation(p_IdOperation => v_Id);
END
$$;

-- ClOperation sends p_IdUtilisateur, ClOperationExt does not; neither changes IdUtilCreation.
CREATE OR REPLACE FUNCTION Ps_UpdOperation(
    p_IdOperation integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL,
    p_IdRetDetail integer DEFAULT NULL,
    p_NumPiece text DEFAULT NULL,
    p_Libelle text DEFAULT NULL,
    p_Debit numeric DEFAULT NULL,
    p_Credit numeric DEFAULT NULL,
    p_DateOp timestamp DEFAULT NULL,
    p_DateEch timestamp DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_IdTypeOperation integer DEFAULT NULL,
    p_IdTypeEcriture integer DEFAULT NULL,
    p_CLettrage text DEFAULT NULL,
    p_DateLettrage timestamp DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Operation SET
        IdAdherent = p_IdAdherent,
        IdCotisant = p_IdCotisant,
        IdRetDetail = p_IdRetDetail,
        NumPiece = p_NumPiece,
        Libelle = p_Libelle,
        Debit = p_Debit,
        Credit = p_Credit,
        DateOp = p_DateOp,
        DateEch = p_DateEch,
        IdModeReglement = p_IdModeReglement,
        IdTypeOperation = p_IdTypeOperation,
        IdTypeEcriture = p_IdTypeEcriture,
        CLettrage = p_CLettrage,
        DateLettrage = p_DateLettrage,
        Commentaire = p_Commentaire
    WHERE IdOperation = p_IdOperation;
$$;

CREATE OR REPLACE FUNCTION Ps_DelOperation(
    p_IdOperation integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Operation WHERE IdOperation = p_IdOperation;
$$;

-- May the entry be changed? (1, '') if so; (0, reason) when it is lettered, belongs to a refund
-- (its entry or its fee entry) or pays a loan's schedule row. An unknown id is allowed.
CREATE OR REPLACE FUNCTION Ps_VerifModifOperation(p_IdOperation integer DEFAULT NULL)
RETURNS TABLE (Rpse integer, Msg text)
LANGUAGE sql AS $$
    SELECT CASE WHEN v.Raison IS NULL THEN 1 ELSE 0 END, COALESCE(v.Raison, '')
    FROM (SELECT COALESCE(
        (SELECT 'Cette écriture est lettrée (' || o.CLettrage || ').'
         FROM Operation o
         WHERE o.IdOperation = p_IdOperation AND COALESCE(o.CLettrage, '') <> ''),
        (SELECT 'Cette écriture fait partie du remboursement d''avoir'
                || COALESCE(' N° ' || NULLIF(r.NumRembAv, ''), '') || ' du '
                || COALESCE(to_char(r.DateRemb, 'DD/MM/YYYY'), '?') || '.'
         FROM RemboursementAvoir r
         WHERE r.IdOperation = p_IdOperation OR r.IdFrais = p_IdOperation
         ORDER BY r.IdRembAvoir LIMIT 1),
        (SELECT 'Cette écriture règle l''échéance n° ' || COALESCE(e.Numero::text, '?')
                || ' du prêt ' || COALESCE(NULLIF(p.Numero, ''), p.IdPret::text) || '.'
         FROM Echeance e
         JOIN Pret p ON p.IdPret = e.IdPret
         WHERE e.IdOperation = p_IdOperation
         ORDER BY e.Numero LIMIT 1)
    ) AS Raison) v
$$;

-- May the entry be deleted? The reasons of Ps_VerifModifOperation, and also an entry written by a
-- monthly deduction (IdRetDetail): deleting it would take the deducted amount off the member's
-- account while the deduction stays.
CREATE OR REPLACE FUNCTION Ps_VerifSuppOperation(p_IdOperation integer DEFAULT NULL)
RETURNS TABLE (Rpse integer, Msg text)
LANGUAGE sql AS $$
    SELECT CASE WHEN v.Raison IS NULL THEN 1 ELSE 0 END, COALESCE(v.Raison, '')
    FROM (SELECT COALESCE(
        (SELECT m.Msg FROM Ps_VerifModifOperation(p_IdOperation) m WHERE m.Rpse = 0),
        (SELECT 'Cette écriture provient d''une retenue mensuelle.'
         FROM Operation o
         WHERE o.IdOperation = p_IdOperation AND o.IdRetDetail IS NOT NULL)
    ) AS Raison) v
$$;
