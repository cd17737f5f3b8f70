-- parameters: @IdProveedor
-- The due dates of a supplier not fully paid yet (amount less its payments not zero).
SELECT v.* FROM [VencimientoCompra] v
WHERE v.[IdProveedor] = @IdProveedor
	AND v.[ImporteVencimiento] - IFNULL((SELECT SUM(p.[ImportePago]) FROM [Pago] p WHERE p.[IdVencimiento] = v.[IdVencimiento]), 0) <> 0
ORDER BY v.[FechaVencimiento], v.[Orden];
