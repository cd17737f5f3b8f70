-- parameters: @IdSysPedido
-- After purchase delivery notes change: as _Pedidos_UpdateDeliveryOrderData, for a purchase order.
UPDATE [LineasPedidosCompra] SET [CantidadEntregada] = IFNULL((SELECT SUM(la.[Unidades]) FROM [LineaAlbaranCompra] la WHERE la.[IdLineaPedido] = [LineasPedidosCompra].[IdLineaPedido]), 0)
WHERE [IdSysPedido] = @IdSysPedido;
UPDATE [LineasPedidosCompra] SET [CantidadPendienteEntregar] = [Unidades] - [CantidadEntregada],
	[EstadoLineaPedido] = CASE WHEN [CantidadEntregada] <= 0 THEN 0 WHEN [CantidadEntregada] < [Unidades] THEN 1 ELSE 2 END
WHERE [IdSysPedido] = @IdSysPedido;
UPDATE [PedidosCompra] SET [EstadoPedido] = CASE
		WHEN NOT EXISTS (SELECT 1 FROM [LineasPedidosCompra] l WHERE l.[IdSysPedido] = @IdSysPedido AND l.[EstadoLineaPedido] <> 0) THEN 0
		WHEN NOT EXISTS (SELECT 1 FROM [LineasPedidosCompra] l WHERE l.[IdSysPedido] = @IdSysPedido AND l.[EstadoLineaPedido] <> 2) THEN 2
		ELSE 1 END
WHERE [IdSysPedido] = @IdSysPedido;
