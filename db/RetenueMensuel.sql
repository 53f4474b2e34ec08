-- ClRetenueMensuel: the monthly deductions due for the month of a processing date, one line per
-- amount (Ps_GetRetenueMensuel). RetenueMensuelMAJ.sql, RetenueMensuelResume.sql,
-- RetenueMensuelResumeTT.sql and TraitementFCR.sql sum these lines up.
-- The lines of the month:
--   1 PSP        the monthly contribution (Adherent.CotisationMensuelle) of each active member who
--                joined before the end of the month, in the member's PSP mode of payment;
--   2 retirement the contribution (MntCotisation) of each running contract (state 2) applied before
--                the end of the month, in the contract's mode of payment (IdTypeRetraiteFCR 2 is
--                external FCR);
--   3 loan       each unpaid instalment of a running loan (state 2) falling due in the month, in the
--                loan's mode of payment.
-- An amount in mode 6 (Échéance, the automatic deduction; also when no mode is set) is deducted from
-- the pay (MntInf); in any other mode it is paid by the member (MntCHQ). Credit holds the amount
-- (DateOp, Libelle, Debit, Credit, ModeReglement, TypeOperation are FrmDetailRetenue's columns).
-- The lines are of type T_RetenueMensuel (schema.sql).
CREATE OR REPLACE FUNCTION Ps_GetRetenueMensuel(
    p_IdAdherent integer DEFAULT NULL,
    p_DateTraitement timestamp DEFAULT NULL
)
RETURNS SETOF T_RetenueMensuel
LANGUAGE sql AS $$
    WITH m AS (
        SELECT date_trunc('month', COALESCE(p_DateTraitement, localtimestamp(0))) AS Deb,
               date_trunc('month', COALESCE(p_DateTraitement, localtimestamp(0))) + interval '1 month' AS Fin
    ),
    l AS (
        SELECT a.IdAdherent, 1 AS IdTypeOperation, NULL::integer AS IdTypeRetraiteFCR,
               a.IdModeReglementPSP AS IdModeReglement, NULL::integer AS IdEcheance,
               NULL::integer AS IdCotisant, 'Cotisation PSP'::text AS Libelle, a.CotisationMensuelle AS Mnt
        FROM Adherent a, m
        WHERE a.Actif AND a.CotisationMensuelle > 0
          AND (a.DateAdhesion IS NULL OR a.DateAdhesion < m.Fin)
        UNION ALL
        SELECT c.IdAdherent, 2, c.IdTypeRetraiteFCR, c.IdModeReglement, NULL, c.IdCotisant,
               concat_ws(' ', 'Cotisation', t.Libelle, c.NumContrat), c.MntCotisation
        FROM RetraiteFCR c
        LEFT JOIN TypeRetraiteFCR t ON t.IdTypeRetraiteFCR = c.IdTypeRetraiteFCR
        CROSS JOIN m
        WHERE c.IdEtatRetraiteFCR = 2 AND c.MntCotisation > 0
          AND (c.DateApplication IS NULL OR c.DateApplication < m.Fin)
        UNION ALL
        SELECT p.IdAdherent, 3, NULL, p.IdModeReglement, e.IdEcheance, NULL,
               concat('Échéance ', e.Numero, '/', p.NbMensualite, ' prêt ', p.Numero), e.Montant
        FROM Echeance e
        JOIN Pret p ON p.IdPret = e.IdPret
        CROSS JOIN m
        WHERE p.IdEtatPret = 2 AND NOT e.Solde
          AND e.DateEcheance >= m.Deb AND e.DateEcheance < m.Fin
    )
    SELECT l.IdAdherent, a.Code, concat_ws(' ', NULLIF(pe.Prenom, ''), pe.Nom), l.IdTypeOperation,
           o.Libelle, l.IdTypeRetraiteFCR, l.IdModeReglement, r.Libelle, l.IdEcheance, l.IdCotisant,
           COALESCE(p_DateTraitement, localtimestamp(0)), l.Libelle, 0::numeric, l.Mnt,
           CASE WHEN COALESCE(l.IdModeReglement, 6) = 6 THEN l.Mnt ELSE 0 END,
           CASE WHEN COALESCE(l.IdModeReglement, 6) = 6 THEN 0 ELSE l.Mnt END
    FROM l
    JOIN Adherent a ON a.IdAdherent = l.IdAdherent
    LEFT JOIN Personne pe ON pe.IdPersonne = a.IdPersonne
    LEFT JOIN TypeOperation o ON o.IdTypeOperation = l.IdTypeOperation
    LEFT JOIN ModeReglement r ON r.IdModeReglement = l.IdModeReglement
    WHERE p_IdAdherent IS NULL OR l.IdAdherent = p_IdAdherent
    ORDER BY pe.Nom, pe.Prenom, l.IdAdherent, l.IdTypeOperation, l.Libelle
$$;
