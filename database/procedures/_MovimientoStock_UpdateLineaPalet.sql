-- parameters: @IdMovimientoStock, @Commit
-- Applies a stock movement to the line of its pallet for its article and lot, as
-- _MovimientoStock_UpdateStock does to the stock (@Commit = 1: an entry adds its units, an exit
-- takes them away; @Commit = 0 takes the movement back). A line that does not exist yet is
-- created; the pallet takes the units of its lines and the movement's date.
UPDATE [LineaPalet] SET [Unidades] = [Unidades] + (
		SELECT (CASE WHEN m.[TipoMovimiento] = 1 THEN m.[Unidades] ELSE -m.[Unidades] END) * (CASE WHEN @Commit = 1 THEN 1 ELSE -1 END)
		FROM [MovimientoStock] m WHERE m.[IdMovimientoStock] = @IdMovimientoStock)
WHERE EXISTS (SELECT 1 FROM [MovimientoStock] m WHERE m.[IdMovimientoStock] = @IdMovimientoStock AND m.[IdSysPalet] = [LineaPalet].[IdSysPalet]
	AND m.[IdArticulo] = [LineaPalet].[IdArticulo] AND IFNULL(m.[IdLote], '') = IFNULL([LineaPalet].[IdLote], ''));
INSERT INTO [LineaPalet] ([IdSysPalet], [IdArticulo], [IdLote], [Unidades], [IdUnidadBase], [FechaAlta], [UnidadInicial], [Bultos], [UnidadesPorBulto])
SELECT m.[IdSysPalet], m.[IdArticulo], m.[IdLote], (CASE WHEN m.[TipoMovimiento] = 1 THEN m.[Unidades] ELSE -m.[Unidades] END) * (CASE WHEN @Commit = 1 THEN 1 ELSE -1 END),
	m.[IdUnidadBase], datetime('now', 'localtime'), m.[Unidades], 0, 0
FROM [MovimientoStock] m
WHERE m.[IdMovimientoStock] = @IdMovimientoStock AND m.[IdSysPalet] IS NOT NULL AND NOT EXISTS (SELECT 1 FROM [LineaPalet] l WHERE l.[IdSysPalet] = m.[IdSysPalet]
	AND l.[IdArticulo] = m.[IdArticulo] AND IFNULL(l.[IdLote], '') = IFNULL(m.[IdLote], ''));
UPDATE [Palet] SET [Unidades] = IFNULL((SELECT SUM(l.[Unidades]) FROM [LineaPalet] l WHERE l.[IdSysPalet] = [Palet].[IdSysPalet]), 0),
	[FechaUltimoMovimiento] = (SELECT m.[FechaMovimiento] FROM [MovimientoStock] m WHERE m.[IdMovimientoStock] = @IdMovimientoStock)
WHERE [IdSysPalet] = (SELECT m.[IdSysPalet] FROM [MovimientoStock] m WHERE m.[IdMovimientoStock] = @IdMovimientoStock);
