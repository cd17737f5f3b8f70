-- parameters: @IdIncidencia
-- All the costs of an incident: its cost lines and, as cost lines, the lines of its work reports
-- (their amount as ImporteTotal; the report line's id, negated, as the line's id).
SELECT * FROM [LineaCosteIncidencia] WHERE [IdIncidencia] = @IdIncidencia
UNION ALL
SELECT -l.[IdLineaParteOT], p.[IdIncidencia], l.[IdArticulo], l.[Unidades], l.[IdUnidadBase], l.[PrecioCoste], l.[IdUnidadPrecio], l.[IdMoneda],
	IFNULL(l.[Recurso], p.[Tarea]), l.[ImporteBruto], NULL, p.[IdTipoTratamiento], NULL, 0, NULL, l.[ObservacionesImputacion]
FROM [LineaParteOTM] l INNER JOIN [ParteOTM] p ON p.[IdParteOT] = l.[IdParteOT]
WHERE p.[IdIncidencia] = @IdIncidencia;
