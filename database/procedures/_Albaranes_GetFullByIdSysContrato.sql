-- parameters: @IdSysContrato
-- The delivery notes of a contract (on the note or on one of its lines).
SELECT a.* FROM [Albaranes] a
WHERE a.[IdSysContrato] = @IdSysContrato OR a.[IdSysAlbaran] IN (SELECT [IdSysAlbaran] FROM [LineasAlbaranes] WHERE [IdSysContrato] = @IdSysContrato)
ORDER BY a.[IdSysAlbaran];
