-- parameters: @IdProyecto
-- The cost rows of a project, forecast (EsPrevisto) and real, as ProyectoService totals them.
SELECT * FROM [CosteProyecto] WHERE [IdProyecto] = @IdProyecto ORDER BY [IdCosteProyecto];
