-- parameters: @Inicio, @Fin, @IdEmpleado, @IdPlan, @IdDepartamento, @ShowLocked
-- The master maintenance tasks (not an occurrence of a series) to expand over @Inicio-@Fin: the
-- series whose recurrence starts by @Fin (a single task is no series: OTMService would expand it
-- daily, and its callers read single tasks apart, e.g. OTMMapper through OTMFijas); of one
-- employee (a line of the task), plan and department when given; blocked ones only with
-- @ShowLocked.
SELECT o.* FROM [OTM] o
WHERE o.[IdOTMSerie] IS NULL
	AND o.[EsSerie] = 1 AND IFNULL(o.[FechaInicioRecurrencia], o.[FechaInicio]) <= @Fin
	AND (@IdEmpleado IS NULL OR EXISTS (SELECT 1 FROM [LineaOTM] l WHERE l.[IdOTM] = o.[IdOTM] AND l.[IdEmpleado] = @IdEmpleado))
	AND (@IdPlan IS NULL OR o.[IdPlan] = @IdPlan)
	AND (@IdDepartamento IS NULL OR o.[IdDepartamento] = @IdDepartamento)
	AND (IFNULL(@ShowLocked, 0) = 1 OR o.[Bloqueado] = 0)
ORDER BY o.[FechaInicio], o.[IdOTM];
