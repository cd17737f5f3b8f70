-- parameters: @IdSysPedido
-- The delivery notes of an order (on the note or on one of its lines).
SELECT a.* FROM [Albaranes] a
WHERE a.[IdSysPedido] = @IdSysPedido OR a.[IdSysAlbaran] IN (SELECT [IdSysAlbaran] FROM [LineasAlbaranes] WHERE [IdSysPedido] = @IdSysPedido)
ORDER BY a.[IdSysAlbaran];
