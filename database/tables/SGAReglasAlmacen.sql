CREATE TABLE [SGAReglasAlmacen] (
	[IdRegla] BIGINT NOT NULL,
	[IdSysAlmacen] INT NOT NULL,
	PRIMARY KEY ([IdRegla], [IdSysAlmacen])
);
