/*
 * Event data with one read-only flag, fixed at construction, saying whether a clipboard format
 * matched.
 */
using System;
namespace BSokoban
{

public class ClipboardFormatChangedEventArgs : EventArgs
{
  private bool _isFormat;
  public bool IsFormat { get { return _isFormat; } }

  public ClipboardFormatChangedEventArgs(bool isSokobanLevel)
  {
  this._isFormat = isSokobanLevel;
  }

}//class
}//ns
