-- parameters: @TIPODOCUMENTO, @IDDOCUMENTO, @IDDOCUMENTOITEM
-- The estimates as a tree, of one document type, document and item when given: the root
-- estimates, then the estimates under them (IdEstimacionPadre).
SELECT * FROM [Estimacion]
WHERE [IdEstimacionPadre] IS NULL AND (@TIPODOCUMENTO IS NULL OR [TipoDocumento] = @TIPODOCUMENTO)
	AND (@IDDOCUMENTO IS NULL OR [IdDocumento] = @IDDOCUMENTO) AND (@IDDOCUMENTOITEM IS NULL OR [IdDocumentoItem] = @IDDOCUMENTOITEM)
ORDER BY [IdSysEstimacion];
SELECT c.* FROM [Estimacion] c INNER JOIN [Estimacion] p ON p.[IdSysEstimacion] = c.[IdEstimacionPadre]
WHERE p.[IdEstimacionPadre] IS NULL AND (@TIPODOCUMENTO IS NULL OR p.[TipoDocumento] = @TIPODOCUMENTO)
	AND (@IDDOCUMENTO IS NULL OR p.[IdDocumento] = @IDDOCUMENTO) AND (@IDDOCUMENTOITEM IS NULL OR p.[IdDocumentoItem] = @IDDOCUMENTOITEM)
ORDER BY c.[IdEstimacionPadre], c.[IdSysEstimacion];
