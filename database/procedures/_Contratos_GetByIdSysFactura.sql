-- parameters: @IdSysFactura
-- The contracts an invoice bills: those of its delivery notes (on the note or its lines)
-- and those whose billing schedule names the invoice.
SELECT c.* FROM [Contratos] c
WHERE c.[IdSysContrato] IN (SELECT a.[IdSysContrato] FROM [Albaranes] a WHERE a.[IdSysFactura] = @IdSysFactura
	UNION SELECT l.[IdSysContrato] FROM [LineasAlbaranes] l INNER JOIN [Albaranes] a ON a.[IdSysAlbaran] = l.[IdSysAlbaran] WHERE a.[IdSysFactura] = @IdSysFactura
	UNION SELECT f.[IdSysContrato] FROM [FacturacionContrato] f WHERE f.[IdSysFactura] = @IdSysFactura);
