-- parameters: @IdActivo, @IdOTM, @Inicio, @Fin, @Activas
-- The maintenance tasks of an asset (on the task or on one of its lines): one task when @IdOTM
-- is given, meeting @Inicio-@Fin when given, and with @Activas only those neither discarded (-2)
-- nor finished (2).
SELECT o.* FROM [OTM] o
WHERE (o.[IdActivo] = @IdActivo OR EXISTS (SELECT 1 FROM [LineaOTM] l WHERE l.[IdOTM] = o.[IdOTM] AND l.[IdActivo] = @IdActivo))
	AND (@IdOTM IS NULL OR o.[IdOTM] = @IdOTM)
	AND (@Fin IS NULL OR o.[FechaInicio] IS NULL OR o.[FechaInicio] <= @Fin)
	AND (@Inicio IS NULL OR IFNULL(o.[FechaFin], o.[FechaInicio]) IS NULL OR IFNULL(o.[FechaFin], o.[FechaInicio]) >= @Inicio)
	AND (IFNULL(@Activas, 0) = 0 OR o.[EstadoOT] NOT IN (-2, 2))
ORDER BY o.[FechaInicio], o.[IdOTM];
