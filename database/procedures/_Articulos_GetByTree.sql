-- parameters: @TreePath
-- The articles in a branch of the article tree (OrganizacionArticulo nodes whose path starts
-- with @TreePath).
SELECT a.* FROM [Articulos] a
WHERE a.[IdArticulo] IN (SELECT o.[IdArticulo] FROM [OrganizacionArticulo] o WHERE o.[NodePath] LIKE @TreePath || '%')
ORDER BY a.[IdArticulo];
