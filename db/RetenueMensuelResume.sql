-- ClRetenueMensuelResume: the deductions of a month summed up by member (Ps_GetRetenueMensuelResume),
-- from the lines of Ps_GetRetenueMensuel: totals (MntTT*) and amounts by kind, deducted from the pay
-- (*Inf) or paid otherwise (*CHQ), FCR and external FCR apart, and the loan (number, first and last
-- instalment) of the loan lines. These are the columns of FrmTraitementFCR's listing (type
-- T_RetenueResume, schema.sql).
CREATE OR REPLACE FUNCTION Ps_GetRetenueMensuelResume(
    p_IdAdherent integer DEFAULT NULL,
    p_DateTraitement timestamp DEFAULT NULL
)
RETURNS SETOF T_RetenueResume
LANGUAGE sql AS $$
    SELECT l.IdAdherent, pe.DateNaissance, a.Code, pe.Nom, pe.Prenom, max(l.DateOp),
           sum(l.MntInf), sum(l.MntCHQ),
           sum(CASE WHEN l.IdTypeOperation = 1 THEN l.MntInf ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 1 THEN l.MntCHQ ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 2 AND l.IdTypeRetraiteFCR IS DISTINCT FROM 2
                    THEN l.MntInf ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 2 AND l.IdTypeRetraiteFCR IS DISTINCT FROM 2
                    THEN l.MntCHQ ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 3 THEN l.MntInf ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 3 THEN l.MntCHQ ELSE 0 END),
           string_agg(DISTINCT p.Numero, ', '), min(p.DateDebEch), max(p.DateDernEch),
           sum(CASE WHEN l.IdTypeOperation = 2 AND l.IdTypeRetraiteFCR = 2 THEN l.MntInf ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 2 AND l.IdTypeRetraiteFCR = 2 THEN l.MntCHQ ELSE 0 END)
    FROM Ps_GetRetenueMensuel(p_IdAdherent => p_IdAdherent, p_DateTraitement => p_DateTraitement) l
    JOIN Adherent a ON a.IdAdherent = l.IdAdherent
    LEFT JOIN Personne pe ON pe.IdPersonne = a.IdPersonne
    LEFT JOIN Echeance e ON e.IdEcheance = l.IdEcheance
    LEFT JOIN Pret p ON p.IdPret = e.IdPret
    GROUP BY l.IdAdherent, pe.DateNaissance, a.Code, pe.Nom, pe.Prenom
    ORDER BY pe.Nom, pe.Prenom, l.IdAdherent
$$;
