-- parameters: @IdLineaOF, @IdParametro, @Value
-- Sets a numeric parameter of a production order line, written as _OF_UpdateNumericParameterUK
-- writes it.
UPDATE [ParametroLineaOF] SET [ValorParametro] = CASE WHEN @Value IS NULL THEN NULL
		WHEN ROUND(@Value, 3) = CAST(ROUND(@Value, 3) AS INTEGER) THEN CAST(CAST(ROUND(@Value, 3) AS INTEGER) AS TEXT)
		ELSE REPLACE(CAST(ROUND(@Value, 3) AS TEXT), '.', ',') END
WHERE [IdLineaOF] = @IdLineaOF AND [IdParametroProduccion] = @IdParametro;
