-- The article tree for the production products: its folders (no article) and the nodes of the
-- articles that are production products (GPArticulo.Codigo), parents before their children.
SELECT o.* FROM [OrganizacionArticulo] o
WHERE o.[IdArticulo] IS NULL OR o.[IdArticulo] IN (SELECT g.[Codigo] FROM [GPArticulo] g)
ORDER BY o.[NodeDepth], o.[IdParentNode], o.[Orden], o.[IdNode];
