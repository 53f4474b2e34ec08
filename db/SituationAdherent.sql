-- ClSituationAdherent: a member's situation in a year, month by month (FrmSituationAdherent,
-- report SituationAdherent). Thirteen rows: Mois 1-12 with TxtMois the month's name, and Mois 13
-- "Situation en fin d'année", the year's totals (FrmRapport leaves that row out of the report).
-- The amounts add up the member's entries of the month (of the year for row 13):
--   PSPCotis  PSP (operation type 1) credits, interest (entry type 7) left out: contributions
--   PSPRet    PSP debits: refunds, deductions, fees, regularisations
--   RETCotis  retirement (operation type 2) credits
--   RETRet    retirement debits
--   PRETRemb  loan (operation type 3) credits: repayments
--   PRETNum   the numbers of the loans repaid (through the schedule rows those entries paid,
--             directly or through the monthly deduction they came from), NULL if none
-- p_IdAdherent NULL: all members.
CREATE OR REPLACE FUNCTION Ps_GetSituationAdherent(
    p_IdAdherent integer DEFAULT NULL,
    p_Annee integer DEFAULT NULL
)
RETURNS TABLE (
    Mois integer,
    TxtMois text,
    PSPCotis numeric,
    PSPRet numeric,
    RETCotis numeric,
    RETRet numeric,
    PRETRemb numeric,
    PRETNum text
)
LANGUAGE sql AS $$
    SELECT m.Mois,
           (ARRAY['Janvier', 'Février', 'Mars', 'Avril', 'Mai', 'Juin', 'Juillet', 'Août',
                  'Septembre', 'Octobre', 'Novembre', 'Décembre',
                  'Situation en fin d''année'])[m.Mois],
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdTypeOperation = 1
                                            AND o.IdTypeEcriture IS DISTINCT FROM 7), 0),
           COALESCE(sum(o.Debit) FILTER (WHERE o.IdTypeOperation = 1), 0),
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdTypeOperation = 2), 0),
           COALESCE(sum(o.Debit) FILTER (WHERE o.IdTypeOperation = 2), 0),
           COALESCE(sum(o.Credit) FILTER (WHERE o.IdTypeOperation = 3), 0),
           string_agg(DISTINCT pn.Numero, ', ') FILTER (WHERE o.IdTypeOperation = 3)
    FROM generate_series(1, 13) AS m(Mois)
    LEFT JOIN Operation o
           ON (m.Mois = 13 OR extract(month FROM o.DateOp) = m.Mois)
          AND (p_Annee IS NULL OR extract(year FROM o.DateOp) = p_Annee)
          AND (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
    LEFT JOIN LATERAL (
        SELECT COALESCE(NULLIF(p.Numero, ''), p.IdPret::text) AS Numero
        FROM Echeance e
        JOIN Pret p ON p.IdPret = e.IdPret
        WHERE e.IdOperation = o.IdOperation
           OR e.IdEcheance = (SELECT rd.IdEcheance FROM RetenueDetail rd
                              WHERE rd.IdRetDetail = o.IdRetDetail)
        ORDER BY e.IdEcheance
        LIMIT 1) pn ON true
    GROUP BY m.Mois
    ORDER BY m.Mois
$$;
