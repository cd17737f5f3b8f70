-- parameters: @IdIncidencia
-- Deletes an incident with the rows that belong to it (its lines, cost lines and notifications
-- with their lines); the orders, work reports and documents that name it no longer do.
DELETE FROM [LineaNotificacionIncidencia] WHERE [IdNotificacionIncidencia] IN (SELECT [IdNotificacionIncidencia] FROM [NotificacionIncidencia] WHERE [IdIncidencia] = @IdIncidencia);
DELETE FROM [NotificacionIncidencia] WHERE [IdIncidencia] = @IdIncidencia;
DELETE FROM [LineaCosteIncidencia] WHERE [IdIncidencia] = @IdIncidencia;
DELETE FROM [LineaIncidencia] WHERE [IdIncidencia] = @IdIncidencia;
UPDATE [OTM] SET [IdIncidencia] = NULL WHERE [IdIncidencia] = @IdIncidencia;
UPDATE [ParteOTM] SET [IdIncidencia] = NULL WHERE [IdIncidencia] = @IdIncidencia;
UPDATE [SeguimientoTarea] SET [IdIncidencia] = NULL WHERE [IdIncidencia] = @IdIncidencia;
UPDATE [Albaranes] SET [IdIncidencia] = NULL WHERE [IdIncidencia] = @IdIncidencia;
UPDATE [AlbaranCompra] SET [IdIncidencia] = NULL WHERE [IdIncidencia] = @IdIncidencia;
UPDATE [Pedidos] SET [IdIncidencia] = NULL WHERE [IdIncidencia] = @IdIncidencia;
UPDATE [PedidosCompra] SET [IdIncidencia] = NULL WHERE [IdIncidencia] = @IdIncidencia;
UPDATE [Documento] SET [IdIncidencia] = NULL WHERE [IdIncidencia] = @IdIncidencia;
UPDATE [PropuestaMejora] SET [IdIncidencia] = NULL WHERE [IdIncidencia] = @IdIncidencia;
DELETE FROM [Incidencia] WHERE [IdIncidencia] = @IdIncidencia;
