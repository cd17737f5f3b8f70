-- parameters: @IdLineaOF, @IdParametro, @Nombre, @IdNode, @Value
-- Sets a numeric parameter of a production order line, found by line, parameter, name and node
-- (null matching null), written as FormulaService writes one of a formula line ("0.###" with a
-- decimal comma; null when @Value is null).
UPDATE [ParametroLineaOF] SET [ValorParametro] = CASE WHEN @Value IS NULL THEN NULL
		WHEN ROUND(@Value, 3) = CAST(ROUND(@Value, 3) AS INTEGER) THEN CAST(CAST(ROUND(@Value, 3) AS INTEGER) AS TEXT)
		ELSE REPLACE(CAST(ROUND(@Value, 3) AS TEXT), '.', ',') END
WHERE [IdLineaOF] = @IdLineaOF AND [IdParametroProduccion] = @IdParametro
	AND IFNULL([IdNode], -1) = IFNULL(@IdNode, -1) AND IFNULL([NombreParametro], '') = IFNULL(@Nombre, '');
