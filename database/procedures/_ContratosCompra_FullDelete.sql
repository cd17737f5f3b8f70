-- parameters: @IdSysContrato
-- Deletes a purchase contract with its lines.
DELETE FROM [LineasContratosCompra] WHERE [IdSysContrato] = @IdSysContrato;
DELETE FROM [ContratosCompra] WHERE [IdSysContrato] = @IdSysContrato;
