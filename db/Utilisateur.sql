-- ClUtilisateur: user accounts (a user is a Personne) and the login, password and deletion checks.

-- The selects return the rows of V_Utilisateur: the users with their person's details (the
-- columns of PrevSPDS.UtilisateurRow). Utilisateur is the display name, as FrmPersonne builds it:
-- "Prenom Nom", or Nom alone.
CREATE OR REPLACE VIEW V_Utilisateur AS
    SELECT u.IdUtilisateur, u.IdPersonne, p.IdTitre, t.Libelle AS Titre, t.Physique,
           p.IdSituationFam, sf.Libelle AS SituationFam, p.Nom, p.Prenom, p.Prenom2,
           concat_ws(' ', NULLIF(p.Prenom, ''), p.Nom) AS Utilisateur, p.NomJeuneFille,
           u.IdTypeUtil, tu.Libelle AS TypeUtil, u.Login, u.Pwd, u.Actif, u.AdminNORVAVAN
    FROM Utilisateur u
    LEFT JOIN Personne p ON p.IdPersonne = u.IdPersonne
    LEFT JOIN Titre t ON t.IdTitre = p.IdTitre
    LEFT JOIN SituationFamiliale sf ON sf.IdSituationFam = p.IdSituationFam
    LEFT JOIN TypeUtilisateur tu ON tu.IdTypeUtil = u.IdTypeUtil;

-- p_Actif comes as text ('1'/'0'; any PostgreSQL boolean spelling works); NULL means all users.
CREATE OR REPLACE FUNCTION Ps_GetUtilisateur(
    p_IdUtilisateur integer DEFAULT NULL,
    p_Actif text DEFAULT NULL
)
RETURNS SETOF V_Utilisateur
LANGUAGE sql AS $$
    SELECT * FROM V_Utilisateur v
    WHERE (p_IdUtilisateur IS NULL OR v.IdUtilisateur = p_IdUtilisateur)
      AND (p_Actif IS NULL OR v.Actif = p_Actif::boolean)
    ORDER BY v.Nom, v.Prenom, v.IdUtilisateur
$$;

-- p_IdUtilisateur is the user making the change. Returns the new row, with its IdUtilisateur.
CREATE OR REPLACE FUNCTION Ps_AddUtilisateur(
    p_IdPersonne integer DEFAULT NULL,
    p_IdTypeUtil integer DEFAULT NULL,
    p_Login text DEFAULT NULL,
    p_Pwd text DEFAULT NULL,
    p_Actif boolean DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Utilisateur
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Utilisateur (IdPersonne, IdTypeUtil, Login, Pwd, Actif)
    VALUES (p_IdPersonne, p_IdTypeUtil, p_Login, p_Pwd, COALESCE(p_Actif, true))
    RETURNING IdUtilisateur INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetUtilisateur(p_IdUtilisateur => v_Id);
END
$$;

-- Here p_IdUtilisateur is the row's key and p_IdUtil the user making the change.
CREATE OR REPLACE FUNCTION Ps_UpdUtilisateur(
    p_IdUtilisateur integer DEFAULT NULL,
    p_IdTypeUtil integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL,
    p_Login text DEFAULT NULL,
    p_Pwd text DEFAULT NULL,
    p_Actif boolean DEFAULT NULL,
    p_IdUtil integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Utilisateur SET
        IdTypeUtil = p_IdTypeUtil,
        IdPersonne = COALESCE(p_IdPersonne, IdPersonne),
        Login = p_Login,
        Pwd = p_Pwd,
        Actif = COALESCE(p_Actif, Actif)
    WHERE IdUtilisateur = p_IdUtilisateur;
$$;

-- Deletes the account; the person stays.
CREATE OR REPLACE FUNCTION Ps_DelUtilisateur(
    p_IdUtilisateur integer DEFAULT NULL,
    p_IdUtil integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Utilisateur WHERE IdUtilisateur = p_IdUtilisateur;
$$;

-- May the user be deleted? (1, '') if so; (0, reason) when entries were written under that user
-- (FrmLst then offers to deactivate the user instead).
CREATE OR REPLACE FUNCTION Ps_VerifSuppUtilisateur(p_IdUtilisateur integer DEFAULT NULL)
RETURNS TABLE (Rpse integer, Msg text)
LANGUAGE sql AS $$
    SELECT CASE WHEN n = 0 THEN 1 ELSE 0 END,
           CASE WHEN n = 0 THEN '' ELSE 'Cet utilisateur a saisi ' || n || ' écriture(s).' END
    FROM (SELECT ((SELECT count(*) FROM Operation o WHERE o.IdUtilCreation = p_IdUtilisateur)
                + (SELECT count(*) FROM OperationBanque b WHERE b.IdUtilCreation = p_IdUtilisateur))::integer AS n) c
$$;

-- Is the login already taken? The number of other users (not p_IdUtilisateur) with this login,
-- ignoring case; ClUtilisateur.VerifLogin turns it into a bool (true = taken).
CREATE OR REPLACE FUNCTION Ps_VerifLogin(
    p_LoginUtil text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS TABLE (NbLogin integer)
LANGUAGE sql AS $$
    SELECT count(*)::integer
    FROM Utilisateur u
    WHERE lower(u.Login) = lower(p_LoginUtil)
      AND (p_IdUtilisateur IS NULL OR u.IdUtilisateur <> p_IdUtilisateur)
$$;

-- Login check: the user's row (as Ps_GetUtilisateur) for an active user whose login (ignoring
-- case) and password (exactly) match; no row otherwise.
CREATE OR REPLACE FUNCTION Ps_VerifPwd(
    p_Login text DEFAULT NULL,
    p_Pwd text DEFAULT NULL
)
RETURNS SETOF V_Utilisateur
LANGUAGE sql AS $$
    SELECT g.*
    FROM Ps_GetUtilisateur(p_Actif => '1') g
    WHERE lower(g.Login) = lower(p_Login)
      AND g.Pwd = p_Pwd
    ORDER BY g.IdUtilisateur
    LIMIT 1
$$;
