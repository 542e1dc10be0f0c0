/*
 * Starts the game, which logs values, a warning and an error.
 */
#:project ../src/Logger.csproj

Game.Start();

class Game
{
    public static void Start()
    {
        Logger.Log("player", 3, null);
        Logger.LogWarning("low health");
        Logger.LogError("save failed");
    }
}
