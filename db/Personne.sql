-- ClPersonne and ClPersonneExt: persons (members, users, companies, banks, contacts,
-- beneficiaries and contributors are all persons) and the check for a person already saved.

-- The selects return the rows of V_Personne: the persons (the columns of PrevSPDS.PersonneRow).
-- Personne is the display name; Physique is the Physique of the person's title (true when the
-- person has no title).
CREATE OR REPLACE VIEW V_Personne AS
    SELECT p.IdPersonne, p.IdTitre, p.IdSituationFam, p.Nom, p.NomJeuneFille, p.Prenom, p.Prenom2,
           p.Siret, p.SiteWeb, p.NumSS, p.DateNaissance, p.LieuNaissance, p.Photo,
           concat_ws(' ', NULLIF(p.Prenom, ''), p.Nom) AS Personne,
           COALESCE(t.Physique, true) AS Physique
    FROM Personne p
    LEFT JOIN Titre t ON t.IdTitre = p.IdTitre;

-- NULL id: everyone.
CREATE OR REPLACE FUNCTION Ps_GetPersonne(p_IdPersonne integer DEFAULT NULL)
RETURNS SETOF V_Personne
LANGUAGE sql AS $$
    SELECT * FROM V_Personne v
    WHERE p_IdPersonne IS NULL OR v.IdPersonne = p_IdPersonne
    ORDER BY v.Nom, v.Prenom, v.IdPersonne
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdPersonne.
CREATE OR REPLACE FUNCTION Ps_AddPersonne(
    p_IdTitre integer DEFAULT NULL,
    p_IdSituationFam integer DEFAULT NULL,
    p_Nom text DEFAULT NULL,
    p_NomJeuneFille text DEFAULT NULL,
    p_Prenom text DEFAULT NULL,
    p_Prenom2 text DEFAULT NULL,
    p_Siret text DEFAULT NULL,
    p_SiteWeb text DEFAULT NULL,
    p_NumSS text DEFAULT NULL,
    p_DateNaissance timestamp DEFAULT NULL,
    p_LieuNaissance text DEFAULT NULL,
    p_Photo bytea DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Personne
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Personne (IdTitre, IdSituationFam, Nom, NomJeuneFille, Prenom, Prenom2, Siret,
        SiteWeb, NumSS, DateNaissance, LieuNaissance, Photo)
    VALUES (p_IdTitre, p_IdSituationFam, p_Nom, p_NomJeuneFille, p_Prenom, p_Prenom2, p_Siret,
        p_SiteWeb, p_NumSS, p_DateNaissance, p_LieuNaissance, p_Photo)
    RETURNING IdPersonne INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetPersonne(p_IdPersonne => v_Id);
END
$$;

-- Saves the person IdPersonne (ClPersonneExt sends the same values without @IdUtilisateur).
CREATE OR REPLACE FUNCTION Ps_UpdPersonne(
    p_IdPersonne integer DEFAULT NULL,
    p_IdTitre integer DEFAULT NULL,
    p_IdSituationFam integer DEFAULT NULL,
    p_Nom text DEFAULT NULL,
    p_NomJeuneFille text DEFAULT NULL,
    p_Prenom text DEFAULT NULL,
    p_Prenom2 text DEFAULT NULL,
    p_Siret text DEFAULT NULL,
    p_SiteWeb text DEFAULT NULL,
    p_NumSS text DEFAULT NULL,
    p_DateNaissance timestamp DEFAULT NULL,
    p_LieuNaissance text DEFAULT NULL,
    p_Photo bytea DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Personne SET
        IdTitre = p_IdTitre,
        IdSituationFam = p_IdSituationFam,
        Nom = p_Nom,
        NomJeuneFille = p_NomJeuneFille,
        Prenom = p_Prenom,
        Prenom2 = p_Prenom2,
        Siret = p_Siret,
        SiteWeb = p_SiteWeb,
        NumSS = p_NumSS,
        DateNaissance = p_DateNaissance,
        LieuNaissance = p_LieuNaissance,
        Photo = p_Photo
    WHERE IdPersonne = p_IdPersonne;
$$;

-- Deletes the person with its details (addresses, phones, e-mails, documents, bank accounts,
-- its contacts and beneficiaries) and the links that name it as someone's contact, beneficiary
-- or extra contributor. A person who is still a member, a user or the company is not deleted
-- (the foreign key refuses it). FrmPersonne deletes the person left over after a merge.
CREATE OR REPLACE FUNCTION Ps_DelPersonne(
    p_IdPersonne integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Adresse WHERE IdPersonne = p_IdPersonne;
    DELETE FROM Telephone WHERE IdPersonne = p_IdPersonne;
    DELETE FROM Email WHERE IdPersonne = p_IdPersonne;
    DELETE FROM Document WHERE IdPersonne = p_IdPersonne;
    DELETE FROM CompteBancaire WHERE IdPersonne = p_IdPersonne;
    DELETE FROM Contact WHERE IdPersonne = p_IdPersonne OR IdContact = p_IdPersonne;
    DELETE FROM Beneficiaire WHERE IdPersonne = p_IdPersonne OR IdBeneficiaire = p_IdPersonne;
    DELETE FROM CotisantSup WHERE IdCotisant = p_IdPersonne;
    DELETE FROM Personne WHERE IdPersonne = p_IdPersonne;
$$;

-- Is there already another person (not p_IdPersonne) with this Nom and Prenom, ignoring case,
-- of the same kind (p_Physique: person or company; NULL: either)? (true, that person's id) if
-- so, (false, NULL) if not. FrmPersonne then offers to use or merge with that person.
CREATE OR REPLACE FUNCTION Ps_VerifPersonne(
    p_IdPersonne integer DEFAULT NULL,
    p_Nom text DEFAULT NULL,
    p_Prenom text DEFAULT NULL,
    p_Physique boolean DEFAULT NULL
)
RETURNS TABLE (Existe boolean, IdPersonne integer)
LANGUAGE sql AS $$
    SELECT d.IdPersonne IS NOT NULL, d.IdPersonne
    FROM (SELECT 1) un
    LEFT JOIN (
        SELECT p.IdPersonne
        FROM Personne p
        LEFT JOIN Titre t ON t.IdTitre = p.IdTitre
        WHERE lower(p.Nom) = lower(p_Nom)
          AND lower(COALESCE(p.Prenom, '')) = lower(COALESCE(p_Prenom, ''))
          AND (p_Physique IS NULL OR COALESCE(t.Physique, true) = p_Physique)
          AND (p_IdPersonne IS NULL OR p.IdPersonne <> p_IdPersonne)
        ORDER BY p.IdPersonne
        LIMIT 1
    ) d ON true
$$;
