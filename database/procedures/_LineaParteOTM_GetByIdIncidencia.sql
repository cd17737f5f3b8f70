-- parameters: @IdIncidencia
-- The lines of the work reports of an incident or of its maintenance orders.
SELECT l.* FROM [LineaParteOTM] l INNER JOIN [ParteOTM] p ON p.[IdParteOT] = l.[IdParteOT]
WHERE (p.[IdIncidencia] = @IdIncidencia OR p.[IdOTM] IN (SELECT o.[IdOTM] FROM [OTM] o WHERE o.[IdIncidencia] = @IdIncidencia))
ORDER BY l.[IdParteOT], l.[IdLineaParteOT];
