namespace BSokoban
{
    /// <summary>
    /// What a cell of a level holds. Empty, the default value, is a cell outside the level.
    /// </summary>
    internal enum FieldType
    {
        Empty,
        Floor,
        Wall,
        Target,
        Box,
        BoxOnTarget,
        Sokoban,
        SokobanOnTarget
    }
}
