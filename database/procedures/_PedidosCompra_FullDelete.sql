-- parameters: @IdSysPedido
-- Deletes a purchase order with its lines.
DELETE FROM [LineasPedidosCompra] WHERE [IdSysPedido] = @IdSysPedido;
DELETE FROM [PedidosCompra] WHERE [IdSysPedido] = @IdSysPedido;
