-- ClTypeOperation: the operation types (1 PSP, 2 Retraite, 3 Prêt, 4 Banque).

CREATE OR REPLACE FUNCTION Ps_GetTypeOperation()
RETURNS TABLE (
    IdTypeOperation integer,
    Libelle text
)
LANGUAGE sql AS $$
    SELECT t.IdTypeOperation, t.Libelle
    FROM TypeOperation t
    ORDER BY t.IdTypeOperation
$$;
