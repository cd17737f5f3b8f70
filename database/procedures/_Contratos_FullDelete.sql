-- parameters: @EjercicioContrato, @IdContrato
-- Deletes a contract with its lines.
DELETE FROM [LineasContratos] WHERE [EjercicioContrato] = @EjercicioContrato AND [IdContrato] = @IdContrato;
DELETE FROM [Contratos] WHERE [EjercicioContrato] = @EjercicioContrato AND [IdContrato] = @IdContrato;
