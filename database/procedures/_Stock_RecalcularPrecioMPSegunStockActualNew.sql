-- Recalculates the weighted average price of each article from its current stock (the price of
-- each stock row weighted by its units, as _Stock_GetMediumPrice) and makes it the article's cost
-- price (Configuracion.PrecioCosteDesdeStock). Articles with no units in stock keep their price.
UPDATE [Articulos] SET [PrecioCoste] = (SELECT SUM(1.0 * s.[Stock] * s.[Precio]) / SUM(s.[Stock])
	FROM [Stock] s WHERE s.[IdArticulo] = [Articulos].[IdArticulo] AND s.[Stock] > 0)
WHERE EXISTS (SELECT 1 FROM [Stock] s WHERE s.[IdArticulo] = [Articulos].[IdArticulo] AND s.[Stock] > 0);
