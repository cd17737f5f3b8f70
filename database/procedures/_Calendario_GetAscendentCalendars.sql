-- parameters: @IdCalendario
-- The calendars a calendar inherits from (IdCalendarioBase, up to the root), the root first and
-- the direct base last, so that the nearest one is applied last.
WITH RECURSIVE a([IdCalendario], [Nivel]) AS (
	SELECT [IdCalendarioBase], 1 FROM [Calendario] WHERE [IdCalendario] = @IdCalendario AND [IdCalendarioBase] IS NOT NULL
	UNION ALL
	SELECT c.[IdCalendarioBase], a.[Nivel] + 1 FROM [Calendario] c INNER JOIN a ON c.[IdCalendario] = a.[IdCalendario]
	WHERE c.[IdCalendarioBase] IS NOT NULL AND a.[Nivel] < 100)
SELECT c.* FROM [Calendario] c INNER JOIN a ON a.[IdCalendario] = c.[IdCalendario]
ORDER BY a.[Nivel] DESC;
