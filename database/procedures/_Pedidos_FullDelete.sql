-- parameters: @IdSysPedido, @IdDocumento
-- Deletes an order with its lines.
DELETE FROM [LineasPedidos] WHERE [IdSysPedido] = @IdSysPedido;
DELETE FROM [Pedidos] WHERE [IdSysPedido] = @IdSysPedido;
