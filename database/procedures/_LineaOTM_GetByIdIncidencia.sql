-- parameters: @IdIncidencia
-- The lines of the maintenance orders of an incident.
SELECT l.* FROM [LineaOTM] l INNER JOIN [OTM] o ON o.[IdOTM] = l.[IdOTM]
WHERE o.[IdIncidencia] = @IdIncidencia
ORDER BY l.[IdOTM], l.[IdLineaOTM];
