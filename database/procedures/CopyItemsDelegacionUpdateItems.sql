-- parameters: @IdTabla, @IdDocumentoOrigen, @IdDocumento
-- A copied document line takes the branch items (ItemsDelegacion) of the line it was copied from.
INSERT INTO [ItemsDelegacion] ([IdSysDelegacion], [IdTabla], [IdDocumento], [IdSysCentroProductivo], [Porcentaje])
SELECT i.[IdSysDelegacion], i.[IdTabla], @IdDocumento, i.[IdSysCentroProductivo], i.[Porcentaje]
FROM [ItemsDelegacion] i
WHERE i.[IdTabla] = @IdTabla AND i.[IdDocumento] = @IdDocumentoOrigen
	AND NOT EXISTS (SELECT 1 FROM [ItemsDelegacion] d WHERE d.[IdTabla] = @IdTabla AND d.[IdDocumento] = @IdDocumento AND d.[IdSysDelegacion] = i.[IdSysDelegacion]);
