/// <summary>
/// The game's singleton, holding the scene's player pawn.
/// </summary>
public class GameManager : GameSingleton<GameManager>
{
    public PlayerPawn PlayerPawn;
}
