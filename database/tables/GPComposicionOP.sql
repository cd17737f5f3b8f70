CREATE TABLE [GPComposicionOP] (
	[IdLineaOP] BIGINT NOT NULL PRIMARY KEY,
	[IdOP] BIGINT NOT NULL,
	[IdSysArticulo] BIGINT NOT NULL,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdDosificador] INT,
	[Orden] INT NOT NULL,
	[ColaDosificacion] DECIMAL(18, 6),
	[Tolerancia] DECIMAL(18, 6),
	[Margen] DECIMAL(18, 6),
	[Afinado] DECIMAL(18, 6),
	[IdLineaOF] BIGINT NOT NULL,
	[IdGPArticulo] BIGINT,
	[IdSysFormulaArticulo] BIGINT
);
