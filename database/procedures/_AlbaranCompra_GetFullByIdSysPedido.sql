-- parameters: @IdSysPedido
-- The purchase delivery notes of an order (on the note or on one of its lines).
SELECT a.* FROM [AlbaranCompra] a
WHERE a.[IdSysPedido] = @IdSysPedido OR a.[IdSysAlbaran] IN (SELECT [IdSysAlbaran] FROM [LineaAlbaranCompra] WHERE [IdSysPedido] = @IdSysPedido)
ORDER BY a.[IdSysAlbaran];
