namespace Assets.Assets.Scripts
{
    /// <summary>
    /// Direction d'un deplacement; nul quand il n'y en a pas.
    /// </summary>
    public enum Direction
    {
        up,
        right,
        down,
        left,
        nul
    }
}
