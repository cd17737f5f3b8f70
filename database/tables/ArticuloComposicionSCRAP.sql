CREATE TABLE [ArticuloComposicionSCRAP] (
	[IdArticuloComposicionSCRAP] BIGINT NOT NULL PRIMARY KEY,
	[IdSysArticulo] BIGINT NOT NULL,
	[IdSysArticuloSCRAP] BIGINT NOT NULL,
	[PesoArticuloSCRAP] DECIMAL(18, 6) NOT NULL
);
