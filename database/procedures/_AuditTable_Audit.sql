-- parameters: @idSesion, @idUsuario, @entidad, @auditMethod, @entityTracking, @modifiedFields
-- One AuditTable row per audited change of an entity.
INSERT INTO [AuditTable] ([Fecha], [IdSesion], [IdUsuario], [Entidad], [AuditMethod], [EntityTracking], [ModifiedInfo])
VALUES (datetime('now', 'localtime'), @idSesion, @idUsuario, @entidad, @auditMethod, @entityTracking, @modifiedFields);
