-- parameters: @IdSysContrato
-- After delivery notes change: each line of the contract takes the units delivered by its delivery
-- note lines and what is left to deliver; the contract counts its delivery notes.
UPDATE [LineasContratos] SET [CantidadEntregada] = IFNULL((SELECT SUM(la.[Unidades]) FROM [LineasAlbaranes] la WHERE la.[IdLineaContrato] = [LineasContratos].[IdLineaContrato]), 0)
WHERE [IdSysContrato] = @IdSysContrato;
UPDATE [LineasContratos] SET [CantidadPendienteEntregar] = [Unidades] - [CantidadEntregada] WHERE [IdSysContrato] = @IdSysContrato;
UPDATE [Contratos] SET [NumAlbaranes] = (SELECT COUNT(DISTINCT la.[IdSysAlbaran]) FROM [LineasAlbaranes] la WHERE la.[IdSysContrato] = @IdSysContrato)
WHERE [IdSysContrato] = @IdSysContrato;
