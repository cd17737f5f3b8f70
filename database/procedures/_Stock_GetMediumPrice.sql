-- parameters: @IdArticulo, @IdSysAlmacen, @IdLote, @Precio
-- The average price of an article's stock, weighted by the units in stock, in one warehouse
-- and one lot when they are given; with no units in stock, the average of the prices; else 0.
SELECT IFNULL(IFNULL(SUM(CASE WHEN [Stock] > 0 THEN 1.0 * [Stock] * [Precio] END) / NULLIF(SUM(CASE WHEN [Stock] > 0 THEN [Stock] END), 0), AVG([Precio])), 0) AS [@Precio]
FROM [Stock]
WHERE [IdArticulo] = @IdArticulo AND (@IdSysAlmacen IS NULL OR [IdSysAlmacen] = @IdSysAlmacen)
	AND (@IdLote IS NULL OR [IdLote] = @IdLote);
