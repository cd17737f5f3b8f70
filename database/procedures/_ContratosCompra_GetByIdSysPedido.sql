-- parameters: @IdSysPedido
-- The purchase contracts of an order (on the order or on one of its lines).
SELECT c.* FROM [ContratosCompra] c
WHERE c.[IdSysContrato] IN (SELECT [IdSysContrato] FROM [PedidosCompra] WHERE [IdSysPedido] = @IdSysPedido
	UNION SELECT [IdSysContrato] FROM [LineasPedidosCompra] WHERE [IdSysPedido] = @IdSysPedido);
