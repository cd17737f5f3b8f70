-- parameters: @IdSysContrato
-- After purchase delivery notes change: as _Contratos_UpdateDeliveryContractData, for a purchase contract.
UPDATE [LineasContratosCompra] SET [CantidadEntregada] = IFNULL((SELECT SUM(la.[Unidades]) FROM [LineaAlbaranCompra] la WHERE la.[IdLineaContrato] = [LineasContratosCompra].[IdLineaContrato]), 0)
WHERE [IdSysContrato] = @IdSysContrato;
UPDATE [LineasContratosCompra] SET [CantidadPendienteEntregar] = [Unidades] - [CantidadEntregada] WHERE [IdSysContrato] = @IdSysContrato;
UPDATE [ContratosCompra] SET [NumAlbaranes] = (SELECT COUNT(DISTINCT la.[IdSysAlbaran]) FROM [LineaAlbaranCompra] la WHERE la.[IdSysContrato] = @IdSysContrato)
WHERE [IdSysContrato] = @IdSysContrato;
