-- parameters: @IdCliente
-- The customer's template copies: one CopiasDocumento row for each copy of its delivery notes
-- (AL, CopiasAlbaran of them) and invoices (FA, CopiasFactura), in the customer's language; rows
-- past the counts go.
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 20)
INSERT INTO [CopiasDocumento] ([IdEmpresa], [TipoDocumento], [Copia], [MonedaEmpresa], [IdIdioma])
SELECT c.[IdCliente], t.[Tipo], n.i, 0, c.[IdIdioma]
FROM [Clientes] c
	CROSS JOIN (SELECT 'AL' AS [Tipo] UNION ALL SELECT 'FA') t
	CROSS JOIN n
WHERE c.[IdCliente] = @IdCliente AND n.i <= CASE t.[Tipo] WHEN 'AL' THEN c.[CopiasAlbaran] ELSE c.[CopiasFactura] END
	AND NOT EXISTS (SELECT 1 FROM [CopiasDocumento] d WHERE d.[IdEmpresa] = c.[IdCliente] AND d.[TipoDocumento] = t.[Tipo] AND d.[Copia] = n.i);
DELETE FROM [CopiasDocumento] WHERE [IdEmpresa] = @IdCliente AND [TipoDocumento] IN ('AL', 'FA')
	AND [Copia] > (SELECT CASE [CopiasDocumento].[TipoDocumento] WHEN 'AL' THEN c.[CopiasAlbaran] ELSE c.[CopiasFactura] END FROM [Clientes] c WHERE c.[IdCliente] = @IdCliente);
