-- ClSociete: the fund's settings row (Ps_GetSociete, Ps_AddSociete, Ps_UpdSociete), and the
-- numbering readers that take the company id (Ps_GetNumAdherent from ClAdherent.GetNextNum,
-- Ps_GetNumPret from ClPret.GetNumPret).

-- The selects return the rows of V_Societe: the settings, with the company's name and the banks
-- of its two accounts (Program.InfoSociete reads Nom, BanqueRetenue, BanqueCHQPret).
CREATE OR REPLACE VIEW V_Societe AS
    SELECT s.IdSociete, s.IdPersonne, p.Nom,
           s.IdCBRetenue, cbr.Banque AS BanqueRetenue, s.IdCBCHQPret, cbp.Banque AS BanqueCHQPret,
           s.SrvSMTP, s.LoginSMTP, s.PwdSMTP, s.PortSMTP,
           s.CptAdherent, s.NumAdherent, s.PrefixNumAdherent,
           s.CptPret, s.PrefixNumPret, s.NumPret,
           s.CptNumRembAv, s.PrefixNumRembAv, s.NumRembAv,
           s.PSPMntContribution, s.PSP1ErMise, s.PSPTauxInteret, s.PSPFraisFct, s.PSPCotisMin,
           s.PSPCotisMax, s.PretTxIntNormal, s.PretTxIntSupp, s.PretTaxeAss, s.PretFraisFct,
           s.FraisRembPretAvoir, s.FraisRembMutation, s.FraisRembDemExc, s.FraisRembPartielPSP1,
           s.FraisRembPartielPSP2, s.FraisFct
    FROM Societe s
    LEFT JOIN Personne p ON p.IdPersonne = s.IdPersonne
    LEFT JOIN CompteBancaire cbr ON cbr.IdCompteBancaire = s.IdCBRetenue
    LEFT JOIN CompteBancaire cbp ON cbp.IdCompteBancaire = s.IdCBCHQPret;

CREATE OR REPLACE FUNCTION Ps_GetSociete()
RETURNS SETOF V_Societe
LANGUAGE sql AS $$
    SELECT * FROM V_Societe v ORDER BY v.IdSociete
$$;

-- The insert names the SMTP server @SvrSMTP (the update and the forms say SrvSMTP); both fill
-- Societe.SrvSMTP. Returns the new row, with its IdSociete.
CREATE OR REPLACE FUNCTION Ps_AddSociete(
    p_IdPersonne integer DEFAULT NULL,
    p_IdCBRetenue integer DEFAULT NULL,
    p_IdCBCHQPret integer DEFAULT NULL,
    p_SvrSMTP text DEFAULT NULL,
    p_LoginSMTP text DEFAULT NULL,
    p_PwdSMTP text DEFAULT NULL,
    p_PortSMTP integer DEFAULT NULL,
    p_CptAdherent boolean DEFAULT NULL,
    p_NumAdherent integer DEFAULT NULL,
    p_PrefixNumAdherent text DEFAULT NULL,
    p_CptPret boolean DEFAULT NULL,
    p_PrefixNumPret text DEFAULT NULL,
    p_NumPret integer DEFAULT NULL,
    p_CptNumRembAv boolean DEFAULT NULL,
    p_PrefixNumRembAv text DEFAULT NULL,
    p_NumRembAv integer DEFAULT NULL,
    p_PSPMntContribution numeric DEFAULT NULL,
    p_PSP1ErMise numeric DEFAULT NULL,
    p_PSPTauxInteret numeric DEFAULT NULL,
    p_PSPFraisFct numeric DEFAULT NULL,
    p_PSPCotisMin numeric DEFAULT NULL,
    p_PSPCotisMax numeric DEFAULT NULL,
    p_PretTxIntNormal numeric DEFAULT NULL,
    p_PretTxIntSupp numeric DEFAULT NULL,
    p_PretTaxeAss numeric DEFAULT NULL,
    p_PretFraisFct numeric DEFAULT NULL,
    p_FraisRembPretAvoir numeric DEFAULT NULL,
    p_FraisRembMutation numeric DEFAULT NULL,
    p_FraisRembDemExc numeric DEFAULT NULL,
    p_FraisRembPartielPSP1 numeric DEFAULT NULL,
    p_FraisRembPartielPSP2 numeric DEFAULT NULL,
    p_FraisFct numeric DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Societe
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Societe (IdPersonne, IdCBRetenue, IdCBCHQPret, SrvSMTP, LoginSMTP, PwdSMTP, PortSMTP,
        CptAdherent, NumAdherent, PrefixNumAdherent, CptPret, PrefixNumPret, NumPret,
        CptNumRembAv, PrefixNumRembAv, NumRembAv, PSPMntContribution, PSP1ErMise, PSPTauxInteret,
        PSPFraisFct, PSPCotisMin, PSPCotisMax, PretTxIntNormal, PretTxIntSupp, PretTaxeAss,
        PretFraisFct, FraisRembPretAvoir, FraisRembMutation, FraisRembDemExc, FraisRembPartielPSP1,
        FraisRembPartielPSP2, FraisFct)
    VALUES (p_IdPersonne, p_IdCBRetenue, p_IdCBCHQPret, p_SvrSMTP, p_LoginSMTP, p_PwdSMTP, p_PortSMTP,
        p_CptAdherent, p_NumAdherent, p_PrefixNumAdherent, p_CptPret, p_PrefixNumPret, p_NumPret,
        p_CptNumRembAv, p_PrefixNumRembAv, p_NumRembAv, p_PSPMntContribution, p_PSP1ErMise,
        p_PSPTauxInteret, p_PSPFraisFct, p_PSPCotisMin, p_PSPCotisMax, p_PretTxIntNormal,
        p_PretTxIntSupp, p_PretTaxeAss, p_PretFraisFct, p_FraisRembPretAvoir, p_FraisRembMutation,
        p_FraisRembDemExc, p_FraisRembPartielPSP1, p_FraisRembPartielPSP2, p_FraisFct)
    RETURNING IdSociete INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetSociete() g WHERE g.IdSociete = v_Id;
END
$$;

-- Saves the settings row IdSociete (the counters NumAdherent, NumPret, NumRembAv included).
CREATE OR REPLACE FUNCTION Ps_UpdSociete(
    p_IdSociete integer DEFAULT NULL,
    p_IdCBRetenue integer DEFAULT NULL,
    p_IdCBCHQPret integer DEFAULT NULL,
    p_SrvSMTP text DEFAULT NULL,
    p_LoginSMTP text DEFAULT NULL,
    p_PwdSMTP text DEFAULT NULL,
    p_PortSMTP integer DEFAULT NULL,
    p_CptAdherent boolean DEFAULT NULL,
    p_NumAdherent integer DEFAULT NULL,
    p_PrefixNumAdherent text DEFAULT NULL,
    p_CptPret boolean DEFAULT NULL,
    p_PrefixNumPret text DEFAULT NULL,
    p_NumPret integer DEFAULT NULL,
    p_CptNumRembAv boolean DEFAULT NULL,
    p_PrefixNumRembAv text DEFAULT NULL,
    p_NumRembAv integer DEFAULT NULL,
    p_PSPMntContribution numeric DEFAULT NULL,
    p_PSP1ErMise numeric DEFAULT NULL,
    p_PSPTauxInteret numeric DEFAULT NULL,
    p_PSPFraisFct numeric DEFAULT NULL,
    p_PSPCotisMin numeric DEFAULT NULL,
    p_PSPCotisMax numeric DEFAULT NULL,
    p_PretTxIntNormal numeric DEFAULT NULL,
    p_PretTxIntSupp numeric DEFAULT NULL,
    p_PretTaxeAss numeric DEFAULT NULL,
    p_PretFraisFct numeric DEFAULT NULL,
    p_FraisRembPretAvoir numeric DEFAULT NULL,
    p_FraisRembMutation numeric DEFAULT NULL,
    p_FraisRembDemExc numeric DEFAULT NULL,
    p_FraisRembPartielPSP1 numeric DEFAULT NULL,
    p_FraisRembPartielPSP2 numeric DEFAULT NULL,
    p_FraisFct numeric DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Societe SET
        IdCBRetenue = p_IdCBRetenue,
        IdCBCHQPret = p_IdCBCHQPret,
        SrvSMTP = p_SrvSMTP,
        LoginSMTP = p_LoginSMTP,
        PwdSMTP = p_PwdSMTP,
        PortSMTP = p_PortSMTP,
        CptAdherent = p_CptAdherent,
        NumAdherent = p_NumAdherent,
        PrefixNumAdherent = p_PrefixNumAdherent,
        CptPret = p_CptPret,
        PrefixNumPret = p_PrefixNumPret,
        NumPret = p_NumPret,
        CptNumRembAv = p_CptNumRembAv,
        PrefixNumRembAv = p_PrefixNumRembAv,
        NumRembAv = p_NumRembAv,
        PSPMntContribution = p_PSPMntContribution,
        PSP1ErMise = p_PSP1ErMise,
        PSPTauxInteret = p_PSPTauxInteret,
        PSPFraisFct = p_PSPFraisFct,
        PSPCotisMin = p_PSPCotisMin,
        PSPCotisMax = p_PSPCotisMax,
        PretTxIntNormal = p_PretTxIntNormal,
        PretTxIntSupp = p_PretTxIntSupp,
        PretTaxeAss = p_PretTaxeAss,
        PretFraisFct = p_PretFraisFct,
        FraisRembPretAvoir = p_FraisRembPretAvoir,
        FraisRembMutation = p_FraisRembMutation,
        FraisRembDemExc = p_FraisRembDemExc,
        FraisRembPartielPSP1 = p_FraisRembPartielPSP1,
        FraisRembPartielPSP2 = p_FraisRembPartielPSP2,
        FraisFct = p_FraisFct
    WHERE IdSociete = p_IdSociete;
$$;

-- Next member number of the company (its NumAdherent counter), read with GetInt32.
CREATE OR REPLACE FUNCTION Ps_GetNumAdherent(p_IdSociete integer DEFAULT NULL)
RETURNS TABLE (NumAdherent integer)
LANGUAGE sql AS $$
    SELECT COALESCE(s.NumAdherent, 0)
    FROM Societe s
    WHERE p_IdSociete IS NULL OR s.IdSociete = p_IdSociete
    ORDER BY s.IdSociete
    LIMIT 1
$$;

-- Next loan number of the company, read with GetString: "prefix/number" as ClSociete.NumPret
-- shows it, or an empty string when loan numbering is off.
CREATE OR REPLACE FUNCTION Ps_GetNumPret(p_IdSociete integer DEFAULT NULL)
RETURNS TABLE (NumPret text)
LANGUAGE sql AS $$
    SELECT CASE WHEN s.CptPret
                THEN COALESCE(s.PrefixNumPret, '') || '/' || COALESCE(s.NumPret::text, '')
                ELSE '' END
    FROM Societe s
    WHERE p_IdSociete IS NULL OR s.IdSociete = p_IdSociete
    ORDER BY s.IdSociete
    LIMIT 1
$$;
