-- ClAdherent and ClAdherentExt: members (a member is a Personne), the searches by code and by
-- name, and the checks before saving or deleting a member. (Ps_GetNumAdherent is in Societe.sql,
-- Ps_GetSoldeAdherent in SoldeAdherent.sql.)

-- The selects return the rows of V_Adherent: the members with their person's name and birth date
-- (the columns of PrevSPDS.AdherentRow). Adherent is the display name, ModeReglementPSP the label
-- of IdModeReglementPSP.
CREATE OR REPLACE VIEW V_Adherent AS
    SELECT a.IdAdherent, a.IdPersonne, a.IdStatutAdh, a.Code, a.NumCptTier, a.Affectation,
           a.AdhRetraiteFCR, a.LoginWeb, a.PwdWeb, a.DateAdhesion, a.Contribution, a.PremiereMise,
           a.Fonctionnement, a.CotisationMensuelle, a.IdModeReglementPSP,
           mr.Libelle AS ModeReglementPSP, a.MntAvoir3112, a.MntInteret, a.MntInteretTotal,
           a.MntTotalAvoir, a.Actif, a.OldCode,
           concat_ws(' ', NULLIF(p.Prenom, ''), p.Nom) AS Adherent, p.Nom, p.Prenom, p.DateNaissance
    FROM Adherent a
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = a.IdModeReglementPSP;

-- NULL id: every member.
CREATE OR REPLACE FUNCTION Ps_GetAdherent(p_IdAdherent integer DEFAULT NULL)
RETURNS SETOF V_Adherent
LANGUAGE sql AS $$
    SELECT * FROM V_Adherent v
    WHERE p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent
    ORDER BY v.Nom, v.Prenom, v.IdAdherent
$$;

-- The member whose number (Code) is p_Code; NULL: every member.
CREATE OR REPLACE FUNCTION Ps_GetAdherentParCode(p_Code text DEFAULT NULL)
RETURNS SETOF V_Adherent
LANGUAGE sql AS $$
    SELECT g.* FROM Ps_GetAdherent() g
    WHERE p_Code IS NULL OR g.Code = p_Code
    ORDER BY g.Nom, g.Prenom, g.IdAdherent
$$;

-- Member search by name: the members whose Nom and Prenom start with the given texts, ignoring
-- case; a NULL part matches every member.
CREATE OR REPLACE FUNCTION Ps_GetClientParNom(
    p_Nom text DEFAULT NULL,
    p_Prenom text DEFAULT NULL
)
RETURNS SETOF V_Adherent
LANGUAGE sql AS $$
    SELECT g.* FROM Ps_GetAdherent() g
    WHERE (p_Nom IS NULL OR lower(g.Nom) LIKE lower(p_Nom) || '%')
      AND (p_Prenom IS NULL OR lower(g.Prenom) LIKE lower(p_Prenom) || '%')
    ORDER BY g.Nom, g.Prenom, g.IdAdherent
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdAdherent.
CREATE OR REPLACE FUNCTION Ps_AddAdherent(
    p_IdPersonne integer DEFAULT NULL,
    p_IdStatutAdh integer DEFAULT NULL,
    p_Code text DEFAULT NULL,
    p_NumCptTier text DEFAULT NULL,
    p_Affectation text DEFAULT NULL,
    p_AdhRetraiteFCR boolean DEFAULT NULL,
    p_LoginWeb text DEFAULT NULL,
    p_PwdWeb text DEFAULT NULL,
    p_DateAdhesion timestamp DEFAULT NULL,
    p_Contribution numeric DEFAULT NULL,
    p_PremiereMise numeric DEFAULT NULL,
    p_Fonctionnement numeric DEFAULT NULL,
    p_CotisationMensuelle numeric DEFAULT NULL,
    p_IdModeReglementPSP integer DEFAULT NULL,
    p_MntAvoir3112 numeric DEFAULT NULL,
    p_MntInteret numeric DEFAULT NULL,
    p_MntInteretTotal numeric DEFAULT NULL,
    p_MntTotalAvoir numeric DEFAULT NULL,
    p_Actif boolean DEFAULT NULL,
    p_OldCode text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Adherent
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Adherent (IdPersonne, IdStatutAdh, Code, NumCptTier, Affectation, AdhRetraiteFCR,
        LoginWeb, PwdWeb, DateAdhesion, Contribution, PremiereMise, Fonctionnement,
        CotisationMensuelle, IdModeReglementPSP, MntAvoir3112, MntInteret, MntInteretTotal,
        MntTotalAvoir, Actif, OldCode)
    VALUES (p_IdPersonne, p_IdStatutAdh, p_Code, p_NumCptTier, p_Affectation,
        COALESCE(p_AdhRetraiteFCR, false), p_LoginWeb, p_PwdWeb, p_DateAdhesion, p_Contribution,
        p_PremiereMise, p_Fonctionnement, p_CotisationMensuelle, p_IdModeReglementPSP,
        p_MntAvoir3112, p_MntInteret, p_MntInteretTotal, p_MntTotalAvoir, COALESCE(p_Actif, true),
        p_OldCode)
    RETURNING IdAdherent INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetAdherent(p_IdAdherent => v_Id);
END
$$;

-- Saves the member IdAdherent. ClAdherentExt sends neither @Actif nor @OldCode nor
-- @IdUtilisateur: a NULL Actif, AdhRetraiteFCR or OldCode keeps the stored value.
CREATE OR REPLACE FUNCTION Ps_UpdAdherent(
    p_IdAdherent integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL,
    p_IdStatutAdh integer DEFAULT NULL,
    p_Code text DEFAULT NULL,
    p_NumCptTier text DEFAULT NULL,
    p_Affectation text DEFAULT NULL,
    p_AdhRetraiteFCR boolean DEFAULT NULL,
    p_LoginWeb text DEFAULT NULL,
    p_PwdWeb text DEFAULT NULL,
    p_DateAdhesion timestamp DEFAULT NULL,
    p_Contribution numeric DEFAULT NULL,
    p_PremiereMise numeric DEFAULT NULL,
    p_Fonctionnement numeric DEFAULT NULL,
    p_CotisationMensuelle numeric DEFAULT NULL,
    p_IdModeReglementPSP integer DEFAULT NULL,
    p_MntAvoir3112 numeric DEFAULT NULL,
    p_MntInteret numeric DEFAULT NULL,
    p_MntInteretTotal numeric DEFAULT NULL,
    p_MntTotalAvoir numeric DEFAULT NULL,
    p_Actif boolean DEFAULT NULL,
    p_OldCode text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Adherent SET
        IdPersonne = p_IdPersonne,
        IdStatutAdh = p_IdStatutAdh,
        Code = p_Code,
        NumCptTier = p_NumCptTier,
        Affectation = p_Affectation,
        AdhRetraiteFCR = COALESCE(p_AdhRetraiteFCR, AdhRetraiteFCR),
        LoginWeb = p_LoginWeb,
        PwdWeb = p_PwdWeb,
        DateAdhesion = p_DateAdhesion,
        Contribution = p_Contribution,
        PremiereMise = p_PremiereMise,
        Fonctionnement = p_Fonctionnement,
        CotisationMensuelle = p_CotisationMensuelle,
        IdModeReglementPSP = p_IdModeReglementPSP,
        MntAvoir3112 = p_MntAvoir3112,
        MntInteret = p_MntInteret,
        MntInteretTotal = p_MntInteretTotal,
        MntTotalAvoir = p_MntTotalAvoir,
        Actif = COALESCE(p_Actif, Actif),
        OldCode = COALESCE(p_OldCode, OldCode)
    WHERE IdAdherent = p_IdAdherent;
$$;

-- Deletes the member and what hangs on it (extra contributors, scheduled changes, refunds,
-- loans with their instalments, retirement contracts with their changes); the person stays.
-- FrmLst asks Ps_VerifSuppAdherent first, which refuses a member with entries, loans or contracts.
CREATE OR REPLACE FUNCTION Ps_DelAdherent(
    p_IdAdherent integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM CotisantSup WHERE IdAdherent = p_IdAdherent;
    DELETE FROM MAJCotisationPSP WHERE IdAdherent = p_IdAdherent;
    DELETE FROM ModifTempModeReglementPSP WHERE IdAdherent = p_IdAdherent;
    DELETE FROM RemboursementAvoir WHERE IdAdherent = p_IdAdherent;
    DELETE FROM Echeance WHERE IdPret IN (SELECT IdPret FROM Pret WHERE IdAdherent = p_IdAdherent);
    DELETE FROM ModifTempModeReglementPret
    WHERE IdPret IN (SELECT IdPret FROM Pret WHERE IdAdherent = p_IdAdherent);
    DELETE FROM Pret WHERE IdAdherent = p_IdAdherent;
    DELETE FROM MAJMontantRetraite
    WHERE IdRetraiteFCR IN (SELECT IdRetraiteFCR FROM RetraiteFCR WHERE IdAdherent = p_IdAdherent);
    DELETE FROM ModifTempModeReglementRetraite
    WHERE IdRetraiteFCR IN (SELECT IdRetraiteFCR FROM RetraiteFCR WHERE IdAdherent = p_IdAdherent);
    DELETE FROM RetraiteFCR WHERE IdAdherent = p_IdAdherent;
    DELETE FROM Adherent WHERE IdAdherent = p_IdAdherent;
$$;

-- Is there already another member (not p_IdAdherent) with this Nom and Prenom, ignoring case?
-- (true, that member's id) if so, (false, NULL) if not; FrmPersonne then refuses the save.
CREATE OR REPLACE FUNCTION Ps_VerifAdherent(
    p_IdAdherent integer DEFAULT NULL,
    p_Nom text DEFAULT NULL,
    p_Prenom text DEFAULT NULL
)
RETURNS TABLE (Existe boolean, IdAdherent integer)
LANGUAGE sql AS $$
    SELECT d.IdAdherent IS NOT NULL, d.IdAdherent
    FROM (SELECT 1) un
    LEFT JOIN (
        SELECT a.IdAdherent
        FROM Adherent a
        JOIN Personne p ON p.IdPersonne = a.IdPersonne
        WHERE lower(p.Nom) = lower(p_Nom)
          AND lower(COALESCE(p.Prenom, '')) = lower(COALESCE(p_Prenom, ''))
          AND (p_IdAdherent IS NULL OR a.IdAdherent <> p_IdAdherent)
        ORDER BY a.IdAdherent
        LIMIT 1
    ) d ON true
$$;

-- May the member be deleted? (true, '') if so; (false, reason) when the member has ledger
-- entries, loans or retirement contracts.
CREATE OR REPLACE FUNCTION Ps_VerifSuppAdherent(p_IdAdherent integer DEFAULT NULL)
RETURNS TABLE (Ok boolean, Msg text)
LANGUAGE sql AS $$
    SELECT nOp + nPret + nRet = 0,
           CASE WHEN nOp + nPret + nRet = 0 THEN ''
                ELSE 'Cet adhérent a ' || concat_ws(', ',
                         CASE WHEN nOp > 0 THEN nOp || ' écriture(s)' END,
                         CASE WHEN nPret > 0 THEN nPret || ' prêt(s)' END,
                         CASE WHEN nRet > 0 THEN nRet || ' contrat(s) retraite' END) || '.'
           END
    FROM (SELECT (SELECT count(*) FROM Operation o WHERE o.IdAdherent = p_IdAdherent) AS nOp,
                 (SELECT count(*) FROM Pret pr WHERE pr.IdAdherent = p_IdAdherent) AS nPret,
                 (SELECT count(*) FROM RetraiteFCR r WHERE r.IdAdherent = p_IdAdherent) AS nRet) c
$$;

-- Is the member number (Code) p_Matricule in use? (true, that member's id) if so, (false, NULL)
-- if not.
CREATE OR REPLACE FUNCTION Ps_VerifMatricule(p_Matricule text DEFAULT NULL)
RETURNS TABLE (Existe boolean, IdAdherent integer)
LANGUAGE sql AS $$
    SELECT d.IdAdherent IS NOT NULL, d.IdAdherent
    FROM (SELECT 1) un
    LEFT JOIN (
        SELECT a.IdAdherent FROM Adherent a
        WHERE a.Code = p_Matricule
        ORDER BY a.IdAdherent
        LIMIT 1
    ) d ON true
$$;
