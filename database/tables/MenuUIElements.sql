CREATE VIEW [MenuUIElements] AS
SELECT u.[IdUI], u.[ParentIdUI], u.[IdResource], u.[IdCommandLink], IFNULL(u.[CommandName], c.[CommandName]) AS [CommandName],
	IFNULL(u.[ImageName], c.[ImageName]) AS [ImageName], u.[BeginGroup], u.[Register], u.[UIElementType], u.[IdGUI],
	r.[Descripcion], r.[Tooltip], c.[CommandLink], IFNULL(u.[Shortcut], c.[Shortcut]) AS [Shortcut], r.[IdCulture],
	u.[Orden], u.[IdModulo], u.[Visible]
FROM [UIElement] u
	LEFT JOIN [CommandLink] c ON c.[IdCommandLink] = u.[IdCommandLink]
	LEFT JOIN [Recursos] r ON r.[IdResource] = u.[IdResource];
