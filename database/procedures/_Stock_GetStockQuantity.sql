-- parameters: @IdArticulo, @IdSysAlmacen, @ValidaLote, @IdLote
-- The stock of an article by warehouse and lot (one warehouse when @IdSysAlmacen is given, one lot
-- when @ValidaLote is set).
SELECT [IdArticulo], [IdSysAlmacen], [IdLote], [IdUnidadBase], SUM([Stock]) AS [Stock]
FROM [Stock]
WHERE [IdArticulo] = @IdArticulo AND (@IdSysAlmacen IS NULL OR [IdSysAlmacen] = @IdSysAlmacen)
	AND (IFNULL(@ValidaLote, 0) = 0 OR IFNULL([IdLote], '') = IFNULL(@IdLote, ''))
GROUP BY [IdArticulo], [IdSysAlmacen], [IdLote], [IdUnidadBase];
