-- parameters: @IdSysAlbaran
-- The contracts of a delivery note (on the note or on one of its lines).
SELECT c.* FROM [Contratos] c
WHERE c.[IdSysContrato] IN (SELECT [IdSysContrato] FROM [Albaranes] WHERE [IdSysAlbaran] = @IdSysAlbaran
	UNION SELECT [IdSysContrato] FROM [LineasAlbaranes] WHERE [IdSysAlbaran] = @IdSysAlbaran);
