-- parameters: @IdGUI
-- Deletes a user interface (GUI) with its elements.
DELETE FROM [UIElement] WHERE [IdGUI] = @IdGUI;
DELETE FROM [GUI] WHERE [IdGUI] = @IdGUI;
