-- parameters: @IdCentroTrabajo
-- The asset tree nodes of a work centre (CentroTrabajoNodo) and all the nodes under them, parents
-- before their children.
SELECT o.* FROM [OrganizacionActivo] o
WHERE EXISTS (SELECT 1 FROM [CentroTrabajoNodo] c INNER JOIN [OrganizacionActivo] n ON n.[IdNode] = c.[IdNode]
	WHERE c.[IdCentroTrabajo] = @IdCentroTrabajo AND (o.[IdNode] = n.[IdNode] OR o.[NodePath] LIKE n.[NodePath] || '%'))
ORDER BY o.[NodeDepth], o.[Orden], o.[IdNode];
