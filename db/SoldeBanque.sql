-- ClSoldeBanque: the yearly balance of bank accounts. A bank balance is Debit - Credit, as
-- FrmCahierBanque computes it.

-- Per account: SoldeDebut (balance of the entries before 1 January of p_Year), Debit and Credit
-- (the year's totals) and Solde (balance at 31 December). p_Year NULL: all entries, SoldeDebut 0.
-- p_IdCompteBancaire NULL: every account that has entries.
CREATE OR REPLACE FUNCTION Ps_GetSoldeBanque(
    p_IdCompteBancaire integer DEFAULT NULL,
    p_Year integer DEFAULT NULL
)
RETURNS TABLE (
    IdCompteBancaire integer,
    Banque text,
    Libelle text,
    Annee integer,
    SoldeDebut numeric,
    Debit numeric,
    Credit numeric,
    Solde numeric
)
LANGUAGE sql AS $$
    SELECT cb.IdCompteBancaire, cb.Banque, cb.Libelle, p_Year,
           s.SoldeDebut, s.Debit, s.Credit, s.SoldeDebut + s.Debit - s.Credit
    FROM CompteBancaire cb
    CROSS JOIN LATERAL (
        SELECT COALESCE(sum(COALESCE(b.Debit, 0) - COALESCE(b.Credit, 0))
                   FILTER (WHERE b.DateOp < make_date(p_Year, 1, 1)), 0) AS SoldeDebut,
               COALESCE(sum(COALESCE(b.Debit, 0))
                   FILTER (WHERE p_Year IS NULL OR extract(year FROM b.DateOp) = p_Year), 0) AS Debit,
               COALESCE(sum(COALESCE(b.Credit, 0))
                   FILTER (WHERE p_Year IS NULL OR extract(year FROM b.DateOp) = p_Year), 0) AS Credit
        FROM OperationBanque b
        WHERE b.IdCompteBancaire = cb.IdCompteBancaire) s
    WHERE cb.IdCompteBancaire = p_IdCompteBancaire
       OR (p_IdCompteBancaire IS NULL
           AND EXISTS (SELECT 1 FROM OperationBanque b WHERE b.IdCompteBancaire = cb.IdCompteBancaire))
    ORDER BY cb.Banque, cb.IdCompteBancaire
$$;
