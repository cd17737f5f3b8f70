-- parameters: @IdCliente
-- The due dates of a customer not fully collected yet (amount less its collections not zero).
SELECT v.* FROM [Vencimiento] v
WHERE v.[IdCliente] = @IdCliente
	AND v.[ImporteVencimiento] - IFNULL((SELECT SUM(c.[ImporteCobro]) FROM [Cobro] c WHERE c.[IdVencimiento] = v.[IdVencimiento]), 0) <> 0
ORDER BY v.[FechaVencimiento], v.[Orden];
