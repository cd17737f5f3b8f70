-- parameters: @IdSysFactura
-- The due dates of an invoice not fully collected yet (amount less its collections not zero).
SELECT v.* FROM [Vencimiento] v
WHERE v.[IdSysFactura] = @IdSysFactura
	AND v.[ImporteVencimiento] - IFNULL((SELECT SUM(c.[ImporteCobro]) FROM [Cobro] c WHERE c.[IdVencimiento] = v.[IdVencimiento]), 0) <> 0
ORDER BY v.[Orden];
