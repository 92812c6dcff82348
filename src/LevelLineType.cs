namespace BSokoban {
    /// <summary>
    /// The kind of a line of level text, as Levels.GetLevelLineType sorts it.
    /// </summary>
    internal enum LevelLineType {
        Comment,
        Email,
        RunLengthEncoding,
        Default
    }
}
