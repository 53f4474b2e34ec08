-- ClExtranet: the start and the end of an extranet update (callers pair StartMAJExtranet with
-- FinMAJExtranet). Nothing is read back.

-- Records the start of an update.
CREATE OR REPLACE FUNCTION Ps_StartMAJExt()
RETURNS void
LANGUAGE sql AS $$
    INSERT INTO MAJExtranet (DateDebut) VALUES (localtimestamp(0));
$$;

-- Records the end of the update begun last and not yet ended.
CREATE OR REPLACE FUNCTION Ps_FinMAJExt()
RETURNS void
LANGUAGE sql AS $$
    UPDATE MAJExtranet SET DateFin = localtimestamp(0)
    WHERE IdMAJExt = (SELECT max(m.IdMAJExt) FROM MAJExtranet m WHERE m.DateFin IS NULL);
$$;
