-- ClCahierPret: the loan repayments of a year, month by month (report CahierPret). Twelve rows,
-- Mois 1-12 with TxtMois the month's name; the amounts add up the credits of the loan entries
-- (operation type 3) of that month, of one member or of all (p_IdAdherent NULL), by how they were
-- paid:
--   RembInf    by deduction (mode 6, Échéance)
--   RembAvoir  from the member's PSP credit (mode 7, FrmSoldePret)
--   RembCHQ    otherwise (cheque, cash, transfer ...)
CREATE OR REPLACE FUNCTION Ps_GetCahierPret(
    p_IdAdherent integer DEFAULT NULL,
    p_Annee integer DEFAULT NULL
)
RETURNS TABLE (
    Mois integer,
    TxtMois text,
    RembInf numeric,
    RembAvoir numeric,
    RembCHQ numeric
)
LANGUAGE sql AS $$
    SELECT m.Mois,
           (ARRAY['Janvier', 'Février', 'Mars', 'Avril', 'Mai', 'Juin', 'Juillet', 'Août',
                  'Septembre', 'Octobre', 'Novembre', 'Décembre'])[m.Mois],
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdModeReglement = 6), 0),
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdModeReglement = 7), 0),
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdModeReglement IS NULL
                                             OR o.IdModeReglement NOT IN (6, 7)), 0)
    FROM generate_series(1, 12) AS m(Mois)
    LEFT JOIN Operation o
           ON o.IdTypeOperation = 3
          AND extract(month FROM o.DateOp) = m.Mois
          AND (p_Annee IS NULL OR extract(year FROM o.DateOp) = p_Annee)
          AND (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
    GROUP BY m.Mois
    ORDER BY m.Mois
$$;
