CREATE TABLE [SiloNodo] (
	[IdSysAlmacen] INT NOT NULL,
	[IdNode] INT NOT NULL,
	PRIMARY KEY ([IdSysAlmacen], [IdNode])
);
