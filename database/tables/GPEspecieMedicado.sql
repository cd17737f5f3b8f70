CREATE TABLE [GPEspecieMedicado] (
	[IdEspecie] INT NOT NULL,
	[IdSysArticulo] BIGINT NOT NULL,
	[IdGPArticulo] BIGINT,
	PRIMARY KEY ([IdEspecie], [IdSysArticulo])
);
