-- ClSoldeAdherent (and ClAdherent.Solde): members' balances from their ledger entries.
-- The dates bound DateOp, both ends included; a NULL bound (or filter) means no limit.
-- Balances are Credit - Debit (a member's credit grows with contributions and interest).

-- Balance per member and operation type: (IdAdherent, Debit, Credit, Solde, IdTypeOperation).
-- ClAdherent.Solde reads column 3 (Solde) of the first row; its callers send one member and one
-- type (1, PSP), with or without dates (@DateDeb fixed at 2020-01-01). No entry: no row.
CREATE OR REPLACE FUNCTION Ps_GetSoldeAdherent(
    p_IdAdherent integer DEFAULT NULL,
    p_IdTypeOperation integer DEFAULT NULL,
    p_DateDeb timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL
)
RETURNS TABLE (
    IdAdherent integer,
    Debit numeric,
    Credit numeric,
    Solde numeric,
    IdTypeOperation integer
)
LANGUAGE sql AS $$
    SELECT o.IdAdherent, sum(COALESCE(o.Debit, 0)), sum(COALESCE(o.Credit, 0)),
           sum(COALESCE(o.Credit, 0) - COALESCE(o.Debit, 0)), o.IdTypeOperation
    FROM Operation o
    WHERE (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
      AND (p_IdTypeOperation IS NULL OR o.IdTypeOperation = p_IdTypeOperation)
      AND (p_DateDeb IS NULL OR o.DateOp >= p_DateDeb)
      AND (p_DateFin IS NULL OR o.DateOp <= p_DateFin)
    GROUP BY o.IdAdherent, o.IdTypeOperation
    ORDER BY o.IdAdherent, o.IdTypeOperation
$$;

-- The same sums per member, operation type and entry type. FrmCahierPSP and FrmSituationAdherent
-- add Credit - Debit of the rows with IdTypeEcriture 7 (interest) and of the others (gross
-- credit); entries without an entry type come back under IdTypeEcriture 0 so that the
-- "IdTypeEcriture <> 7" filter keeps them.
CREATE OR REPLACE FUNCTION Ps_GetSoldeAdherentDetail(
    p_IdAdherent integer DEFAULT NULL,
    p_IdTypeOperation integer DEFAULT NULL,
    p_IdTypeEcriture integer DEFAULT NULL,
    p_DateDeb timestamp DEFAULT NULL,
    p_DateFin timestamp DEFAULT NULL
)
RETURNS TABLE (
    IdAdherent integer,
    IdTypeOperation integer,
    IdTypeEcriture integer,
    TypeEcriture text,
    Debit numeric,
    Credit numeric,
    Solde numeric
)
LANGUAGE sql AS $$
    SELECT o.IdAdherent, o.IdTypeOperation, COALESCE(o.IdTypeEcriture, 0), min(te.Libelle),
           sum(COALESCE(o.Debit, 0)), sum(COALESCE(o.Credit, 0)),
           sum(COALESCE(o.Credit, 0) - COALESCE(o.Debit, 0))
    FROM Operation o
    LEFT JOIN TypeEcriture te ON te.IdTypeEcriture = o.IdTypeEcriture
    WHERE (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
      AND (p_IdTypeOperation IS NULL OR o.IdTypeOperation = p_IdTypeOperation)
      AND (p_IdTypeEcriture IS NULL OR o.IdTypeEcriture = p_IdTypeEcriture)
      AND (p_DateDeb IS NULL OR o.DateOp >= p_DateDeb)
      AND (p_DateFin IS NULL OR o.DateOp <= p_DateFin)
    GROUP BY o.IdAdherent, o.IdTypeOperation, COALESCE(o.IdTypeEcriture, 0)
    ORDER BY o.IdAdherent, o.IdTypeOperation, COALESCE(o.IdTypeEcriture, 0)
$$;
