-- parameters: @IdMovimientoStock, @Commit
-- Applies a stock movement to the stock of its article, lot and warehouse (@Commit = 1: an entry
-- (TipoMovimiento 1) adds its units, an exit (0) takes them away) or takes it back (@Commit = 0).
-- A stock row that does not exist yet is created.
UPDATE [Stock] SET [Stock] = [Stock] + (
		SELECT (CASE WHEN m.[TipoMovimiento] = 1 THEN m.[Unidades] ELSE -m.[Unidades] END) * (CASE WHEN @Commit = 1 THEN 1 ELSE -1 END)
		FROM [MovimientoStock] m WHERE m.[IdMovimientoStock] = @IdMovimientoStock)
WHERE EXISTS (SELECT 1 FROM [MovimientoStock] m WHERE m.[IdMovimientoStock] = @IdMovimientoStock AND m.[IdArticulo] = [Stock].[IdArticulo]
	AND IFNULL(m.[IdLote], '') = IFNULL([Stock].[IdLote], '') AND IFNULL(m.[IdSysAlmacen], 0) = [Stock].[IdSysAlmacen]);
INSERT INTO [Stock] ([IdArticulo], [IdLote], [Stock], [IdUnidadBase], [Precio], [IdUnidadPrecio], [IdSysAlmacen], [Medicado], [FechaAlta], [IdSysFormula])
SELECT m.[IdArticulo], m.[IdLote], (CASE WHEN m.[TipoMovimiento] = 1 THEN m.[Unidades] ELSE -m.[Unidades] END) * (CASE WHEN @Commit = 1 THEN 1 ELSE -1 END),
	m.[IdUnidadBase], m.[Precio], m.[IdUnidadPrecio], IFNULL(m.[IdSysAlmacen], 0), m.[Medicado], datetime('now', 'localtime'), m.[IdSysFormula]
FROM [MovimientoStock] m
WHERE m.[IdMovimientoStock] = @IdMovimientoStock AND NOT EXISTS (SELECT 1 FROM [Stock] s WHERE s.[IdArticulo] = m.[IdArticulo]
	AND IFNULL(s.[IdLote], '') = IFNULL(m.[IdLote], '') AND s.[IdSysAlmacen] = IFNULL(m.[IdSysAlmacen], 0));
