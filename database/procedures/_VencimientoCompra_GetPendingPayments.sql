-- parameters: @IdSysFactura
-- The due dates of a purchase invoice not fully paid yet (amount less its payments not zero).
SELECT v.* FROM [VencimientoCompra] v
WHERE v.[IdSysFactura] = @IdSysFactura
	AND v.[ImporteVencimiento] - IFNULL((SELECT SUM(p.[ImportePago]) FROM [Pago] p WHERE p.[IdVencimiento] = v.[IdVencimiento]), 0) <> 0
ORDER BY v.[Orden];
