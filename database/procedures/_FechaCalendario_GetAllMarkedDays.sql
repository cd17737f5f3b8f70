-- parameters: @IdCalendario, @Desde, @Hasta
-- The days marked between @Desde and @Hasta (either may be null) in a calendar and in the
-- calendars it inherits from (IdCalendarioBase, up to the root), by date, the calendar's own
-- days before inherited ones.
WITH RECURSIVE a([IdCalendario], [Nivel]) AS (
	SELECT @IdCalendario, 0
	UNION ALL
	SELECT c.[IdCalendarioBase], a.[Nivel] + 1 FROM [Calendario] c INNER JOIN a ON c.[IdCalendario] = a.[IdCalendario]
	WHERE c.[IdCalendarioBase] IS NOT NULL AND a.[Nivel] < 100)
SELECT f.* FROM [FechaCalendario] f INNER JOIN a ON a.[IdCalendario] = f.[IdCalendario]
WHERE (@Desde IS NULL OR f.[Fecha] >= @Desde) AND (@Hasta IS NULL OR f.[Fecha] <= @Hasta)
ORDER BY f.[Fecha], a.[Nivel];
