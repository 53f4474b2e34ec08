-- ClRetenueDetail: the lines of a batch of monthly deductions (Ps_GetRetenueDetail,
-- Ps_AddRetenueDetail, Ps_DelRetenueDetail) and their summary by member (Ps_GetRetenueDetailResume).
-- One line is one amount of one member for one kind of operation (1 PSP, 2 retirement, 3 loan,
-- with IdEcheance): MntInf is what is deducted from the pay, MntCHQ what is paid otherwise, the Reel
-- columns what was actually received.

-- The rows of the table RetenueDetail as they are; NULL filters mean all lines.
CREATE OR REPLACE FUNCTION Ps_GetRetenueDetail(
    p_IdRetenue integer DEFAULT NULL,
    p_IdRetDetail integer DEFAULT NULL
)
RETURNS SETOF RetenueDetail
LANGUAGE sql AS $$
    SELECT * FROM RetenueDetail d
    WHERE (p_IdRetenue IS NULL OR d.IdRetenue = p_IdRetenue)
      AND (p_IdRetDetail IS NULL OR d.IdRetDetail = p_IdRetDetail)
    ORDER BY d.IdRetenue, d.IdAdherent, d.IdTypeOperation, d.IdRetDetail
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdRetDetail.
CREATE OR REPLACE FUNCTION Ps_AddRetenueDetail(
    p_IdRetenue integer DEFAULT NULL,
    p_IdAdherent integer DEFAULT NULL,
    p_IdTypeOperation integer DEFAULT NULL,
    p_IdOpBQ integer DEFAULT NULL,
    p_IdEtatRetenue integer DEFAULT NULL,
    p_IdModeReglement integer DEFAULT NULL,
    p_IdEcheance integer DEFAULT NULL,
    p_IdCotisant integer DEFAULT NULL,
    p_DateMVT timestamp DEFAULT NULL,
    p_MntInf numeric DEFAULT NULL,
    p_MntInfReel numeric DEFAULT NULL,
    p_MntCHQ numeric DEFAULT NULL,
    p_MntCHQReel numeric DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF RetenueDetail
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO RetenueDetail (IdRetenue, IdAdherent, IdTypeOperation, IdOpBQ, IdEtatRetenue,
        IdModeReglement, IdEcheance, IdCotisant, DateMVT, MntInf, MntInfReel, MntCHQ, MntCHQReel)
    VALUES (p_IdRetenue, p_IdAdherent, p_IdTypeOperation, p_IdOpBQ, p_IdEtatRetenue, p_IdModeReglement,
        p_IdEcheance, p_IdCotisant, p_DateMVT, p_MntInf, p_MntInfReel, p_MntCHQ, p_MntCHQReel)
    RETURNING IdRetDetail INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetRetenueDetail(p_IdRetDetail => v_Id);
END
$$;

CREATE OR REPLACE FUNCTION Ps_DelRetenueDetail(
    p_IdRetDetail integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM RetenueDetail WHERE IdRetDetail = p_IdRetDetail;
$$;

-- A batch summed up by member, in the columns of Ps_GetRetenueMensuelResume (T_RetenueResume, the
-- listing that FrmTraitementFCR exports): the amounts asked (MntInf, MntCHQ) by kind, and the
-- member's loan (number, first and last instalment) through IdEcheance. A line does not name its
-- retirement contract: a retirement line counts as external FCR (MntFCRExt*) when the member's
-- contracts for that payer, leaving out those still awaiting (state 1), include an external one
-- (type 2) and no FCR one (type 1). NULL means all batches (one row per batch and member).
CREATE OR REPLACE FUNCTION Ps_GetRetenueDetailResume(p_IdRetenue integer DEFAULT NULL)
RETURNS SETOF T_RetenueResume
LANGUAGE sql AS $$
    WITH l AS (
        SELECT d.IdRetenue, d.IdAdherent, d.IdTypeOperation, d.IdEcheance, d.DateMVT,
               COALESCE(d.MntInf, 0) AS MntInf, COALESCE(d.MntCHQ, 0) AS MntCHQ,
               d.IdTypeOperation = 2
               AND EXISTS (SELECT 1 FROM RetraiteFCR c WHERE c.IdAdherent = d.IdAdherent
                           AND c.IdCotisant IS NOT DISTINCT FROM d.IdCotisant AND c.IdTypeRetraiteFCR = 2
                           AND c.IdEtatRetraiteFCR IS DISTINCT FROM 1)
               AND NOT EXISTS (SELECT 1 FROM RetraiteFCR c WHERE c.IdAdherent = d.IdAdherent
                           AND c.IdCotisant IS NOT DISTINCT FROM d.IdCotisant AND c.IdTypeRetraiteFCR = 1
                           AND c.IdEtatRetraiteFCR IS DISTINCT FROM 1)
               AS Ext
        FROM RetenueDetail d
        WHERE p_IdRetenue IS NULL OR d.IdRetenue = p_IdRetenue
    )
    SELECT l.IdAdherent, pe.DateNaissance, a.Code, pe.Nom, pe.Prenom, max(l.DateMVT),
           sum(l.MntInf), sum(l.MntCHQ),
           sum(CASE WHEN l.IdTypeOperation = 1 THEN l.MntInf ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 1 THEN l.MntCHQ ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 2 AND NOT l.Ext THEN l.MntInf ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 2 AND NOT l.Ext THEN l.MntCHQ ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 3 THEN l.MntInf ELSE 0 END),
           sum(CASE WHEN l.IdTypeOperation = 3 THEN l.MntCHQ ELSE 0 END),
           string_agg(DISTINCT p.Numero, ', '), min(p.DateDebEch), max(p.DateDernEch),
           sum(CASE WHEN l.Ext THEN l.MntInf ELSE 0 END),
           sum(CASE WHEN l.Ext THEN l.MntCHQ ELSE 0 END)
    FROM l
    LEFT JOIN Adherent a ON a.IdAdherent = l.IdAdherent
    LEFT JOIN Personne pe ON pe.IdPersonne = a.IdPersonne
    LEFT JOIN Echeance e ON e.IdEcheance = l.IdEcheance
    LEFT JOIN Pret p ON p.IdPret = e.IdPret
    GROUP BY l.IdRetenue, l.IdAdherent, pe.DateNaissance, a.Code, pe.Nom, pe.Prenom
    ORDER BY l.IdRetenue, pe.Nom, pe.Prenom, l.IdAdherent
$$;
