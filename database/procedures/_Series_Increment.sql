-- parameters: @IdSerie, @Value
-- Adds the series' increment (1 when it has none) to its last number and returns the new number.
UPDATE [Series] SET [UltimoNumeroSerie] = CAST(CAST([UltimoNumeroSerie] AS INTEGER) + (CASE WHEN [IncrementoSerie] = 0 THEN 1 ELSE [IncrementoSerie] END) AS TEXT),
	[UltimaFechaUso] = datetime('now', 'localtime')
WHERE [IdSerie] = @IdSerie;
SELECT [UltimoNumeroSerie] AS [@Value] FROM [Series] WHERE [IdSerie] = @IdSerie;
