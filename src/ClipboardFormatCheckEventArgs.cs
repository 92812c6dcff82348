/*
 * Carries clipboard text to a format check: Text is fixed at construction, and a handler sets
 * IsFormat, which the raiser reads back after the handlers return.
 */
using System;

namespace BSokoban
{
    /// <summary>
    /// Vágólap formátum vizsgálati esemény argumentuma.
    /// </summary>
    public class ClipboardFormatCheckEventArgs : EventArgs
    {
        private string _text;
        private bool _isFormat;

        #region Tulajdonságok

        public string Text { get { return _text; } }

        public bool IsFormat { get { return _isFormat; } set { _isFormat = value; } }

        #endregion Tulajdonságok

        #region Konstruktorok

        public ClipboardFormatCheckEventArgs(string text)
        {
            _text = text;
        }

        #endregion Konstruktorok
    }
}
