-- parameters: @IdSysFactura
-- Deletes an invoice with its due dates; its delivery notes are free to be invoiced again.
UPDATE [Albaranes] SET [IdSysFactura] = NULL, [EjercicioFactura] = NULL, [IdFactura] = NULL, [EstadoAlbaran] = 2, [Bloqueado] = 0 WHERE [IdSysFactura] = @IdSysFactura;
DELETE FROM [Vencimiento] WHERE [IdSysFactura] = @IdSysFactura;
DELETE FROM [Facturas] WHERE [IdSysFactura] = @IdSysFactura;
