-- parameters: @IdSysContrato
-- The purchase orders of a contract (on the order or on one of its lines).
SELECT p.* FROM [PedidosCompra] p
WHERE p.[IdSysContrato] = @IdSysContrato OR p.[IdSysPedido] IN (SELECT [IdSysPedido] FROM [LineasPedidosCompra] WHERE [IdSysContrato] = @IdSysContrato)
ORDER BY p.[IdSysPedido];
