-- ClPret and ClPretExt: the loans of the members (Ps_GetPret, Ps_AddPret, Ps_UpdPret, Ps_DelPret), the
-- lists of loans awaiting validation and running (Ps_GetPretEnAttente, Ps_GetPretEnCours) and the
-- amount still due on a loan (Ps_GetSoldeRestantDuPret). Ps_GetNumPret is in Societe.sql.

-- The selects return the rows of V_Pret: the loans with the label of their state (EtatPret), the
-- number of the loan they buy back (NumAncienPret) and the counts of their schedule rows: all of
-- them (NbEcheance) and the unpaid ones (NbEchRestante). NULL filters mean all loans.
CREATE OR REPLACE VIEW V_Pret AS
    SELECT p.IdPret, p.IdAdherent, p.IdOpBQ, p.IdAncienPret, ap.Numero AS NumAncienPret,
           p.IdEtatPret, ep.Libelle AS EtatPret, p.IdModeReglement, p.Numero, p.NbMensualite,
           p.NbMoisReport, p.DateDemande, p.DateValidation, p.DateDebEch, p.DateDernEch, p.Montant,
           p.MntRachat, p.Fonctionnement, p.MntAssurance, p.FraisAssurance, p.TauxInteret,
           p.MntInteret, p.TauxInteretSup, p.MntInteretSup, p.MntEcheance, p.MntResteNet,
           (SELECT count(*)::integer FROM Echeance e WHERE e.IdPret = p.IdPret) AS NbEcheance,
           (SELECT count(*)::integer FROM Echeance e WHERE e.IdPret = p.IdPret AND NOT e.Solde)
               AS NbEchRestante
    FROM Pret p
    LEFT JOIN Pret ap ON ap.IdPret = p.IdAncienPret
    LEFT JOIN EtatPret ep ON ep.IdEtatPret = p.IdEtatPret;

CREATE OR REPLACE FUNCTION Ps_GetPret(
    p_IdPret integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL
)
RETURNS SETOF V_Pret
LANGUAGE sql AS $$
    SELECT * FROM V_Pret v
    WHERE (p_IdPret IS NULL OR v.IdPret = p_IdPret)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
    ORDER BY v.DateDemande, v.IdPret
$$;

-- Loans awaiting validation (state 1).
CREATE OR REPLACE FUNCTION Ps_GetPretEnAttente(p_IdAdherent integer DEFAULT NULL)
RETURNS SETOF V_Pret
LANGUAGE sql AS $$
    SELECT * FROM Ps_GetPret(p_IdAdherent => p_IdAdherent) g WHERE g.IdEtatPret = 1
$$;

-- Running loans (state 2).
CREATE OR REPLACE FUNCTION Ps_GetPretEnCours(p_IdAdherent integer DEFAULT NULL)
RETURNS SETOF V_Pret
LANGUAGE sql AS $$
    SELECT * FROM Ps_GetPret(p_IdAdherent => p_IdAdherent) g WHERE g.IdEtatPret = 2
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdPret.
CREATE OR REPLACE FUNCTION Ps_AddPret(
    p_IdAdherent integer DEFAULT NULL,
    p_IdOpBQ integer DEFAULT NULL,
    p_IdAncienPret integer DEFAULT NULL,
    p_IdEtatPret integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_Numero text DEFAULT NULL,
    p_NbMensualite integer DEFAULT NULL,
    p_NbMoisReport integer DEFAULT NULL,
    p_DateDemande timestamp DEFAULT NULL,
    p_DateValidation timestamp DEFAULT NULL,
    p_DateDebEch timestamp DEFAULT NULL,
    p_DateDernEch timestamp DEFAULT NULL,
    p_Montant numeric DEFAULT NULL,
    p_MntRachat numeric DEFAULT NULL,
    p_Fonctionnement numeric DEFAULT NULL,
    p_MntAssurance numeric DEFAULT NULL,
    p_FraisAssurance numeric DEFAULT NULL,
    p_TauxInteret numeric DEFAULT NULL,
    p_MntInteret numeric DEFAULT NULL,
    p_TauxInteretSup numeric DEFAULT NULL,
    p_MntInteretSup numeric DEFAULT NULL,
    p_MntEcheance numeric DEFAULT NULL,
    p_MntResteNet numeric DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Pret
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Pret (IdAdherent, IdOpBQ, IdAncienPret, IdEtatPret, IdModeReglement, Numero,
        NbMensualite, NbMoisReport, DateDemande, DateValidation, DateDebEch, DateDernEch, Montant,
        MntRachat, Fonctionnement, MntAssurance, FraisAssurance, TauxInteret, MntInteret,
        TauxInteretSup, MntInteretSup, MntEcheance, MntResteNet)
    VALUES (p_IdAdherent, p_IdOpBQ, p_IdAncienPret, p_IdEtatPret, p_IdModeReglement, p_Numero,
        p_NbMensualite, p_NbMoisReport, p_DateDemande, p_DateValidation, p_DateDebEch, p_DateDernEch,
        p_Montant, p_MntRachat, p_Fonctionnement, p_MntAssurance, p_FraisAssurance, p_TauxInteret,
        p_MntInteret, p_TauxInteretSup, p_MntInteretSup, p_MntEcheance, p_MntResteNet)
    RETURNING IdPret INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetPret(p_IdPret => v_Id);
END
$$;

-- ClPret sends IdOpBQ and not IdAdherent, ClPretExt the other way round: the one not sent keeps
-- its value.
CREATE OR REPLACE FUNCTION Ps_UpdPret(
    p_IdPret integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL,
    p_IdOpBQ integer DEFAULT NULL,
    p_IdAncienPret integer DEFAULT NULL,
    p_IdEtatPret integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_Numero text DEFAULT NULL,
    p_NbMensualite integer DEFAULT NULL,
    p_NbMoisReport integer DEFAULT NULL,
    p_DateDemande timestamp DEFAULT NULL,
    p_DateValidation timestamp DEFAULT NULL,
    p_DateDebEch timestamp DEFAULT NULL,
    p_DateDernEch timestamp DEFAULT NULL,
    p_Montant numeric DEFAULT NULL,
    p_MntRachat numeric DEFAULT NULL,
    p_Fonctionnement numeric DEFAULT NULL,
    p_MntAssurance numeric DEFAULT NULL,
    p_FraisAssurance numeric DEFAULT NULL,
    p_TauxInteret numeric DEFAULT NULL,
    p_MntInteret numeric DEFAULT NULL,
    p_TauxInteretSup numeric DEFAULT NULL,
    p_MntInteretSup numeric DEFAULT NULL,
    p_MntEcheance numeric DEFAULT NULL,
    p_MntResteNet numeric DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Pret SET
        IdAdherent = COALESCE(p_IdAdherent, IdAdherent),
        IdOpBQ = COALESCE(p_IdOpBQ, IdOpBQ),
        IdAncienPret = p_IdAncienPret,
        IdEtatPret = p_IdEtatPret,
        IdModeReglement = p_IdModeReglement,
        Numero = p_Numero,
        NbMensualite = p_NbMensualite,
        NbMoisReport = p_NbMoisReport,
        DateDemande = p_DateDemande,
        DateValidation = p_DateValidation,
        DateDebEch = p_DateDebEch,
        DateDernEch = p_DateDernEch,
        Montant = p_Montant,
        MntRachat = p_MntRachat,
        Fonctionnement = p_Fonctionnement,
        MntAssurance = p_MntAssurance,
        FraisAssurance = p_FraisAssurance,
        TauxInteret = p_TauxInteret,
        MntInteret = p_MntInteret,
        TauxInteretSup = p_TauxInteretSup,
        MntInteretSup = p_MntInteretSup,
        MntEcheance = p_MntEcheance,
        MntResteNet = p_MntResteNet
    WHERE IdPret = p_IdPret;
$$;

-- Deletes the loan with its schedule and its scheduled changes of mode of payment.
CREATE OR REPLACE FUNCTION Ps_DelPret(
    p_IdPret integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Echeance WHERE IdPret = p_IdPret;
    DELETE FROM ModifTempModeReglementPret WHERE IdPret = p_IdPret;
    DELETE FROM Pret WHERE IdPret = p_IdPret;
$$;

-- What is still due on a loan, read by position (ClPret.GetSoldeRestantDu): the loan id, the
-- number of unpaid schedule rows (integer) and the sum of their amounts (numeric, 0 when none).
CREATE OR REPLACE FUNCTION Ps_GetSoldeRestantDuPret(p_IdPret integer DEFAULT NULL)
RETURNS TABLE (IdPret integer, NbEcheance integer, SoldeRestantDu numeric)
LANGUAGE sql AS $$
    SELECT p_IdPret, count(*)::integer, COALESCE(sum(e.Montant), 0)
    FROM Echeance e
    WHERE e.IdPret = p_IdPret AND NOT e.Solde
$$;
