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
-- table (one call of ModificationAuto_Table) the due events are played in date order, an end
-- before a start on the same day, so that overlapping changes leave the value of the latest one.

-- Plays the due events of one table of changes. The arguments are names, written below in
-- Ps_UpdModificationAuto (no value goes into the SQL text): the table, its key, its start date
-- column (DateEffet / DateDebut) and its value column (Montant / IdModeReglement, the kept value
-- is in that name + 'Origine'); the table the value goes to, the key column both tables share and
-- the column set; p_DateApplication: the table has a DateApplication, set when a change starts.
CREATE OR REPLACE FUNCTION ModificationAuto_Table(
    p_Table text, p_Id text, p_Debut text, p_Valeur text,
    p_Cible text, p_Cle text, p_Colonne text, p_DateApplication boolean)
RETURNS void
LANGUAGE plpgsql AS $$
DECLARE
    r record;
    v_Now timestamp := localtimestamp(0);
    v_Origine text := p_Valeur || 'Origine';
BEGIN
    FOR r IN EXECUTE format('
        SELECT m.%2$s AS Id, m.DateFin::date + 1 AS Jour, 1 AS Fin
        FROM %1$s m
        WHERE m.DateDesactivation IS NULL AND m.DateFin::date < current_date
          AND (m.DateActivation IS NOT NULL OR m.%3$s::date <= current_date)
        UNION ALL
        SELECT m.%2$s, m.%3$s::date, 0
        FROM %1$s m
        WHERE m.DateActivation IS NULL AND m.%3$s::date <= current_date
        ORDER BY 2, 3 DESC, 1', p_Table, p_Id, p_Debut)
    LOOP
        IF r.Fin = 0 THEN
            EXECUTE format('
                UPDATE %1$s m
                SET %3$s = COALESCE(m.%3$s, c.%6$s),
                    DateActivation = $2%7$s
                FROM %4$s c
                WHERE m.%2$s = $1 AND c.%5$s = m.%5$s',
                p_Table, p_Id, v_Origine, p_Cible, p_Cle, p_Colonne,
                CASE WHEN p_DateApplication THEN ', DateApplication = $2' ELSE '' END)
            USING r.Id, v_Now;
            EXECUTE format('
                UPDATE %4$s c SET %6$s = m.%3$s
                FROM %1$s m
                WHERE m.%2$s = $1 AND c.%5$s = m.%5$s',
                p_Table, p_Id, p_Valeur, p_Cible, p_Cle, p_Colonne)
            USING r.Id;
        ELSE
            EXECUTE format('
                UPDATE %4$s c SET %6$s = m.%3$s
                FROM %1$s m
                WHERE m.%2$s = $1 AND c.%5$s = m.%5$s
                  AND m.DateActivation IS NOT NULL',
                p_Table, p_Id, v_Origine, p_Cible, p_Cle, p_Colonne)
            USING r.Id;
            EXECUTE format('
                UPDATE %1$s m SET DateDesactivation = $2
                WHERE m.%2$s = $1 AND m.DateActivation IS NOT NULL',
                p_Table, p_Id)
            USING r.Id, v_Now;
        END IF;
    END LOOP;
END
$$;

CREATE OR REPLACE FUNCTION Ps_UpdModificationAuto()
RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
    -- PSP contribution
    PERFORM ModificationAuto_Table('MAJCotisationPSP', 'IdMAJCotPSP',
        'DateEffet', 'Montant', 'Adherent', 'IdAdherent', 'CotisationMensuelle', true);
    -- Retirement contribution
    PERFORM ModificationAuto_Table('MAJMontantRetraite', 'IdMAJMntRet',
        'DateEffet', 'Montant', 'RetraiteFCR', 'IdRetraiteFCR', 'MntCotisation', true);
    -- Mode of payment of the member's PSP
    PERFORM ModificationAuto_Table('ModifTempModeReglementPSP', 'IdModifTempMRPSP',
        'DateDebut', 'IdModeReglement', 'Adherent', 'IdAdherent', 'IdModeReglementPSP', false);
    -- Mode of payment of a loan
    PERFORM ModificationAuto_Table('ModifTempModeReglementPret', 'IdModifTempMRPret',
        'DateDebut', 'IdModeReglement', 'Pret', 'IdPret', 'IdModeReglement', false);
    -- Mode of payment of a retirement contract
    PERFORM ModificationAuto_Table('ModifTempModeReglementRetraite', 'IdModifTempMRRet',
        'DateDebut', 'IdModeReglement', 'RetraiteFCR', 'IdRetraiteFCR', 'IdModeReglement', false);
END
$$;
