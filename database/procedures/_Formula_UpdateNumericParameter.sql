-- parameters: @IdLineaFormula, @IdParametro, @Value
-- Sets a numeric parameter of a formula line, written as _Formula_UpdateNumericParameterUK writes it.
UPDATE [ParametroLineaFormula] SET [ValorParametro] = CASE WHEN @Value IS NULL THEN NULL
		WHEN ROUND(@Value, 3) = CAST(ROUND(@Value, 3) AS INTEGER) THEN CAST(CAST(ROUND(@Value, 3) AS INTEGER) AS TEXT)
		ELSE REPLACE(CAST(ROUND(@Value, 3) AS TEXT), '.', ',') END
WHERE [IdLineaFormula] = @IdLineaFormula AND [IdParametroProduccion] = @IdParametro;
