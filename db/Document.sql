-- ClDocument: documents of a person (paths to files, with their validity dates).

-- The selects return the rows of V_Document: the document, with TypeDocument the label of
-- IdTypeDocument.
CREATE OR REPLACE VIEW V_Document AS
    SELECT d.IdDocument, d.IdPersonne, d.IdTypeDocument, td.Libelle AS TypeDocument, d.Chemin,
           d.Commentaire, d.DateDelivrance, d.DateFinValid
    FROM Document d
    LEFT JOIN TypeDocument td ON td.IdTypeDocument = d.IdTypeDocument;

-- The documents of a person (p_IdPersonne) or one document (p_IdDocument); NULL filters are
-- open.
CREATE OR REPLACE FUNCTION Ps_GetDocument(
    p_IdDocument integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL
)
RETURNS SETOF V_Document
LANGUAGE sql AS $$
    SELECT * FROM V_Document v
    WHERE (p_IdDocument IS NULL OR v.IdDocument = p_IdDocument)
      AND (p_IdPersonne IS NULL OR v.IdPersonne = p_IdPersonne)
    ORDER BY v.IdPersonne, v.IdDocument
$$;

-- Returns the new row, with its IdDocument.
CREATE OR REPLACE FUNCTION Ps_AddDocument(
    p_IdPersonne integer DEFAULT NULL,
    p_IdTypeDocument integer DEFAULT NULL,
    p_Chemin text DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_DateDelivrance timestamp DEFAULT NULL,
    p_DateFinValid timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS SETOF V_Document
LANGUAGE plpgsql AS $$
DECLARE
    v_Id integer;
BEGIN
    INSERT INTO Document (IdPersonne, IdTypeDocument, Chemin, Commentaire, DateDelivrance, DateFinValid)
    VALUES (p_IdPersonne, p_IdTypeDocument, p_Chemin, p_Commentaire, p_DateDelivrance, p_DateFinValid)
    RETURNING IdDocument INTO v_Id;

    RETURN QUERY SELECT * FROM Ps_GetDocument(p_IdDocument => v_Id);
END
$$;

CREATE OR REPLACE FUNCTION Ps_UpdDocument(
    p_IdDocument integer DEFAULT NULL,
    p_IdPersonne integer DEFAULT NULL,
    p_IdTypeDocument integer DEFAULT NULL,
    p_Chemin text DEFAULT NULL,
    p_Commentaire text DEFAULT NULL,
    p_DateDelivrance timestamp DEFAULT NULL,
    p_DateFinValid timestamp DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    UPDATE Document SET
        IdPersonne = p_IdPersonne,
        IdTypeDocument = p_IdTypeDocument,
        Chemin = p_Chemin,
        Commentaire = p_Commentaire,
        DateDelivrance = p_DateDelivrance,
        DateFinValid = p_DateFinValid
    WHERE IdDocument = p_IdDocument;
$$;

CREATE OR REPLACE FUNCTION Ps_DelDocument(
    p_IdDocument integer DEFAULT NULL,
    p_IdUtilisateur integer DEFAULT NULL
)
RETURNS void
LANGUAGE sql AS $$
    DELETE FROM Document WHERE IdDocument = p_IdDocument;
$$;
