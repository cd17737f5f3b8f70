-- parameters: @TipoDocumento, @IdDocumento, @IdLineaDocumento
-- Deletes the texts of a document, or of one of its lines when @IdLineaDocumento is given.
DELETE FROM [TextoDocumento]
WHERE [TipoDocumento] = @TipoDocumento AND [IdDocumento] = @IdDocumento
	AND (@IdLineaDocumento IS NULL OR [IdLineaDocumento] = @IdLineaDocumento);
