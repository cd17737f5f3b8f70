CREATE TABLE [AxTypeMember] (
	[IdSysAxTypeMember] INT NOT NULL PRIMARY KEY,
	[MemberName] NVARCHAR(150) COLLATE NOCASE NOT NULL,
	[MemberDescription] NVARCHAR(255) COLLATE NOCASE,
	[IdSysAxType] INT NOT NULL,
	[ValorPorDefecto] NVARCHAR(255) COLLATE NOCASE,
	[IdSysAxDeclaringType] INT NOT NULL,
	[IdSysAxTypeCategory] INT,
	[Orden] INT NOT NULL,
	[EsCalculado] BIT NOT NULL,
	[PuedeSerNulo] BIT NOT NULL
);
