-- ClTypeDocument: the list of document types.

CREATE OR REPLACE FUNCTION Ps_GetTypeDocument()
RETURNS TABLE (IdTypeDocument integer, Libelle text)
LANGUAGE sql AS $$
    SELECT x.IdTypeDocument, x.Libelle FROM TypeDocument x ORDER BY x.IdTypeDocument
$$;
