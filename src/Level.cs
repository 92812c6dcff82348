/*
 * Holds one Sokoban level as a column-by-row grid of field types, built from text lines, and plays
 * it. Each accepted step moves the player and may push one box. The letter for a successful step
 * goes into a direction log. A full copy of the grid is stored before every change, so Undo can
 * bring back the last one. The log can be replayed through SetDirections. ToArray writes the grid
 * back in the same characters the constructor reads.
 */
using BSokoban.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Text;

namespace BSokoban
{
    /// <summary>
    /// Szint.
    /// </summary>
    internal class Level
    {
        private int _number;
        private int _rowsCount;
        private int _colsCount;
        /// <summary>
        /// Indexed [column, row], so x comes first.
        /// </summary>
        private FieldType[,] _fields;

        /// <summary>
        /// Grid snapshots used as a stack; the last entry is the most recent state.
        /// </summary>
        private List<FieldType[,]> _old;

        private int _moveCount;
        private int _displacedCount;
        /// <summary>
        /// Counts undos only; Undo does not roll back the move or push counters.
        /// </summary>
        private int _undoCount;

        /// <summary>
        /// Player position, kept in step with the grid so Move need not search for it.
        /// </summary>
        private Point _sokobanPos = Point.Empty;
        /// <summary>
        /// Holds 'l', 'r', 'u', 'd' for successful moves and 'U' for undos, in order.
        /// </summary>
        private List<char> _directions;

        #region Tulajdonságok

        /// <summary>Szint száma.</summary>
        internal int Number { get { return _number; } }

        /// <summary>Sorok száma.</summary>
        internal int RowsCount { get { return _rowsCount; } }

        /// <summary>Oszlopok száma.</summary>
        internal int ColsCount { get { return _colsCount; } }

        /// <summary>Megtett mezők.</summary>
        internal int MoveCount { get { return _moveCount; } }

        /// <summary>Eltolt elemek.</summary>
        internal int DisplacedCount { get { return _displacedCount; } }

        /// <summary>Visszavont lépések száma.</summary>
        internal int UndoCount { get { return _undoCount; } }

        /// <summary>Vissza lehet lépni.</summary>
        internal bool CanUndo { get { return _old.Count != 0; } }

        /// <summary>
        /// Takes the column first, then the row, as the grid does.
        /// </summary>
        internal FieldType this[int x, int y] { get { return _fields[x, y]; } }

        #endregion Tulajdonságok

        #region Konstruktorok

        internal Level(string[] lines, int number)
        {
            _number = number;
            Initialize(lines);
        }

        /// <summary>
        /// Inicializálja a szint elemeit.
        /// </summary>
        /// <param name="lines">Képi adatok tömbje.</param>
        private void Initialize(string[] lines)
        {
            _old = [];
            _directions = [];

            // Example: lines "####" and "#@ .#" give 2 rows and 5 columns.
            _rowsCount = lines.Length;
            // oszlop méret lekérése: a leghosszabb sorra vonatkozó érték
            for (int i = 0; i < lines.Length; i++)
            {
                if (_colsCount < lines[i].Length)
                    _colsCount = lines[i].Length;
            }

            // Cells past the end of a short line keep the array's default value.
            _fields = new FieldType[_colsCount, _rowsCount];

            for (int r = 0; r < _rowsCount; r++)
            {
                string line = lines[r];
                // Characters outside the switch leave their cell at the default value as well.
                for (int c = 0; c < _colsCount && c < line.Length; c++)
                    switch (line[c])
                    {
                        case ' ':
                            _fields[c, r] = FieldType.Floor;
                            break;

                        case '#':
                            _fields[c, r] = FieldType.Wall;
                            break;

                        case '.':
                            _fields[c, r] = FieldType.Target;
                            break;

                        case '$':
                            _fields[c, r] = FieldType.Box;
                            break;

                        case '*':
                            _fields[c, r] = FieldType.BoxOnTarget;
                            break;

                        case '@':
                            _fields[c, r] = FieldType.Sokoban;
                            _sokobanPos = new Point(c, r);
                            break;

                        case '+':
                            _fields[c, r] = FieldType.SokobanOnTarget;
                            _sokobanPos = new Point(c, r);
                            break;
                    }
            }

            #region Töltési szakasz vizsgálat

            // vízszintesen jobb, bal irányból nézve
            for (int r = 0; r < _rowsCount; r++)
            {
                for (int c = 0; c < _colsCount; c++)
                    if (ChangeEmptyFloorField(c, r)) break;

                for (int c = _colsCount - 1; c >= 0; c--)
                    if (ChangeEmptyFloorField(c, r)) break;
            }

            // függőlegesen felülről, alulról nézve
            for (int c = 0; c < _colsCount; c++)
            {
                for (int r = 0; r < _rowsCount; r++)
                    if (ChangeEmptyFloorField(c, r)) break;

                for (int r = _rowsCount - 1; r >= 0; r--)
                    if (ChangeEmptyFloorField(c, r)) break;
            }

            #endregion Töltési szakasz vizsgálat
        }

        #endregion Konstruktorok

        #region Metódusok

        /// <summary>
        /// Üres padlóföldre vonatkozó néhány szabály alkalmazása.
        /// </summary>
        /// <param name="x">X koordináta.</param>
        /// <param name="y">Y koordináta.</param>
        /// <returns>Ha <c>False</c>, folytassa a vizsgálatot, ha <c>True</c>, akkor hagyni kell a hátralévő rész vizsgálatát a sorra, illetve oszlopra vonatkozóan.</returns>
        private bool ChangeEmptyFloorField(int x, int y)
        {
            // Cells already made Empty by an earlier scan are passed over and do not stop the
            // scan.
            if (_fields[x, y] == FieldType.Empty)
                return false;

            if (_fields[x, y] == FieldType.Floor)
            {
                _fields[x, y] = FieldType.Empty;
                return false;
            }

            // Any other type (a wall, box, target or the player) ends the scan for this direction.
            return true;
        }

        private FieldType GetCurrentFieldType(int x, int y)
        {
            // Gives the ground under a player or box: Floor or Target. Every other type maps to
            // Empty.
            return _fields[x, y] switch
            {
                FieldType.Sokoban => FieldType.Floor,
                FieldType.SokobanOnTarget => FieldType.Target,
                FieldType.Box => FieldType.Floor,
                FieldType.BoxOnTarget => FieldType.Target,
                _ => FieldType.Empty,
            };
        }

        /// <summary>
        /// Each add or sub helper changes a cell only from its matching states and leaves any other
        /// cell as it is.
        /// </summary>
        private void AddSokobanToField(int x, int y)
        {
            switch (_fields[x, y])
            {
                case FieldType.Floor: _fields[x, y] = FieldType.Sokoban; break;
                case FieldType.Target: _fields[x, y] = FieldType.SokobanOnTarget; break;
            }
        }

        private void SubSokobanFromField(int x, int y)
        {
            switch (_fields[x, y])
            {
                case FieldType.Sokoban: _fields[x, y] = FieldType.Floor; break;
                case FieldType.SokobanOnTarget: _fields[x, y] = FieldType.Target; break;
            }
        }

        private void AddBoxToField(int x, int y)
        {
            switch (_fields[x, y])
            {
                case FieldType.Floor: _fields[x, y] = FieldType.Box; break;
                case FieldType.Target: _fields[x, y] = FieldType.BoxOnTarget; break;
            }
        }

        private void SubBoxFromField(int x, int y)
        {
            switch (_fields[x, y])
            {
                case FieldType.Box: _fields[x, y] = FieldType.Floor; break;
                case FieldType.BoxOnTarget: _fields[x, y] = FieldType.Target; break;
            }
        }

        /// <summary>
        /// Copies cell by cell into a new array, so a saved snapshot and the live grid do not share
        /// storage.
        /// </summary>
        private FieldType[,] Copy(FieldType[,] array)
        {
            FieldType[,] result = new FieldType[_colsCount, _rowsCount];
            for (int r = 0; r < _rowsCount; r++)
                for (int c = 0; c < _colsCount; c++)
                    result[c, r] = array[c, r];
            return result;
        }

        /// <summary>
        /// Az aktuális állás mentése a visszalépéshez.
        /// </summary>
        private void AddStorage()
        {
            // Called just before the grid changes, so the snapshot holds the state from before the
            // step.
            _old.Add(Copy(_fields));
        }

        /// <summary>
        /// Mozgatás.
        /// </summary>
        /// <param name="dx">X irányú elmozdulás.</param>
        /// <param name="dy">Y irányú elmozdulás.</param>
        private bool Move(int dx, int dy)
        {
            // Computes the next cell and the cell after it. Example: player at (4,3) moving left
            // (dx=-1) gives dest (3,3) and dest2 (2,3).
            int x = _sokobanPos.X;
            int y = _sokobanPos.Y;
            int destX = dx + x;
            int destY = dy + y;
            int destX2 = dx * 2 + x;
            int destY2 = dy * 2 + y;

            switch (_fields[destX, destY])
            {
                case FieldType.Wall:
                    // A refused step stores no snapshot, logs no direction and leaves the counters
                    // unchanged.
                    DoErrorSound();
                    return false;

                case FieldType.Floor:
                case FieldType.Target:
                    AddStorage();
                    SubSokobanFromField(x, y);
                    AddSokobanToField(destX, destY);
                    _sokobanPos = new Point(destX, destY);
                    break;

                case FieldType.Box:
                case FieldType.BoxOnTarget:
                    // Refuses a push near the border so that destX2 and destY2 stay inside the
                    // array. Example: with 10 columns and dx=1, x=8 is refused and x=7 gives
                    // destX2=9, the last column.
                    bool isNearEdge = ((dx == -1 && x <= 2) || (dx == 1 && x >= _colsCount - 2) ||
                        (dy == -1 && y <= 2) || (dy == 1 && y >= _rowsCount - 2));
                    if (isNearEdge)
                    {
                        DoErrorSound();
                        return false;
                    }

                    // A box can be pushed only onto Floor or Target, never into a wall or another
                    // box.
                    switch (_fields[destX2, destY2])
                    {
                        case FieldType.Wall:
                        case FieldType.Box:
                        case FieldType.BoxOnTarget:
                            DoErrorSound();
                            return false;

                        case FieldType.Floor:
                        case FieldType.Target:
                            AddStorage();
                            // The box must leave destX/destY before the player is added there.
                            // AddSokobanToField only accepts Floor or Target, so with the box
                            // still present the player would not appear.
                            SubBoxFromField(destX, destY);
                            AddBoxToField(destX2, destY2);
                            SubSokobanFromField(x, y);
                            AddSokobanToField(destX, destY);
                            _sokobanPos = new Point(destX, destY);
                            // Counts pushes; a plain step leaves this unchanged.
                            _displacedCount++;
                            break;
                    }
                    break;
            }

            // Reached by every step that was not refused, plain or pushing.
            _moveCount++;
            return true;
        }

        private void DoErrorSound()
        {
            // Plays the system error sound only when the PlaySound setting is on.
            if (Settings.Default.PlaySound)
                SystemSounds.Hand.Play();
        }

        /// <summary>
        /// Scans row by row and takes the first player cell it finds. Undo needs this because
        /// snapshots do not store the position.
        /// </summary>
        private void FindSokoban()
        {
            for (int r = 0; r < _rowsCount; r++)
                for (int c = 0; c < _colsCount; c++)
                    if (_fields[c, r] == FieldType.Sokoban || _fields[c, r] == FieldType.SokobanOnTarget)
                    {
                        _sokobanPos = new Point(c, r);
                        return;
                    }
        }

        /// <summary>
        /// Writes each run of two or more equal characters as its length followed by the character,
        /// and a single character as itself. Example trace: "###  $" flushes "3#" when the space
        /// arrives, "2 " when '$' arrives, and the final run of length 1 as "$", giving "3#2 $".
        /// </summary>
        private string GetRunLengthEncoding(string line)
        {
            StringBuilder sb = new();
            string run = "";
            char runChar = '\0';
            foreach (char ch in line)
            {
                if (ch != runChar)
                {
                    switch (run.Length)
                    {
                        case 1:
                            sb.Append(runChar);
                            break;

                        case 0:
                            break;

                        default:
                            sb.AppendFormat("{0}{1}", run.Length, runChar);
                            break;
                    }

                    runChar = ch;
                    run = "";
                }
                run += ch;
            }

            switch (run.Length)
            {
                case 1:
                    sb.Append(run);
                    break;

                case 0:
                    break;

                default:
                    sb.AppendFormat("{0}{1}", run.Length, run[0]);
                    break;
            }

            return sb.ToString();
        }

        #endregion Metódusok

        /// <summary>
        /// Lépések végrehajtása a megadott irányok szerint.
        /// </summary>
        /// <param name="directions">Irányok.</param>
        internal void SetDirections(string directions)
        {
            // Replays a direction log through the same methods a player uses, so each step is
            // checked, logged and counted again. Characters it does not know are skipped.
            foreach (char ch in directions)
                switch (ch)
                {
                    case 'l': MoveLeft(); break;
                    case 'r': MoveRight(); break;
                    case 'u': MoveUp(); break;
                    case 'd': MoveDown(); break;
                    case 'U': Undo(); break;
                }
        }

        internal string GetDirections()
        {
            // Returns the log as one string, in the same letters SetDirections reads.
            return new string([.. _directions]);

        }

        /// <summary>
        /// Produces one text line per row. Empty and Floor both become a space, so the result reads
        /// back through the constructor.
        /// </summary>
        internal string[] ToArray()
        {
            List<string> result = [];
            for (int r = 0; r < _rowsCount; r++)
            {
                StringBuilder sb = new();
                for (int c = 0; c < _colsCount; c++)
                    switch (_fields[c, r])
                    {
                        case FieldType.Empty:
                        case FieldType.Floor:
                            sb.Append(' ');
                            break;

                        case FieldType.Wall:
                            sb.Append('#');
                            break;

                        case FieldType.Target:
                            sb.Append('.');
                            break;

                        case FieldType.Box:
                            sb.Append('$');
                            break;

                        case FieldType.BoxOnTarget:
                            sb.Append('*');
                            break;

                        case FieldType.Sokoban:
                            sb.Append('@');
                            break;

                        case FieldType.SokobanOnTarget:
                            sb.Append('+');
                            break;
                    }
                // Trailing spaces are cut, so rows come out with different lengths.
                result.Add(sb.ToString().TrimEnd());
            }
            return [.. result];
        }

        /// <summary>
        /// Felfelé mozgatja a dolgokat.
        /// </summary>
        internal bool MoveUp()
        {
            // Each Move method logs its letter only when the step is accepted, so the log replays
            // exactly.
            bool moved = Move(0, -1);
            if (moved)
                _directions.Add('u');
            return moved;
        }

        /// <summary>
        /// Lefelé mozgatja a dolgokat.
        /// </summary>
        internal bool MoveDown()
        {
            bool moved = Move(0, 1);
            if (moved)
                _directions.Add('d');
            return moved;
        }

        /// <summary>
        /// Jobbra mozgatja a dolgokat.
        /// </summary>
        internal bool MoveRight()
        {
            bool moved = Move(1, 0);
            if (moved)
                _directions.Add('r');
            return moved;
        }

        /// <summary>
        /// Balra mozgatja a dolgokat.
        /// </summary>
        internal bool MoveLeft()
        {
            bool moved = Move(-1, 0);
            if (moved)
                _directions.Add('l');
            return moved;
        }

        internal bool Undo()
        {
            // With nothing stored, Undo only sounds an error and logs nothing.
            if (_old.Count == 0)
            {
                DoErrorSound();
                return false;
            }

            // Restores a copy of the newest snapshot, then drops it from the stack.
            _fields = Copy(_old[_old.Count - 1]);
            _old.RemoveAt(_old.Count - 1);
            FindSokoban();

            // The undo goes into the log, so a replay through SetDirections also undoes.
            _directions.Add('U');
            _undoCount++;
            return true;
        }

        /// <summary>
        /// Befejezve az adott szint?
        /// </summary>
        /// <returns>Ha <c>False</c>-al tér vissza, akkor folytatható a Sokoban mászkálása, ha <c>True</c>-val, akkor a szint teljesítve lett.</returns>
        internal bool IsFinish()
        {
            // The level is done when no uncovered target remains, that is, when no Target and no
            // SokobanOnTarget cell is left. A grid with no targets at all counts as finished.
            for (int r = 0; r < _rowsCount; r++)
                for (int c = 0; c < _colsCount; c++)
                    switch (_fields[c, r])
                    {
                        case FieldType.Target:
                        case FieldType.SokobanOnTarget:
                            return false;
                    }
            return true;
        }

        public override string ToString()
        {
            // Joins the ToArray rows with the platform newline.
            return string.Join(Environment.NewLine, ToArray());
        }
    }
}
