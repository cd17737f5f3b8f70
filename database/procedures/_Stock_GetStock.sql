-- parameters: @IdArticulo, @IdSysAlmacen, @IdLote
-- The stock rows of an article in a warehouse (any warehouse when @IdSysAlmacen is null) for a
-- lot (no lot when @IdLote is null).
SELECT * FROM [Stock]
WHERE [IdArticulo] = @IdArticulo AND (@IdSysAlmacen IS NULL OR [IdSysAlmacen] = @IdSysAlmacen)
	AND IFNULL([IdLote], '') = IFNULL(@IdLote, '')
ORDER BY [IdSysAlmacen];
