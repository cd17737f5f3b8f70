-- parameters: @IdSysContrato
-- The invoices of a contract: those of its delivery notes (on the note or its lines) and
-- those its billing schedule names.
SELECT f.* FROM [Facturas] f
WHERE f.[IdSysFactura] IN (SELECT a.[IdSysFactura] FROM [Albaranes] a WHERE a.[IdSysContrato] = @IdSysContrato
	UNION SELECT a.[IdSysFactura] FROM [Albaranes] a INNER JOIN [LineasAlbaranes] l ON l.[IdSysAlbaran] = a.[IdSysAlbaran] WHERE l.[IdSysContrato] = @IdSysContrato
	UNION SELECT [IdSysFactura] FROM [FacturacionContrato] WHERE [IdSysContrato] = @IdSysContrato)
ORDER BY f.[IdSysFactura];
