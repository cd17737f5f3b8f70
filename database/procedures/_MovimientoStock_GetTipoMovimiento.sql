-- parameters: @OrigenMovimiento, @IdTipoMovimientoStock
-- The stock movement type for a movement origin: the first type of that origin not blocked.
SELECT (SELECT [IdTipoMovimientoStock] FROM [TipoMovimientoStock] WHERE [OrigenMovimiento] = @OrigenMovimiento
	ORDER BY [Bloqueado], [IdTipoMovimientoStock] LIMIT 1) AS [@IdTipoMovimientoStock];
