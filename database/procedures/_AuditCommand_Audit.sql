-- parameters: @idSesion, @idUsuario, @commandName, @commandLabel
-- One AuditCommand row per command run.
INSERT INTO [AuditCommand] ([Fecha], [IdSesion], [IdUsuario], [CommandName], [CommandLabel])
VALUES (datetime('now', 'localtime'), @idSesion, @idUsuario, @commandName, @commandLabel);
