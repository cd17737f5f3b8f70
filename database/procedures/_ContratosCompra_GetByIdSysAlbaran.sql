-- parameters: @IdSysAlbaran
-- The purchase contracts of a delivery note (on the note or on one of its lines).
SELECT c.* FROM [ContratosCompra] c
WHERE c.[IdSysContrato] IN (SELECT [IdSysContrato] FROM [AlbaranCompra] WHERE [IdSysAlbaran] = @IdSysAlbaran
	UNION SELECT [IdSysContrato] FROM [LineaAlbaranCompra] WHERE [IdSysAlbaran] = @IdSysAlbaran);
