-- parameters: @IdIncidencia
-- All the costs of an incident: its cost lines and, as cost lines, the lines of the work reports
-- of the incident or of its maintenance orders (their amount as ImporteTotal; the report line's
-- id, negated, as the line's id).
SELECT * FROM [LineaCosteIncidencia] WHERE [IdIncidencia] = @IdIncidencia
UNION ALL
SELECT -l.[IdLineaParteOT], @IdIncidencia, l.[IdArticulo], l.[Unidades], l.[IdUnidadBase], l.[PrecioCoste], l.[IdUnidadPrecio], l.[IdMoneda],
	IFNULL(l.[Recurso], p.[Tarea]), l.[ImporteBruto], NULL, p.[IdTipoTratamiento], NULL, 0, NULL, l.[ObservacionesImputacion]
FROM [LineaParteOTM] l INNER JOIN [ParteOTM] p ON p.[IdParteOT] = l.[IdParteOT]
WHERE (p.[IdIncidencia] = @IdIncidencia OR p.[IdOTM] IN (SELECT o.[IdOTM] FROM [OTM] o WHERE o.[IdIncidencia] = @IdIncidencia));
