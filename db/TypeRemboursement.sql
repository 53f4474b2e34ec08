-- ClTypeRemboursement: the kinds of refund of a member's PSP credit.

CREATE OR REPLACE FUNCTION Ps_GetTypeRemboursement()
RETURNS TABLE (
    IdTypeRemb integer,
    Libelle text
)
LANGUAGE sql AS $$
    SELECT t.IdTypeRemb, t.Libelle
    FROM TypeRemboursement t
    ORDER BY t.IdTypeRemb
$$;
