-- parameters: @IdIncidencia
-- After the work reports of an incident change: the incident's amount is the sum of the amounts
-- of its reports.
UPDATE [Incidencia] SET [ImporteBruto] = IFNULL((SELECT SUM(p.[ImporteBruto]) FROM [ParteOTM] p WHERE p.[IdIncidencia] = @IdIncidencia), 0)
WHERE [IdIncidencia] = @IdIncidencia;
