-- parameters: @IdSysContrato
-- The orders of a contract (on the order or on one of its lines).
SELECT p.* FROM [Pedidos] p
WHERE p.[IdSysContrato] = @IdSysContrato OR p.[IdSysPedido] IN (SELECT [IdSysPedido] FROM [LineasPedidos] WHERE [IdSysContrato] = @IdSysContrato)
ORDER BY p.[IdSysPedido];
