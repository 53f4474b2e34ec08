-- ClTraitementFCR: the quarterly FCR processing (Ps_GetTraitementFCR): for the current quarter, each
-- member's retirement contributions, the retirement lines of Ps_GetRetenueMensuel for the quarter's
-- three months. MntRetenue is the member's total; the other amounts split it as in
-- Ps_GetRetenueMensuelResume (PSP and loan amounts are not part of it and are 0).
CREATE OR REPLACE FUNCTION Ps_GetTraitementFCR(p_IdAdherent integer DEFAULT NULL)
RETURNS TABLE (
    IdAdherent integer,
    Code text,
    Adherent text,
    MntRetenue numeric,
    MntTTInf numeric,
    MntTTCHQ numeric,
    MntPSPInf numeric,
    MntPSPCHQ numeric,
    MntFCRInf numeric,
    MntFCRCHQ numeric,
    MntPretInf numeric,
    MntPretCHQ numeric,
    MntFCRExtInf numeric,
    MntFCRExtCHQ numeric
)
LANGUAGE sql AS $$
    SELECT l.IdAdherent, l.Code, l.Adherent, sum(l.MntInf + l.MntCHQ), sum(l.MntInf), sum(l.MntCHQ),
           0::numeric, 0::numeric,
           sum(CASE WHEN l.IdTypeRetraiteFCR IS DISTINCT FROM 2 THEN l.MntInf ELSE 0 END),
           sum(CASE WHEN l.IdTypeRetraiteFCR IS DISTINCT FROM 2 THEN l.MntCHQ ELSE 0 END),
           0::numeric, 0::numeric,
           sum(CASE WHEN l.IdTypeRetraiteFCR = 2 THEN l.MntInf ELSE 0 END),
           sum(CASE WHEN l.IdTypeRetraiteFCR = 2 THEN l.MntCHQ ELSE 0 END)
    FROM generate_series(date_trunc('quarter', localtimestamp(0)),
                         date_trunc('quarter', localtimestamp(0)) + interval '2 months',
                         interval '1 month') AS q(Mois)
    CROSS JOIN LATERAL Ps_GetRetenueMensuel(p_IdAdherent => p_IdAdherent, p_DateTraitement => q.Mois) l
    WHERE l.IdTypeOperation = 2
    GROUP BY l.IdAdherent, l.Code, l.Adherent
    ORDER BY l.Adherent, l.IdAdherent
$$;
