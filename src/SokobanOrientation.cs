namespace BSokoban
{
    /// <summary>
    /// The direction the worker faces, that is, of the last arrow key pressed.
    /// </summary>
    internal enum SokobanOrientation
    {
        Up,
        Down,
        Left,
        Right
    }
}
