-- ClModeReglement: the modes of payment.

-- One mode, or all when p_IdModeReglement is NULL.
CREATE OR REPLACE FUNCTION Ps_GetModeReglement(p_IdModeReglement integer DEFAULT NULL)
RETURNS TABLE (
    IdModeReglement integer,
    Libelle text
)
LANGUAGE sql AS $$
    SELECT m.IdModeReglement, m.Libelle
    FROM ModeReglement m
    WHERE p_IdModeReglement IS NULL OR m.IdModeReglement = p_IdModeReglement
    ORDER BY m.IdModeReglement
$$;
