-- parameters: @IdTabla, @IdDocumento, @SoloActivas
-- The incidents with a line naming an element (table and document); with @SoloActivas only those
-- not finished (EstadoIncidencia below 3).
SELECT i.* FROM [Incidencia] i
WHERE i.[IdIncidencia] IN (SELECT l.[IdIncidencia] FROM [LineaIncidencia] l WHERE l.[IdTabla] = @IdTabla AND l.[IdDocumento] = @IdDocumento)
	AND (IFNULL(@SoloActivas, 0) = 0 OR i.[EstadoIncidencia] < 3)
ORDER BY i.[FechaIncidencia];
