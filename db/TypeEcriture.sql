-- ClTypeEcriture: the entry types (the rows of the table TypeEcriture as they are).

CREATE OR REPLACE FUNCTION Ps_GetTypeEcriture()
RETURNS SETOF TypeEcriture
LANGUAGE sql AS $$
    SELECT * FROM TypeEcriture t
    ORDER BY t.IdTypeEcriture
$$;

-- Returns the new row, with its IdTypeEcriture.
CREATE OR REPLACE FUNCTION Ps_AddTypeEcriture(
    p_Libelle text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF TypeEcriture
LANGUAGE sql AS $$
    INSERT INTO TypeEcriture (Libelle) VALUES (p_Libelle)
    RETURNING *
$$;

CREATE OR REPLACE FUNCTION Ps_UpdTypeEcriture(
    p_IdTypeEcriture integer DEFAULT NULL,
    p_Libelle text DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE TypeEcriture SET Libelle = p_Libelle WHERE IdTypeEcriture = p_IdTypeEcriture;
$$;

CREATE OR REPLACE FUNCTION Ps_DelTypeEcriture(
    p_IdTypeEcriture integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM TypeEcriture WHERE IdTypeEcriture = p_IdTypeEcriture;
$$;
