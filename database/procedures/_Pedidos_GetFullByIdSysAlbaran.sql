-- parameters: @IdSysAlbaran
-- The orders a delivery note delivers (on the note or on one of its lines).
SELECT p.* FROM [Pedidos] p
WHERE p.[IdSysPedido] IN (SELECT [IdSysPedido] FROM [Albaranes] WHERE [IdSysAlbaran] = @IdSysAlbaran
	UNION SELECT [IdSysPedido] FROM [LineasAlbaranes] WHERE [IdSysAlbaran] = @IdSysAlbaran)
ORDER BY p.[IdSysPedido];
