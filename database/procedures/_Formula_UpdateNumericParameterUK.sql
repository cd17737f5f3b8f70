-- parameters: @IdLineaFormula, @IdParametro, @Nombre, @IdNode, @Value
-- Sets a numeric parameter of a formula line, found by line, parameter, name and node (null
-- matching null), as FormulaService.UpdateNumericParameterByIdArticulo does ("0.###" with a
-- decimal comma; null when @Value is null).
UPDATE [ParametroLineaFormula] SET [ValorParametro] = CASE WHEN @Value IS NULL THEN NULL
		WHEN ROUND(@Value, 3) = CAST(ROUND(@Value, 3) AS INTEGER) THEN CAST(CAST(ROUND(@Value, 3) AS INTEGER) AS TEXT)
		ELSE REPLACE(CAST(ROUND(@Value, 3) AS TEXT), '.', ',') END
WHERE [IdLineaFormula] = @IdLineaFormula AND [IdParametroProduccion] = @IdParametro
	AND IFNULL([IdNode], -1) = IFNULL(@IdNode, -1) AND IFNULL([NombreParametro], '') = IFNULL(@Nombre, '');
