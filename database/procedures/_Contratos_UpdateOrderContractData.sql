-- parameters: @IdSysContrato, @CantidadPendientePedir
-- After orders change: each line of the contract takes the units ordered by its order lines and
-- what is left to order; the contract counts its orders. @CantidadPendientePedir gives the lowest
-- amount left to order of the lines (below zero when more was ordered than contracted).
UPDATE [LineasContratos] SET [CantidadPedida] = IFNULL((SELECT SUM(lp.[Unidades]) FROM [LineasPedidos] lp WHERE lp.[IdLineaContrato] = [LineasContratos].[IdLineaContrato]), 0)
WHERE [IdSysContrato] = @IdSysContrato;
UPDATE [LineasContratos] SET [CantidadPendientePedir] = [Unidades] - [CantidadPedida] WHERE [IdSysContrato] = @IdSysContrato;
UPDATE [Contratos] SET [NumPedidos] = (SELECT COUNT(DISTINCT lp.[IdSysPedido]) FROM [LineasPedidos] lp WHERE lp.[IdSysContrato] = @IdSysContrato)
WHERE [IdSysContrato] = @IdSysContrato;
SELECT MIN([CantidadPendientePedir]) AS [@CantidadPendientePedir] FROM [LineasContratos] WHERE [IdSysContrato] = @IdSysContrato;
