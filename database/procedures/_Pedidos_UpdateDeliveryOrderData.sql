-- parameters: @IdSysPedido
-- After delivery notes change: each line of the order takes the units delivered by its delivery
-- note lines and what is left to deliver, and its state (0 pending, 1 partly, 2 delivered); the
-- order takes the state of its lines (0 accepted, 1 partly delivered, 2 delivered).
UPDATE [LineasPedidos] SET [CantidadEntregada] = IFNULL((SELECT SUM(la.[Unidades]) FROM [LineasAlbaranes] la WHERE la.[IdLineaPedido] = [LineasPedidos].[IdLineaPedido]), 0)
WHERE [IdSysPedido] = @IdSysPedido;
UPDATE [LineasPedidos] SET [CantidadPendienteEntregar] = [Unidades] - [CantidadEntregada],
	[EstadoLineaPedido] = CASE WHEN [CantidadEntregada] <= 0 THEN 0 WHEN [CantidadEntregada] < [Unidades] THEN 1 ELSE 2 END
WHERE [IdSysPedido] = @IdSysPedido;
UPDATE [Pedidos] SET [EstadoPedido] = CASE
		WHEN NOT EXISTS (SELECT 1 FROM [LineasPedidos] l WHERE l.[IdSysPedido] = @IdSysPedido AND l.[EstadoLineaPedido] <> 0) THEN 0
		WHEN NOT EXISTS (SELECT 1 FROM [LineasPedidos] l WHERE l.[IdSysPedido] = @IdSysPedido AND l.[EstadoLineaPedido] <> 2) THEN 2
		ELSE 1 END
WHERE [IdSysPedido] = @IdSysPedido;
