-- ClCompteBancaire: bank accounts of a person (members, the company). The selects return the
-- rows of the table CompteBancaire as they are.

-- The accounts of a person (p_IdPersonne) or one account (p_IdCompteBancaire); NULL filters
-- are open.
CREATE OR REPLACE FUNCTION Ps_GetCompteBancaire(
    p_IdCompteBancaire integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL
)
RETURNS SETOF CompteBancaire
LANGUAGE sql AS $$
    SELECT * FROM CompteBancaire c
    WHERE (p_IdCompteBancaire IS NULL OR c.IdCompteBancaire = p_IdCompteBancaire)
      AND (p_IdPersonne IS NULL OR c.IdPersonne = p_IdPersonne)
    ORDER BY c.IdPersonne, c.IdCompteBancaire
$$;

-- Returns the new row, with its IdCompteBancaire.
CREATE OR REPLACE FUNCTION Ps_AddCompteBancaire(
    p_IdPersonne integer DEFAULT NULL,
    p_Banque text DEFAULT NULL,
    p_Libelle text DEFAULT NULL,
    p_CodeBanque text DEFAULT NULL,
    p_CodeAgence text DEFAULT NULL,
    p_NumCompte text DEFAULT NULL,
    p_CleRIB text DEFAULT NULL,
    p_IBAN01 text DEFAULT NULL,
    p_IBAN02 text DEFAULT NULL,
    p_IBAN03 text DEFAULT NULL,
    p_IBAN04 text DEFAULT NULL,
    p_IBAN05 text DEFAULT NULL,
    p_IBAN06 text DEFAULT NULL,
    p_IBAN07 text DEFAULT NULL,
    p_BIC text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF CompteBancaire
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO CompteBancaire (IdPersonne, Banque, Libelle, CodeBanque, CodeAgence, NumCompte,
        CleRIB, IBAN01, IBAN02, IBAN03, IBAN04, IBAN05, IBAN06, IBAN07, BIC)
    VALUES (p_IdPersonne, p_Banque, p_Libelle, p_CodeBanque, p_CodeAgence, p_NumCompte,
        p_CleRIB, p_IBAN01, p_IBAN02, p_IBAN03, p_IBAN04, p_IBAN05, p_IBAN06, p_IBAN07, p_BIC)
    RETURNING IdCompteBancaire INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetCompteBancaire(p_IdCompteBancaire => v_Id);
END
$$;

-- Saves the account IdCompteBancaire (its owner IdPersonne included).
CREATE OR REPLACE FUNCTION Ps_UpdCompteBancaire(
    p_IdPersonne integer DEFAULT NULL,
    p_IdCompteBancaire integer DEFAULT NULL,
    p_Banque text DEFAULT NULL,
    p_Libelle text DEFAULT NULL,
    p_CodeBanque text DEFAULT NULL,
    p_CodeAgence text DEFAULT NULL,
    p_NumCompte text DEFAULT NULL,
    p_CleRIB text DEFAULT NULL,
    p_IBAN01 text DEFAULT NULL,
    p_IBAN02 text DEFAULT NULL,
    p_IBAN03 text DEFAULT NULL,
    p_IBAN04 text DEFAULT NULL,
    p_IBAN05 text DEFAULT NULL,
    p_IBAN06 text DEFAULT NULL,
    p_IBAN07 text DEFAULT NULL,
    p_BIC text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE CompteBancaire SET
        IdPersonne = p_IdPersonne,
        Banque = p_Banque,
        Libelle = p_Libelle,
        CodeBanque = p_CodeBanque,
        CodeAgence = p_CodeAgence,
        NumCompte = p_NumCompte,
        CleRIB = p_CleRIB,
        IBAN01 = p_IBAN01,
        IBAN02 = p_IBAN02,
        IBAN03 = p_IBAN03,
        IBAN04 = p_IBAN04,
        IBAN05 = p_IBAN05,
        IBAN06 = p_IBAN06,
        IBAN07 = p_IBAN07,
        BIC = p_BIC
    WHERE IdCompteBancaire = p_IdCompteBancaire;
$$;

CREATE OR REPLACE FUNCTION Ps_DelCompteBancaire(
    p_IdCompteBancaire integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM CompteBancaire WHERE IdCompteBancaire = p_IdCompteBancaire;
$$;
