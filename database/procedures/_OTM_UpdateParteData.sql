-- parameters: @IdOTM
-- After the work reports of a maintenance order change: each line of the order with reports
-- takes the units left by its last report, its completion (100 when a report finished the line,
-- else the share of its units done) and its state (3 finished, else 1 in progress); the order
-- takes the average completion of its lines and is in progress (1) once reported, finished (2)
-- when all its lines are.
UPDATE [LineaOTM] SET
	[UnidadesPendientes] = (SELECT p.[UnidadesPendientes] FROM [ParteOTM] p WHERE p.[IdLineaOTM] = [LineaOTM].[IdLineaOTM]
		ORDER BY p.[FechaInicio] DESC, p.[IdParteOT] DESC LIMIT 1),
	[PorcentajeCompletado] = CASE WHEN EXISTS (SELECT 1 FROM [ParteOTM] p WHERE p.[IdLineaOTM] = [LineaOTM].[IdLineaOTM] AND p.[LOTFinalizada] = 1) THEN 100
		WHEN [Unidades] > 0 THEN MIN(100, 100.0 * IFNULL((SELECT SUM(p.[Unidades]) FROM [ParteOTM] p WHERE p.[IdLineaOTM] = [LineaOTM].[IdLineaOTM]), 0) / [Unidades])
		ELSE [PorcentajeCompletado] END,
	[EstadoLineaOTM] = CASE WHEN EXISTS (SELECT 1 FROM [ParteOTM] p WHERE p.[IdLineaOTM] = [LineaOTM].[IdLineaOTM] AND p.[LOTFinalizada] = 1) THEN 3 ELSE 1 END
WHERE [IdOTM] = @IdOTM AND EXISTS (SELECT 1 FROM [ParteOTM] p WHERE p.[IdLineaOTM] = [LineaOTM].[IdLineaOTM]);
UPDATE [OTM] SET
	[PorcentajeCompletado] = IFNULL((SELECT AVG(l.[PorcentajeCompletado]) FROM [LineaOTM] l WHERE l.[IdOTM] = @IdOTM), [PorcentajeCompletado]),
	[EstadoOT] = CASE
		WHEN EXISTS (SELECT 1 FROM [LineaOTM] l WHERE l.[IdOTM] = @IdOTM) AND NOT EXISTS (SELECT 1 FROM [LineaOTM] l WHERE l.[IdOTM] = @IdOTM AND l.[EstadoLineaOTM] <> 3) THEN 2
		WHEN EXISTS (SELECT 1 FROM [ParteOTM] p WHERE p.[IdOTM] = @IdOTM) AND [EstadoOT] IN (-1, 0) THEN 1
		ELSE [EstadoOT] END
WHERE [IdOTM] = @IdOTM;
