-- parameters: @IdIncidencia
-- After the maintenance orders and work reports of an incident change: its treatment starts at
-- its first report, of its own or of its orders (when not set), and its corrective action, once
-- it has orders, is finished (3) when all of them are finished (EstadoOT 2), else in progress (2).
UPDATE [Incidencia] SET
	[FechaInicioTratamiento] = IFNULL([FechaInicioTratamiento], (SELECT MIN(p.[FechaInicio]) FROM [ParteOTM] p WHERE (p.[IdIncidencia] = @IdIncidencia OR p.[IdOTM] IN (SELECT o.[IdOTM] FROM [OTM] o WHERE o.[IdIncidencia] = @IdIncidencia)))),
	[EstadoAccionCorrectiva] = CASE
		WHEN NOT EXISTS (SELECT 1 FROM [OTM] o WHERE o.[IdIncidencia] = @IdIncidencia) THEN [EstadoAccionCorrectiva]
		WHEN NOT EXISTS (SELECT 1 FROM [OTM] o WHERE o.[IdIncidencia] = @IdIncidencia AND o.[EstadoOT] <> 2) THEN 3
		ELSE 2 END
WHERE [IdIncidencia] = @IdIncidencia;
