-- parameters: @IdUsuario
-- Deletes a user with its roles and the state of its notifications.
DELETE FROM [RolUsuario] WHERE [IdUsuario] = @IdUsuario;
DELETE FROM [EstadoNotificacion] WHERE [IdUsuario] = @IdUsuario;
DELETE FROM [Usuarios] WHERE [IdUsuario] = @IdUsuario;
