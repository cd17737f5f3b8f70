-- parameters: @IdOF
-- After the work reports of a production order change: each operation of the order takes the
-- units its reports made (reports of the same operation), what is left to make, and the first
-- start and last end of those reports when it has none.
UPDATE [LineaOperacionOF] SET [UnidadesRealizadas] = IFNULL((SELECT SUM(p.[UnidadesRealizadas]) FROM [ParteOF] p
		WHERE p.[IdOF] = @IdOF AND p.[IdOperacion] = [LineaOperacionOF].[IdOperacion]), 0),
	[FechaInicioOperacion] = IFNULL([FechaInicioOperacion], (SELECT MIN(p.[FechaInicioOperacion]) FROM [ParteOF] p
		WHERE p.[IdOF] = @IdOF AND p.[IdOperacion] = [LineaOperacionOF].[IdOperacion])),
	[FechaFinOperacion] = IFNULL([FechaFinOperacion], (SELECT MAX(p.[FechaFinOperacion]) FROM [ParteOF] p
		WHERE p.[IdOF] = @IdOF AND p.[IdOperacion] = [LineaOperacionOF].[IdOperacion]))
WHERE [IdOF] = @IdOF;
UPDATE [LineaOperacionOF] SET [UnidadesPendientes] = CASE WHEN [Unidades] > [UnidadesRealizadas] THEN [Unidades] - [UnidadesRealizadas] ELSE 0 END
WHERE [IdOF] = @IdOF;
