-- parameters: @IdSysAlbaran
-- The purchase orders a delivery note delivers (on the note or on one of its lines).
SELECT p.* FROM [PedidosCompra] p
WHERE p.[IdSysPedido] IN (SELECT [IdSysPedido] FROM [AlbaranCompra] WHERE [IdSysAlbaran] = @IdSysAlbaran
	UNION SELECT [IdSysPedido] FROM [LineaAlbaranCompra] WHERE [IdSysAlbaran] = @IdSysAlbaran)
ORDER BY p.[IdSysPedido];
