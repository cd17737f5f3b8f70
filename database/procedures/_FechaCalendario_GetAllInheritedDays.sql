-- parameters: @IdCalendario
-- The days marked in the calendars a calendar inherits from (IdCalendarioBase, up to the root),
-- by date, the nearest calendar first.
WITH RECURSIVE a([IdCalendario], [Nivel]) AS (
	SELECT [IdCalendarioBase], 1 FROM [Calendario] WHERE [IdCalendario] = @IdCalendario AND [IdCalendarioBase] IS NOT NULL
	UNION ALL
	SELECT c.[IdCalendarioBase], a.[Nivel] + 1 FROM [Calendario] c INNER JOIN a ON c.[IdCalendario] = a.[IdCalendario]
	WHERE c.[IdCalendarioBase] IS NOT NULL AND a.[Nivel] < 100)
SELECT f.* FROM [FechaCalendario] f INNER JOIN a ON a.[IdCalendario] = f.[IdCalendario]
ORDER BY f.[Fecha], a.[Nivel];
