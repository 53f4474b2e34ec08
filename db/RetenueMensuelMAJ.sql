-- ClRetenueMensuelMAJ: the deductions to process next (Ps_GetRetenueMensuelMAJResume): the lines of
-- Ps_GetRetenueMensuel, as they stand today, for the month after the last batch (Ps_GetMaxDateRetenue),
-- or for the current month when no batch exists yet.
CREATE OR REPLACE FUNCTION Ps_GetRetenueMensuelMAJResume(p_IdAdherent integer DEFAULT NULL)
RETURNS SETOF T_RetenueMensuel
LANGUAGE sql AS $$
    SELECT g.*
    FROM (SELECT COALESCE(date_trunc('month', max(r.MoisRetenue)) + interval '1 month',
                          date_trunc('month', localtimestamp(0))) AS Mois
          FROM Retenue r) n
    CROSS JOIN LATERAL Ps_GetRetenueMensuel(p_IdAdherent => p_IdAdherent, p_DateTraitement => n.Mois) g
$$;
