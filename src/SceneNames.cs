/// <summary>
/// Four scene identifiers, in order: opening, game, ending and menu.
/// </summary>
public enum SceneNames
{
    scene_opening,
scene_game,
scene_ending,
scene_menu

}
