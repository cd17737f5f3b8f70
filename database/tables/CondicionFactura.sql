CREATE TABLE [CondicionFactura] (
	[IdCondicionFactura] INT NOT NULL PRIMARY KEY,
	[CondicionFactura] NVARCHAR(150) COLLATE NOCASE NOT NULL
);
