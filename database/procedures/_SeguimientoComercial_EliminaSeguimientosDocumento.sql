-- parameters: @TipoDocumento, @EjercicioDocumento, @IdDocumento
-- Deletes the sales follow-ups recorded for a document.
DELETE FROM [SeguimientoComercial]
WHERE [TipoDocumento] = @TipoDocumento AND [IdDocumento] = @IdDocumento
	AND (@EjercicioDocumento IS NULL OR [EjercicioDocumento] = @EjercicioDocumento);
