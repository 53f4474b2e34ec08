-- ClRetenueMensuelResumeTT: the totals of Ps_GetRetenueMensuelResume (Ps_GetRetenueMensuelResumeTT),
-- always one row (zeros when nothing is due), as FrmTraitementFCR's DrTotal expects.
CREATE OR REPLACE FUNCTION Ps_GetRetenueMensuelResumeTT(
    p_IdAdherent integer DEFAULT NULL,
    p_DateTraitement timestamp DEFAULT NULL
)
RETURNS TABLE (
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
    SELECT COALESCE(sum(r.MntTTInf), 0), COALESCE(sum(r.MntTTCHQ), 0),
           COALESCE(sum(r.MntPSPInf), 0), COALESCE(sum(r.MntPSPCHQ), 0),
           COALESCE(sum(r.MntFCRInf), 0), COALESCE(sum(r.MntFCRCHQ), 0),
           COALESCE(sum(r.MntPretInf), 0), COALESCE(sum(r.MntPretCHQ), 0),
           COALESCE(sum(r.MntFCRExtInf), 0), COALESCE(sum(r.MntFCRExtCHQ), 0)
    FROM Ps_GetRetenueMensuelResume(p_IdAdherent => p_IdAdherent, p_DateTraitement => p_DateTraitement) r
$$;
