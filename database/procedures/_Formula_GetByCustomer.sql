-- parameters: @IdCliente, @IdArticulo
-- The formulas of an article (all articles when @IdArticulo is null) made for a customer
-- (FormulaEmpresa).
SELECT f.* FROM [Formula] f
WHERE f.[IdSysFormula] IN (SELECT e.[IdSysFormula] FROM [FormulaEmpresa] e WHERE e.[IdCliente] = @IdCliente)
	AND (@IdArticulo IS NULL OR f.[IdArticulo] = @IdArticulo)
ORDER BY f.[IdSysFormula];
