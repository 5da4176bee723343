-- The table of the MigrationLog component (MigrationLogBase.GetSchemaTable) and the sequence of its key.
-- Re-runnable.
CREATE SEQUENCE IF NOT EXISTS ZEQ_MIGRATIONLOG;

CREATE TABLE IF NOT EXISTS MIGRATIONLOG (
    ADDBY varchar(30),
    ADDDTTM timestamp DEFAULT LOCALTIMESTAMP,
    ITEM varchar(300),
    MODBY varchar(30),
    MODDTTM timestamp,
    MIGRATIONLOGKEY integer PRIMARY KEY,
    RESULTCODE varchar(30),
    RESULTDESC text,
    RESULTSEVERITY varchar(30),
    VERSION varchar(30)
);
