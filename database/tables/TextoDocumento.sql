CREATE TABLE [TextoDocumento] (
	[IdTextoDocumento] BIGINT IDENTITY PRIMARY KEY,
	[TipoDocumento] NVARCHAR(2) COLLATE NOCASE NOT NULL,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE,
	[IdLineaDocumento] BIGINT,
	[TextoDocumento] NVARCHAR(512) COLLATE NOCASE,
	[TipoDocumentoDestino] INT NOT NULL,
	[IdTextoOriginal] BIGINT,
	[IdSerie] NVARCHAR(25) COLLATE NOCASE
);
