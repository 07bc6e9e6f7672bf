public enum GameState
{
    IDLE,
    True,
    Fail,
    Guide,
    // Some levels read the state of a level still being played under these names.
    NONE = IDLE,
    BeginPlay = IDLE,
    Unknown = IDLE
}

public enum GameStatus
{
    HOME,
    INGAME
}
