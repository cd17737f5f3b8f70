-- parameters: @IdProyecto
-- The billing schedule rows of the purchase contracts of a project.
SELECT f.* FROM [FacturacionContratoCompra] f INNER JOIN [ContratosCompra] c ON c.[IdSysContrato] = f.[IdSysContrato]
WHERE c.[IdProyecto] = @IdProyecto;
