-- parameters: @IdOF
-- Deletes a production order with its rows: its lines, operations, employees, parameters and
-- medicated packs, and its work reports with their lines, employees, parameters and pallets.
DELETE FROM [ParametroLineaOF] WHERE [IdLineaOF] IN (SELECT [IdLineaOF] FROM [LineaOF] WHERE [IdOF] = @IdOF);
DELETE FROM [ParametroLineaOperacionOF] WHERE [IdLineaOperacionOF] IN (SELECT [IdLineaOperacionOF] FROM [LineaOperacionOF] WHERE [IdOF] = @IdOF);
DELETE FROM [PaletLineaOF] WHERE [IdLineaParteOF] IN (SELECT l.[IdLineaParteOF] FROM [LineaParteOF] l INNER JOIN [ParteOF] p ON p.[IdParteOF] = l.[IdParteOF] WHERE p.[IdOF] = @IdOF);
DELETE FROM [LineaParteOF] WHERE [IdParteOF] IN (SELECT [IdParteOF] FROM [ParteOF] WHERE [IdOF] = @IdOF);
DELETE FROM [LineaEmpleadoParteOF] WHERE [IdParteOF] IN (SELECT [IdParteOF] FROM [ParteOF] WHERE [IdOF] = @IdOF);
DELETE FROM [ParametroParteOF] WHERE [IdParteOF] IN (SELECT [IdParteOF] FROM [ParteOF] WHERE [IdOF] = @IdOF);
DELETE FROM [ParteOF] WHERE [IdOF] = @IdOF;
DELETE FROM [LineaOF] WHERE [IdOF] = @IdOF;
DELETE FROM [LineaOperacionOF] WHERE [IdOF] = @IdOF;
DELETE FROM [LineaEmpleadoOF] WHERE [IdOF] = @IdOF;
DELETE FROM [ParametroOF] WHERE [IdOF] = @IdOF;
DELETE FROM [PackMedicadoOF] WHERE [IdOF] = @IdOF;
DELETE FROM [OF] WHERE [IdOF] = @IdOF;
