-- ClCahierAdherent: the PSP ledger of a year, month by month (FrmCahierPSP, report CahierPSP).
-- Twelve rows, Mois 1-12 with TxtMois the month's name; the amounts add up the PSP entries
-- (operation type 1) of that month, of one member or of all (p_IdAdherent NULL):
--   CotInf     credits of PSP contributions (entry type 4) paid by deduction (mode 6, Échéance)
--   VersCHQ    credits of PSP contributions paid otherwise (cheque, cash, transfer ...)
--   VersRegul  credits of PSP regularisations (entry type 10)
--   RetRembAv  debits of credit refunds (entry type 9)
--   RetTP      debits of T.P. deductions (entry type 11)
--   RetRegul   debits of PSP regularisations (entry type 10)
-- (the columns of the older system's PSP ledger, as the import reads them). The form adds the
-- Total row itself.
CREATE OR REPLACE FUNCTION Ps_GetCahierAdherent(
    p_IdAdherent integer DEFAULT NULL,
    p_Annee integer DEFAULT NULL
)
RETURNS TABLE (
    Mois integer,
    TxtMois text,
    CotInf numeric,
    VersCHQ numeric,
    VersRegul numeric,
    RetRembAv numeric,
    RetTP numeric,
    RetRegul numeric
)
LANGUAGE sql AS $$
    SELECT m.Mois,
           (ARRAY['Janvier', 'Février', 'Mars', 'Avril', 'Mai', 'Juin', 'Juillet', 'Août',
                  'Septembre', 'Octobre', 'Novembre', 'Décembre'])[m.Mois],
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdTypeEcriture = 4 AND o.IdModeReglement = 6), 0),
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdTypeEcriture = 4
                                            AND o.IdModeReglement IS DISTINCT FROM 6), 0),
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdTypeEcriture = 10), 0),
           COALESCE(sum(o.Debit) FILTER (WHERE o.IdTypeEcriture = 9), 0),
           COALESCE(sum(o.Debit) FILTER (WHERE o.IdTypeEcriture = 11), 0),
           COALESCE(sum(o.Debit) FILTER (WHERE o.IdTypeEcriture = 10), 0)
    FROM generate_series(1, 12) AS m(Mois)
    LEFT JOIN Operation o
           ON o.IdTypeOperation = 1
          AND extract(month FROM o.DateOp) = m.Mois
          AND (p_Annee IS NULL OR extract(year FROM o.DateOp) = p_Annee)
          AND (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
    GROUP BY m.Mois
    ORDER BY m.Mois
$$;
