-- parameters: @IdSysContrato
-- The purchase invoices of a contract: those of its delivery notes (on the note or its lines) and
-- those its billing schedule names.
SELECT f.* FROM [FacturaCompra] f
WHERE f.[IdSysFactura] IN (SELECT a.[IdSysFactura] FROM [AlbaranCompra] a WHERE a.[IdSysContrato] = @IdSysContrato
	UNION SELECT a.[IdSysFactura] FROM [AlbaranCompra] a INNER JOIN [LineaAlbaranCompra] l ON l.[IdSysAlbaran] = a.[IdSysAlbaran] WHERE l.[IdSysContrato] = @IdSysContrato
	UNION SELECT [IdSysFactura] FROM [FacturacionContratoCompra] WHERE [IdSysContrato] = @IdSysContrato)
ORDER BY f.[IdSysFactura];
