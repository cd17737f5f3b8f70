-- parameters: @IdSysFactura
-- The purchase contracts an invoice bills: those of its delivery notes (on the note or its lines)
-- and those whose billing schedule names the invoice.
SELECT c.* FROM [ContratosCompra] c
WHERE c.[IdSysContrato] IN (SELECT a.[IdSysContrato] FROM [AlbaranCompra] a WHERE a.[IdSysFactura] = @IdSysFactura
	UNION SELECT l.[IdSysContrato] FROM [LineaAlbaranCompra] l INNER JOIN [AlbaranCompra] a ON a.[IdSysAlbaran] = l.[IdSysAlbaran] WHERE a.[IdSysFactura] = @IdSysFactura
	UNION SELECT f.[IdSysContrato] FROM [FacturacionContratoCompra] f WHERE f.[IdSysFactura] = @IdSysFactura);
