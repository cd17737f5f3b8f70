-- parameters: @IdParametroCC
-- The quality parameters (one, or all when @IdParametroCC is null) and the members of their
-- types, as ParametroCCService.GetParametersTree gives them.
SELECT * FROM [ParametroCC] WHERE @IdParametroCC IS NULL OR [IdParametroCC] = @IdParametroCC ORDER BY [Parametro];
SELECT m.* FROM [AxTypeMember] m
WHERE m.[IdSysAxType] IN (SELECT p.[IdSysAxType] FROM [ParametroCC] p WHERE @IdParametroCC IS NULL OR p.[IdParametroCC] = @IdParametroCC)
ORDER BY m.[IdSysAxType], m.[Orden];
