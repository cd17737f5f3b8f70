-- parameters: @IdSysContrato
-- The purchase delivery notes of a contract (on the note or on one of its lines).
SELECT a.* FROM [AlbaranCompra] a
WHERE a.[IdSysContrato] = @IdSysContrato OR a.[IdSysAlbaran] IN (SELECT [IdSysAlbaran] FROM [LineaAlbaranCompra] WHERE [IdSysContrato] = @IdSysContrato)
ORDER BY a.[IdSysAlbaran];
