-- parameters: @IdSysPedido
-- The contracts of an order (on the order or on one of its lines).
SELECT c.* FROM [Contratos] c
WHERE c.[IdSysContrato] IN (SELECT [IdSysContrato] FROM [Pedidos] WHERE [IdSysPedido] = @IdSysPedido
	UNION SELECT [IdSysContrato] FROM [LineasPedidos] WHERE [IdSysPedido] = @IdSysPedido);
