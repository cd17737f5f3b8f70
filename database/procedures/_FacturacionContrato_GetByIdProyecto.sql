-- parameters: @IdProyecto
-- The billing schedule rows of the contracts of a project.
SELECT f.* FROM [FacturacionContrato] f INNER JOIN [Contratos] c ON c.[IdSysContrato] = f.[IdSysContrato]
WHERE c.[IdProyecto] = @IdProyecto;
