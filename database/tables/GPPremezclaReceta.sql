CREATE TABLE [GPPremezclaReceta] (
	[IdPremezclaReceta] BIGINT NOT NULL PRIMARY KEY,
	[IdReceta] INT NOT NULL,
	[IdSysArticulo] BIGINT NOT NULL,
	[Inclusion] DECIMAL(18, 6) NOT NULL,
	[IdGPArticulo] BIGINT
);
