-- parameters: @IdIncidencia
-- The lines of the work reports of an incident.
SELECT l.* FROM [LineaParteOTM] l INNER JOIN [ParteOTM] p ON p.[IdParteOT] = l.[IdParteOT]
WHERE p.[IdIncidencia] = @IdIncidencia
ORDER BY l.[IdParteOT], l.[IdLineaParteOT];
