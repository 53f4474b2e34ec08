-- ClCahierRetraite: the retirement ledger of a year, month by month (report CahierRetraite), laid
-- out as the PSP ledger (Ps_GetCahierAdherent). Twelve rows, Mois 1-12 with TxtMois the month's
-- name; the amounts add up the retirement entries (operation type 2) of that month, of one
-- member or of all (p_IdAdherent NULL):
--   CotInf     credits of retirement contributions (entry type 8) paid by deduction (mode 6)
--   VersCHQ    credits of retirement contributions paid otherwise
--   VersRegul  credits of retirement regularisations (entry type 12)
--   RetRegul   debits of retirement regularisations (entry type 12)
CREATE OR REPLACE FUNCTION Ps_GetCahierRetraite(
    p_IdAdherent integer DEFAULT NULL,
    p_Annee integer DEFAULT NULL
)
RETURNS TABLE (
    Mois integer,
    TxtMois text,
    CotInf numeric,
    VersCHQ numeric,
    VersRegul numeric,
    RetRegul numeric
)
LANGUAGE sql AS $$
    SELECT m.Mois,
           (ARRAY['Janvier', 'Février', 'Mars', 'Avril', 'Mai', 'Juin', 'Juillet', 'Août',
                  'Septembre', 'Octobre', 'Novembre', 'Décembre'])[m.Mois],
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdTypeEcriture = 8 AND o.IdModeReglement = 6), 0),
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdTypeEcriture = 8
                                            AND o.IdModeReglement IS DISTINCT FROM 6), 0),
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdTypeEcriture = 12), 0),
           COALESCE(sum(o.Debit) FILTER (WHERE o.IdTypeEcriture = 12), 0)
    FROM generate_series(1, 12) AS m(Mois)
    LEFT JOIN Operation o
           ON o.IdTypeOperation = 2
          AND extract(month FROM o.DateOp) = m.Mois
          AND (p_Annee IS NULL OR extract(year FROM o.DateOp) = p_Annee)
          AND (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
    GROUP BY m.Mois
    ORDER BY m.Mois
$$;
