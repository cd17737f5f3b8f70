-- parameters: @IdUsuario, @Fecha
-- The user's notifications in force at @Fecha that the user had not received yet (see
-- _Notificacion_GetWithStatus for whose they are); they are marked received at @Fecha.
INSERT INTO [EstadoNotificacion] ([IdNotificacion], [IdUsuario], [FechaRecepcion])
SELECT n.[IdNotificacion], @IdUsuario, @Fecha FROM [Notificacion] n
WHERE (n.[FechaFinVigencia] IS NULL OR n.[FechaFinVigencia] >= @Fecha)
	AND ((';' || n.[Para] || ';') LIKE ('%;' || @IdUsuario || ';%')
		OR EXISTS (SELECT 1 FROM [RolUsuario] r WHERE r.[IdUsuario] = @IdUsuario AND (';' || n.[Para] || ';') LIKE ('%;' || r.[IdRol] || ';%')))
	AND NOT EXISTS (SELECT 1 FROM [EstadoNotificacion] e WHERE e.[IdNotificacion] = n.[IdNotificacion] AND e.[IdUsuario] = @IdUsuario);
SELECT n.*, e.[IdUsuario], e.[FechaRecepcion], e.[FechaLectura], e.[FechaBorrado]
FROM [Notificacion] n INNER JOIN [EstadoNotificacion] e ON e.[IdNotificacion] = n.[IdNotificacion] AND e.[IdUsuario] = @IdUsuario
WHERE e.[FechaRecepcion] = @Fecha AND e.[FechaBorrado] IS NULL
ORDER BY n.[Fecha] DESC;
