-- ClBeneficiaire: the beneficiaries (persons) of a member's person. A row is keyed by the pair
-- (IdPersonne, IdBeneficiaire).

-- The selects return the rows of V_Beneficiaire, where Beneficiaire (display name), Nom and
-- Prenom are the beneficiary's.
CREATE OR REPLACE VIEW V_Beneficiaire AS
    SELECT b.IdPersonne, b.IdBeneficiaire, b.Commentaire,
           concat_ws(' ', NULLIF(p.Prenom, ''), p.Nom) AS Beneficiaire, p.Nom, p.Prenom
    FROM Beneficiaire b
    LEFT JOIN Personne p ON p.IdPersonne = b.IdBeneficiaire;

-- The beneficiaries of a person (p_IdPersonne) and/or the rows naming one beneficiary
-- (p_IdBeneficiaire); NULL filters are open.
CREATE OR REPLACE FUNCTION Ps_GetBeneficiaire(
    p_IdPersonne integer DEFAULT NULL,
    p_IdBeneficiaire integer DEFAULT NULL
)
RETURNS SETOF V_Beneficiaire
LANGUAGE sql AS $$
    SELECT * FROM V_Beneficiaire v
    WHERE (p_IdPersonne IS NULL OR v.IdPersonne = p_IdPersonne)
      AND (p_IdBeneficiaire IS NULL OR v.IdBeneficiaire = p_IdBeneficiaire)
    ORDER BY v.IdPersonne, v.Nom, v.Prenom, v.IdBeneficiaire
$$;

-- Returns the new row.
CREATE OR REPLACE FUNCTION Ps_AddBeneficiaire(
    p_IdPersonne integer DEFAULT NULL,
    p_IdBeneficiaire integer DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Beneficiaire
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO Beneficiaire (IdPersonne, IdBeneficiaire, Commentaire)
    VALUES (p_IdPersonne, p_IdBeneficiaire, p_Commentaire);

    RETURN QUERY SELECT * FROM Ps_GetBeneficiaire(p_IdPersonne => p_IdPersonne,
                                                  p_IdBeneficiaire => p_IdBeneficiaire);
END
$$;

CREATE OR REPLACE FUNCTION Ps_UpdBeneficiaire(
    p_IdPersonne integer DEFAULT NULL,
    p_IdBeneficiaire integer DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Beneficiaire SET Commentaire = p_Commentaire
    WHERE IdPersonne = p_IdPersonne AND IdBeneficiaire = p_IdBeneficiaire;
$$;

CREATE OR REPLACE FUNCTION Ps_DelBeneficiaire(
    p_IdPersonne integer DEFAULT NULL,
    p_IdBeneficiaire integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Beneficiaire WHERE IdPersonne = p_IdPersonne AND IdBeneficiaire = p_IdBeneficiaire;
$$;
