-- parameters: @IdSysFactura
-- Deletes a purchase invoice with its due dates; its delivery notes are free to be invoiced again.
UPDATE [AlbaranCompra] SET [IdSysFactura] = NULL, [EjercicioFactura] = NULL, [IdFactura] = NULL, [EstadoAlbaranCompra] = 2, [Bloqueado] = 0 WHERE [IdSysFactura] = @IdSysFactura;
DELETE FROM [VencimientoCompra] WHERE [IdSysFactura] = @IdSysFactura;
DELETE FROM [FacturaCompra] WHERE [IdSysFactura] = @IdSysFactura;
