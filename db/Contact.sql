-- ClContact: the contact persons of a person (a company's or a bank's). A row is keyed by the
-- pair (IdPersonne, IdContact).

-- The selects return the rows of V_Contact, where Contact is the contact person's display name.
CREATE OR REPLACE VIEW V_Contact AS
    SELECT c.IdPersonne, c.IdContact, c.Commentaire, c.Principal,
           concat_ws(' ', NULLIF(p.Prenom, ''), p.Nom) AS Contact
    FROM Contact c
    LEFT JOIN Personne p ON p.IdPersonne = c.IdContact;

-- The contacts of a person (p_IdPersonne), the rows naming one contact (p_IdContact), the
-- main contacts only or the others only (p_Principal); NULL filters are open.
CREATE OR REPLACE FUNCTION Ps_GetContact(
    p_IdPersonne integer DEFAULT NULL,
    p_IdContact integer DEFAULT NULL,
    p_Principal boolean DEFAULT NULL
)
RETURNS SETOF V_Contact
LANGUAGE sql AS $$
    SELECT v.* FROM V_Contact v
    LEFT JOIN Personne p ON p.IdPersonne = v.IdContact
    WHERE (p_IdPersonne IS NULL OR v.IdPersonne = p_IdPersonne)
      AND (p_IdContact IS NULL OR v.IdContact = p_IdContact)
      AND (p_Principal IS NULL OR v.Principal = p_Principal)
    ORDER BY v.IdPersonne, v.Principal DESC, p.Nom, p.Prenom, v.IdContact
$$;

-- Returns the new row.
CREATE OR REPLACE FUNCTION Ps_AddContact(
    p_IdPersonne integer DEFAULT NULL,
    p_IdContact integer DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_Principal boolean DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Contact
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO Contact (IdPersonne, IdContact, Commentaire, Principal)
    VALUES (p_IdPersonne, p_IdContact, p_Commentaire, COALESCE(p_Principal, false));

    RETURN QUERY SELECT * FROM Ps_GetContact(p_IdPersonne => p_IdPersonne, p_IdContact => p_IdContact);
END
$$;

-- A NULL Principal keeps the stored flag.
CREATE OR REPLACE FUNCTION Ps_UpdContact(
    p_IdPersonne integer DEFAULT NULL,
    p_IdContact integer DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_Principal boolean DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Contact SET
        Commentaire = p_Commentaire,
        Principal = COALESCE(p_Principal, Principal)
    WHERE IdPersonne = p_IdPersonne AND IdContact = p_IdContact;
$$;

CREATE OR REPLACE FUNCTION Ps_DelContact(
    p_IdPersonne integer DEFAULT NULL,
    p_IdContact integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Contact WHERE IdPersonne = p_IdPersonne AND IdContact = p_IdContact;
$$;
