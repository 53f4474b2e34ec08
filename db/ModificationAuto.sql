-- ClModificationAuto: applies the scheduled changes whose date has come (run at start-up and
-- after a member is saved).
--   MAJCotisationPSP            -> Adherent.CotisationMensuelle   from DateEffet (until DateFin)
--   MAJMontantRetraite          -> RetraiteFCR.MntCotisation      from DateEffet (until DateFin)
--   ModifTempModeReglementPSP   -> Adherent.IdModeReglementPSP    from DateDebut until DateFin
--   ModifTempModeReglementPret  -> Pret.IdModeReglement           from DateDebut until DateFin
--   ModifTempModeReglementRetraite -> RetraiteFCR.IdModeReglement from DateDebut until DateFin
-- A change starts on its start date: the value it replaces is kept (MontantOrigine /
-- IdModeReglementOrigine) and DateActivation is set (DateApplication too for the MAJ tables).
-- The day after DateFin the kept value is put back and DateDesactivation is set. A row whose
-- DateActivation is NULL (new, or cleared by the form after an edit) is still pending. For each
-- table the due events are played in date order, an end before a start on the same day, so
-- that overlapping changes leave the value of the latest one.
CREATE OR REPLACE FUNCTION Ps_UpdModificationAuto()
RETURNS void
LANGUAGE plpgsql AS $$
DECLARE
    r record;
    v_Now timestamp := localtimestamp(0);
BEGIN
    -- PSP contribution
    FOR r IN
        SELECT m.IdMAJCotPSP AS Id, m.DateFin::date + 1 AS Jour, 1 AS Fin
        FROM MAJCotisationPSP m
        WHERE m.DateDesactivation IS NULL AND m.DateFin::date < current_date
          AND (m.DateActivation IS NOT NULL OR m.DateEffet::date <= current_date)
        UNION ALL
        SELECT m.IdMAJCotPSP, m.DateEffet::date, 0
        FROM MAJCotisationPSP m
        WHERE m.DateActivation IS NULL AND m.DateEffet::date <= current_date
        ORDER BY 2, 3 DESC, 1
    LOOP
        IF r.Fin = 0 THEN
            UPDATE MAJCotisationPSP m
            SET MontantOrigine = COALESCE(m.MontantOrigine, a.CotisationMensuelle),
                DateActivation = v_Now, DateApplication = v_Now
            FROM Adherent a
            WHERE m.IdMAJCotPSP = r.Id AND a.IdAdherent = m.IdAdherent;
            UPDATE Adherent a SET CotisationMensuelle = m.Montant
            FROM MAJCotisationPSP m
            WHERE m.IdMAJCotPSP = r.Id AND a.IdAdherent = m.IdAdherent;
        ELSE
            UPDATE Adherent a SET CotisationMensuelle = m.MontantOrigine
            FROM MAJCotisationPSP m
            WHERE m.IdMAJCotPSP = r.Id AND a.IdAdherent = m.IdAdherent
              AND m.DateActivation IS NOT NULL;
            UPDATE MAJCotisationPSP m SET DateDesactivation = v_Now
            WHERE m.IdMAJCotPSP = r.Id AND m.DateActivation IS NOT NULL;
        END IF;
    END LOOP;

    -- Retirement contribution
    FOR r IN
        SELECT m.IdMAJMntRet AS Id, m.DateFin::date + 1 AS Jour, 1 AS Fin
        FROM MAJMontantRetraite m
        WHERE m.DateDesactivation IS NULL AND m.DateFin::date < current_date
          AND (m.DateActivation IS NOT NULL OR m.DateEffet::date <= current_date)
        UNION ALL
        SELECT m.IdMAJMntRet, m.DateEffet::date, 0
        FROM MAJMontantRetraite m
        WHERE m.DateActivation IS NULL AND m.DateEffet::date <= current_date
        ORDER BY 2, 3 DESC, 1
    LOOP
        IF r.Fin = 0 THEN
            UPDATE MAJMontantRetraite m
            SET MontantOrigine = COALESCE(m.MontantOrigine, c.MntCotisation),
                DateActivation = v_Now, DateApplication = v_Now
            FROM RetraiteFCR c
            WHERE m.IdMAJMntRet = r.Id AND c.IdRetraiteFCR = m.IdRetraiteFCR;
            UPDATE RetraiteFCR c SET MntCotisation = m.Montant
            FROM MAJMontantRetraite m
            WHERE m.IdMAJMntRet = r.Id AND c.IdRetraiteFCR = m.IdRetraiteFCR;
        ELSE
            UPDATE RetraiteFCR c SET MntCotisation = m.MontantOrigine
            FROM MAJMontantRetraite m
            WHERE m.IdMAJMntRet = r.Id AND c.IdRetraiteFCR = m.IdRetraiteFCR
              AND m.DateActivation IS NOT NULL;
            UPDATE MAJMontantRetraite m SET DateDesactivation = v_Now
            WHERE m.IdMAJMntRet = r.Id AND m.DateActivation IS NOT NULL;
        END IF;
    END LOOP;

    -- Mode of payment of the member's PSP
    FOR r IN
        SELECT m.IdModifTempMRPSP AS Id, m.DateFin::date + 1 AS Jour, 1 AS Fin
        FROM ModifTempModeReglementPSP m
        WHERE m.DateDesactivation IS NULL AND m.DateFin::date < current_date
          AND (m.DateActivation IS NOT NULL OR m.DateDebut::date <= current_date)
        UNION ALL
        SELECT m.IdModifTempMRPSP, m.DateDebut::date, 0
        FROM ModifTempModeReglementPSP m
        WHERE m.DateActivation IS NULL AND m.DateDebut::date <= current_date
        ORDER BY 2, 3 DESC, 1
    LOOP
        IF r.Fin = 0 THEN
            UPDATE ModifTempModeReglementPSP m
            SET IdModeReglementOrigine = COALESCE(m.IdModeReglementOrigine, a.IdModeReglementPSP),
                DateActivation = v_Now
            FROM Adherent a
            WHERE m.IdModifTempMRPSP = r.Id AND a.IdAdherent = m.IdAdherent;
            UPDATE Adherent a SET IdModeReglementPSP = m.IdModeReglement
            FROM ModifTempModeReglementPSP m
            WHERE m.IdModifTempMRPSP = r.Id AND a.IdAdherent = m.IdAdherent;
        ELSE
            UPDATE Adherent a SET IdModeReglementPSP = m.IdModeReglementOrigine
            FROM ModifTempModeReglementPSP m
            WHERE m.IdModifTempMRPSP = r.Id AND a.IdAdherent = m.IdAdherent
              AND m.DateActivation IS NOT NULL;
            UPDATE ModifTempModeReglementPSP m SET DateDesactivation = v_Now
            WHERE m.IdModifTempMRPSP = r.Id AND m.DateActivation IS NOT NULL;
        END IF;
    END LOOP;

    -- Mode of payment of a loan
    FOR r IN
        SELECT m.IdModifTempMRPret AS Id, m.DateFin::date + 1 AS Jour, 1 AS Fin
        FROM ModifTempModeReglementPret m
        WHERE m.DateDesactivation IS NULL AND m.DateFin::date < current_date
          AND (m.DateActivation IS NOT NULL OR m.DateDebut::date <= current_date)
        UNION ALL
        SELECT m.IdModifTempMRPret, m.DateDebut::date, 0
        FROM ModifTempModeReglementPret m
        WHERE m.DateActivation IS NULL AND m.DateDebut::date <= current_date
        ORDER BY 2, 3 DESC, 1
    LOOP
        IF r.Fin = 0 THEN
            UPDATE ModifTempModeReglementPret m
            SET IdModeReglementOrigine = COALESCE(m.IdModeReglementOrigine, p.IdModeReglement),
                DateActivation = v_Now
            FROM Pret p
            WHERE m.IdModifTempMRPret = r.Id AND p.IdPret = m.IdPret;
            UPDATE Pret p SET IdModeReglement = m.IdModeReglement
            FROM ModifTempModeReglementPret m
            WHERE m.IdModifTempMRPret = r.Id AND p.IdPret = m.IdPret;
        ELSE
            UPDATE Pret p SET IdModeReglement = m.IdModeReglementOrigine
            FROM ModifTempModeReglementPret m
            WHERE m.IdModifTempMRPret = r.Id AND p.IdPret = m.IdPret
              AND m.DateActivation IS NOT NULL;
            UPDATE ModifTempModeReglementPret m SET DateDesactivation = v_Now
            WHERE m.IdModifTempMRPret = r.Id AND m.DateActivation IS NOT NULL;
        END IF;
    END LOOP;

    -- Mode of payment of a retirement contract
    FOR r IN
        SELECT m.IdModifTempMRRet AS Id, m.DateFin::date + 1 AS Jour, 1 AS Fin
        FROM ModifTempModeReglementRetraite m
        WHERE m.DateDesactivation IS NULL AND m.DateFin::date < current_date
          AND (m.DateActivation IS NOT NULL OR m.DateDebut::date <= current_date)
        UNION ALL
        SELECT m.IdModifTempMRRet, m.DateDebut::date, 0
        FROM ModifTempModeReglementRetraite m
        WHERE m.DateActivation IS NULL AND m.DateDebut::date <= current_date
        ORDER BY 2, 3 DESC, 1
    LOOP
        IF r.Fin = 0 THEN
            UPDATE ModifTempModeReglementRetraite m
            SET IdModeReglementOrigine = COALESCE(m.IdModeReglementOrigine, c.IdModeReglement),
                DateActivation = v_Now
            FROM RetraiteFCR c
            WHERE m.IdModifTempMRRet = r.Id AND c.IdRetraiteFCR = m.IdRetraiteFCR;
            UPDATE RetraiteFCR c SET IdModeReglement = m.IdModeReglement
            FROM ModifTempModeReglementRetraite m
            WHERE m.IdModifTempMRRet = r.Id AND c.IdRetraiteFCR = m.IdRetraiteFCR;
        ELSE
            UPDATE RetraiteFCR c SET IdModeReglement = m.IdModeReglementOrigine
            FROM ModifTempModeReglementRetraite m
            WHERE m.IdModifTempMRRet = r.Id AND c.IdRetraiteFCR = m.IdRetraiteFCR
              AND m.DateActivation IS NOT NULL;
            UPDATE ModifTempModeReglementRetraite m SET DateDesactivation = v_Now
            WHERE m.IdModifTempMRRet = r.Id AND m.DateActivation IS NOT NULL;
        END IF;
    END LOOP;
END
$$;
