-- parameters: @IdSysContrato
-- After purchase orders change: as _Contratos_UpdateOrderContractData, for a purchase contract.
UPDATE [LineasContratosCompra] SET [CantidadPedida] = IFNULL((SELECT SUM(lp.[Unidades]) FROM [LineasPedidosCompra] lp WHERE lp.[IdLineaContrato] = [LineasContratosCompra].[IdLineaContrato]), 0)
WHERE [IdSysContrato] = @IdSysContrato;
UPDATE [LineasContratosCompra] SET [CantidadPendientePedir] = [Unidades] - [CantidadPedida] WHERE [IdSysContrato] = @IdSysContrato;
UPDATE [ContratosCompra] SET [NumPedidos] = (SELECT COUNT(DISTINCT lp.[IdSysPedido]) FROM [LineasPedidosCompra] lp WHERE lp.[IdSysContrato] = @IdSysContrato)
WHERE [IdSysContrato] = @IdSysContrato;
