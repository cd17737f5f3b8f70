-- parameters: @IdUsuario, @Fecha
-- The user's notifications still in force at @Fecha and not deleted by the user, with the user's
-- status (received, read, deleted). A notification is the user's when Para (user ids and role names
-- separated by ';') names the user or one of the user's roles. Notifications the user had not
-- received yet are marked received at @Fecha.
INSERT INTO [EstadoNotificacion] ([IdNotificacion], [IdUsuario], [FechaRecepcion])
SELECT n.[IdNotificacion], @IdUsuario, @Fecha FROM [Notificacion] n
WHERE (n.[FechaFinVigencia] IS NULL OR n.[FechaFinVigencia] >= @Fecha)
	AND ((';' || n.[Para] || ';') LIKE ('%;' || @IdUsuario || ';%')
		OR EXISTS (SELECT 1 FROM [RolUsuario] r WHERE r.[IdUsuario] = @IdUsuario AND (';' || n.[Para] || ';') LIKE ('%;' || r.[IdRol] || ';%')))
	AND NOT EXISTS (SELECT 1 FROM [EstadoNotificacion] e WHERE e.[IdNotificacion] = n.[IdNotificacion] AND e.[IdUsuario] = @IdUsuario);
SELECT n.*, e.[IdUsuario], e.[FechaRecepcion], e.[FechaLectura], e.[FechaBorrado]
FROM [Notificacion] n INNER JOIN [EstadoNotificacion] e ON e.[IdNotificacion] = n.[IdNotificacion] AND e.[IdUsuario] = @IdUsuario
WHERE (n.[FechaFinVigencia] IS NULL OR n.[FechaFinVigencia] >= @Fecha) AND e.[FechaBorrado] IS NULL
ORDER BY n.[Fecha] DESC;
