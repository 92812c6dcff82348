using System;
using System.Threading;
using System.Windows.Forms;

namespace BSokoban
{
    /// <summary>
    /// Vágólap megfigyelő.
    /// </summary>
    public class ClipboardWatcher : IDisposable
    {
        public delegate void ClipboardFormatCheckEventHandler(ClipboardFormatCheckEventArgs e);
        public delegate void ClipboardFormatChangedEventHandler(ClipboardFormatChangedEventArgs e);

        public event ClipboardFormatCheckEventHandler FormatCheck;
        public event ClipboardFormatChangedEventHandler FormatChanged;

        private Thread _thread;

        /// <summary>
        /// Static, so all watcher instances share one state.
        /// </summary>
        private static bool _containsFormat;
        private static string _memText;
        private static bool _memContainsFormat;

        #region Tulajdonságok

        public bool ContainsFormat { get { return _containsFormat; } }

        #endregion Tulajdonságok

        #region Konstruktorok

        public ClipboardWatcher()
        {
            // Windows Forms clipboard access needs a single-threaded apartment thread.
            _thread = new Thread(OnStartThread);
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.Start();
        }

        #endregion Konstruktorok

        #region Metódusok

        /// <summary>
        /// Szál indításkor.
        /// </summary>
        private void OnStartThread()
        {
            // Runs until Dispose aborts the thread. Both events are raised on this background
            // thread, not on the UI thread.
            while (true)
            {
                // Joining the current thread with a timeout never succeeds, so this acts as a
                // pause of about 300 ms per cycle.
                _thread.Join(300);
                OnInterval();
            }
        }

        /// <summary>
        /// Ismétlődő időközönként végrehajtandó módszerek.
        /// </summary>
        private void OnInterval()
        {
            string text;
            try
            {
                text = Clipboard.GetText();
            }
            catch (Exception)
            {
                // Another program may hold the clipboard, or offer data that cannot be read; the
                // next cycle reads it again.
                return;
            }
            if (string.IsNullOrEmpty(text))
            {
                // ha formátum és az új szöveg NULL vagy üres, akkor sincs formátum
                if (_containsFormat)
                {
                    _containsFormat = false;
                    this.OnFormatChanged(new ClipboardFormatChangedEventArgs(false));
                    return;
                }
            }

            // ha módosult a szöveg, akkor vizsgáljuk csak meg a formátumot
            if (text != _memText)
            {
                _memText = text;
                ClipboardFormatCheckEventArgs e = new(text);
                // Subscribers decide the format by setting IsFormat. With no subscriber it stays
                // false.
                this.OnFormatCheck(e);
                _memContainsFormat = e.IsFormat;
                if (_containsFormat != _memContainsFormat)
                {
                    _containsFormat = _memContainsFormat;
                    this.OnFormatChanged(new ClipboardFormatChangedEventArgs(_containsFormat));
                }
            }
            // ha a szöveg nem módosult és korábban formátumot tartalmazott, akkor jelezzük, hogy van formátum
            else if (_memContainsFormat && !_containsFormat)
            {
                _containsFormat = true;
                this.OnFormatChanged(new ClipboardFormatChangedEventArgs(true));
            }
        }

        protected virtual void OnFormatCheck(ClipboardFormatCheckEventArgs e)
        {
            if (this.FormatCheck != null)
                this.FormatCheck(e);
        }

        protected virtual void OnFormatChanged(ClipboardFormatChangedEventArgs e)
        {
            if (this.FormatChanged != null)
                this.FormatChanged(e);
        }

        public void Dispose()
        {
            _thread.Abort();
        }

        #endregion Metódusok
    }
}
