CREATE TABLE [AlmacenCommand] (
	[IdSysAlmacenCommand] BIGINT NOT NULL PRIMARY KEY,
	[IdSysAlmacen] INT NOT NULL,
	[IdCommandLink] INT NOT NULL
);
