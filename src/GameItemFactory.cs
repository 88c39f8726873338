using UnityEngine;

/// <summary>
/// A game's icon for the game pickers of the profile and ranking screens: the lobby's picture of
/// the game, plain or pressed; null for a game the lobby does not show.
/// </summary>
public static class GameItemFactory
{
    public static Sprite GetIdleIconGame(int gameId)
    {
        var model = IconGameModel.CreateModelWithId(gameId, false);
        return model != null ? ResourcesManager.Default.GetSprite(model.fileBtnNormal) : null;
    }

    public static Sprite GetActiveIconGame(int gameId)
    {
        var model = IconGameModel.CreateModelWithId(gameId, false);
        return model != null ? ResourcesManager.Default.GetSprite(model.fileBtnHighlight) : null;
    }
}
