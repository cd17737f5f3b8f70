CREATE TABLE [AlmacenNodo] (
	[IdSysAlmacen] INT NOT NULL,
	[IdNode] INT NOT NULL,
	[EsAlmacenOrigen] BIT NOT NULL,
	[EsAlmacenDestino] BIT NOT NULL,
	PRIMARY KEY ([IdSysAlmacen], [IdNode])
);
