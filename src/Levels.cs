/*
 * Keeps a collection of levels, each a string array of rows, and the one level being played. The
 * collection comes from a built-in resource of run-length lines, from a file read as XML or as
 * text depending on its extension, or from pasted text. Each successful source replaces the whole
 * list, records whether it is built in and which file it came from, and raises FileChanged.
 * GetNewLevel turns a stored entry into a Level and raises LevelChanged, and Save writes the list
 * back in one of four formats chosen by extension.
 */
namespace BSokoban {
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using BSokoban.Properties;

    internal class Levels {
        /// <summary>
        /// Each entry is a string[] of rows; the list is null until a source is loaded, and each
        /// load replaces it as a whole rather than adding to it.
        /// </summary>
        private ArrayList _levels;

        /// <summary>
        /// The level last built by GetNewLevel; loading a new collection leaves it unchanged.
        /// </summary>
        private Level _level;
        /// <summary>
        /// Path of the last loaded file; null for the built-in levels and for pasted text, and Save
        /// doesn't set it.
        /// </summary>
        private string _fileName;
        /// <summary>
        /// True only after LoadInternal; a file load or a paste clears it.
        /// </summary>
        private bool _isIntern;

        internal event EventHandler FileChanged;
        internal event EventHandler LevelChanged;

        internal Level CurrentLevel {
            get { return _level; }
        }

        internal string FileName {
            get { return _fileName; }
        }

        /// <summary>
        /// Counts the loaded entries; before any load the list is null and 51 is returned instead.
        /// </summary>
        internal int MaxLevelCount {
            get { return _levels != null ? _levels.Count : 51; }
        }

        internal bool IsIntern {
            get { return _isIntern; }
        }

        /// <summary>
        /// Sorts a line by its characters: any character outside the level, dash/underscore and
        /// digit/bar sets makes it a comment; digits or a bar mark a run-length line; else dash or
        /// underscore marks an email-style level line. In both, dash and underscore stand for
        /// spaces.
        /// </summary>
        private LevelLineType GetLevelLineType(string line) {
            // An empty line has no characters to check and comes out as Default; SplitLevels
            // treats it as a separator by its length. A line with both digits and dashes counts as
            // run-length, since that flag is tested first.
            var hasRunLengthMarks = false;
            var hasEmailMarks = false;

            foreach (var ch in line) {
                switch (ch) {
                case ' ':
                case '#':
                case '$':
                case '*':
                case '+':
                case '.':
                case '@':
                    break;
                case '-':
                case '_':
                    hasEmailMarks = true;
                    break;
                case '|':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    hasRunLengthMarks = true;
                    break;
                default:
                    return LevelLineType.Comment;
                }
            }
            if (hasRunLengthMarks) {
                return LevelLineType.RunLengthEncoding;
            }
            if (hasEmailMarks) {
                return LevelLineType.Email;
            }
            return LevelLineType.Default;
        }

        /// <summary>
        /// Groups consecutive level lines into one entry each; blank lines, comments and run-length
        /// lines end the group. For the lines "#####", "#@$.#", "#####", "", "Title" the result is
        /// one three-row entry, because the blank line closes it and "Title" holds letters and is a
        /// comment.
        /// </summary>
        private ArrayList SplitLevels(string[] lines) {
            var levels = new ArrayList();
            var level = new List<string>();

            for (var i = 0; i < lines.Length; i++) {
                // Trailing spaces are dropped, so a line of only spaces counts as blank and rows
                // carry no padding; leading spaces are kept because they set where the row's
                // fields start.
                var line = lines[i].TrimEnd();
                var lineType = GetLevelLineType(line);

                if (line.Length == 0 || lineType == LevelLineType.Comment || lineType == LevelLineType.RunLengthEncoding) {
                    if (level.Count != 0) {
                        levels.Add(level.ToArray());
                        level.Clear();
                    }
                    // A run-length line is one whole level, added after the level that was being
                    // gathered, so the levels keep their order.
                    if (lineType == LevelLineType.RunLengthEncoding) {
                        levels.Add(ExpandLevel(line.Replace('-', ' ').Replace('_', ' ')));
                    }
                } else {
                    //replace email characters
                    if (lineType == LevelLineType.Email) {
                        line = line.Replace('-', ' ').Replace('_', ' ');
                    }
                    // Default lines are kept as they are, spaces included.
                    level.Add(line);
                }
            }
            // The last group has no following line to close it, so it is added here.
            if (level.Count != 0) {
                levels.Add(level.ToArray());
                level.Clear();
            }
            return levels;
        }

        private void LoadText(string fileName) {
            // File.ReadAllLines has already removed the line endings, so any newline style works
            // here, whereas pasted text is split on Environment.NewLine only.
            _levels = SplitLevels(File.ReadAllLines(fileName));
        }

        /// <summary>
        /// Walks a fixed element path, SokobanLevels, LevelCollection, Level, L, matching names
        /// without regard to case and skipping any other element. Each Level becomes one entry of
        /// its L texts in order, even when it has none.
        /// </summary>
        private void LoadSokobanLevelCollection(string fileName) {
            var levels = new ArrayList();
            var xml = new XmlDocument();
            // With no resolver, no external DTD or entity referenced by the file is fetched.
            xml.XmlResolver = null;
            xml.Load(fileName);
            foreach (XmlNode levelsNode in xml.ChildNodes) {
                //XML-Declaration, SokobanLevels
                if (String.Compare(levelsNode.Name, "SokobanLevels", true) == 0) {
                    foreach (XmlNode collectionNode in levelsNode.ChildNodes) {
                        //Title, LevelCollection
                        if (String.Compare(collectionNode.Name, "LevelCollection", true) == 0) {
                            foreach (XmlNode levelNode in collectionNode.ChildNodes) {
                                //Level
                                if (String.Compare(levelNode.Name, "Level", true) == 0) {
                                    var level = new List<string>();
                                    foreach (XmlNode lineNode in levelNode.ChildNodes) {
                                        //L
                                        if (String.Compare(lineNode.Name, "L", true) == 0) {
                                            level.Add(lineNode.InnerText);
                                        }
                                    }
                                    levels.Add(level.ToArray());
                                }
                            }
                        }
                    }
                }
            }
            // The list is assigned only after the whole document is read, so a parse error leaves
            // the previous list in place.
            _levels = levels;
        }

        /// <summary>
        /// Digits collect into a count that repeats the next character; other characters are copied
        /// once, and the result is split on '|' into rows. "4#|#@$#" expands to "####|#@$#" and
        /// gives the rows "####" and "#@$#". A count of 0 drops its character, and digits at the
        /// very end are discarded.
        /// </summary>
        private string[] ExpandLevel(string line) {
            var number = new StringBuilder();
            var result = new StringBuilder();
            foreach (var ch in line) {
                if (ch == '0' || ch == '1' || ch == '2' || ch == '3' || ch == '4' || ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9') {
                    number.Append(ch);
                } else {
                    if (number.Length != 0) {
                        // All digits of a count are parsed together, so "12#" gives twelve walls
                        // rather than one and then two.
                        result.Append(ch, Int32.Parse(number.ToString()));
                        number.Length = 0;
                    } else {
                        result.Append(ch);
                    }
                }
            }
            return result.ToString().Split('|');
        }

        /// <summary>
        /// Writes one line per level. Each row is run-length encoded, a single character as itself
        /// and a longer run as its length then the character, and rows are joined with '|', the
        /// form ExpandLevel reads back. "####@ $" becomes "4#@ $"; spaces stay spaces.
        /// </summary>
        private void SaveSokobanLevelList(string fileName) {
            //Level to Run-Length-Encoding
            using (var sw = new StreamWriter(fileName)) {
                for (var n = 0; n < MaxLevelCount; n++) {
                    var level = GetLevel(n);
                    var rows = new List<string>();
                    for (var i = 0; i < level.Length; i++) {
                        var sb = new StringBuilder();

                        var run = "";
                        // '\0' as the starting character makes the first character open a new run,
                        // while the empty run before it writes nothing.
                        var lastChar = '\0';
                        foreach (var ch in level[i]) {
                            if (ch != lastChar) {
                                switch (run.Length) {
                                case 0:
                                    break;
                                case 1:
                                    sb.Append(lastChar);
                                    break;
                                default:
                                    sb.AppendFormat("{0}{1}", run.Length, lastChar);
                                    break;
                                }
                                lastChar = ch;
                                run = "";
                            }
                            run += ch;
                        }
                        // The last run has no following character to close it, so it is written
                        // after the loop.
                        switch (run.Length) {
                        case 0:
                            break;
                        case 1:
                            sb.Append(run);
                            break;
                        default:
                            sb.AppendFormat("{0}{1}", run.Length, run[0]);
                            break;
                        }
                        rows.Add(sb.ToString());
                    }
                    sw.WriteLine(String.Join("|", rows.ToArray()));
                }
            }
        }

        /// <summary>
        /// A first pass finds the widest row and the tallest level across all entries for the
        /// collection's MaxWidth and MaxHeight. The second pass writes each level with an Id
        /// numbered from Level_001 and its rows as stored.
        /// </summary>
        private void SaveSokobanLevelCollection(string fileName) {
            int maxColsCount = 0, maxRowsCount = 0;
            for (var i = 0; i < MaxLevelCount; i++) {
                var level = GetLevel(i);
                if (maxRowsCount < level.Length) {
                    maxRowsCount = level.Length;
                }
                for (var j = 0; j < level.Length; j++) {
                    if (maxColsCount < level[j].Length) {
                        maxColsCount = level[j].Length;
                    }
                }
            }

            using (var sw = new StreamWriter(fileName)) {
                sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                sw.WriteLine("<SokobanLevels xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"SokobanLev.xsd\">");
                sw.WriteLine("  <Title />");
                sw.WriteLine("  <Description />");
                sw.WriteLine("  <Email />");
                sw.WriteLine("  <Url />");
                sw.WriteLine("  <LevelCollection Copyright=\"\" MaxWidth=\"{0}\" MaxHeight=\"{1}\">", maxColsCount, maxRowsCount);

                for (var i = 0; i < MaxLevelCount; i++) {
                    var level = GetLevel(i);
                    // Width and Height come from a Level built on the rows, not from the raw row
                    // lengths.
                    var lv = new Level(level, i);
                    sw.WriteLine("    <Level Id=\"Level_{0:000}\" Width=\"{1}\" Height=\"{2}\">", i + 1, lv.ColsCount, lv.RowsCount);
                    for (var j = 0; j < level.Length; j++) {
                        sw.WriteLine("      <L>{0}</L>", level[j]);
                    }
                    sw.WriteLine("    </Level>");
                }
                sw.WriteLine("  </LevelCollection>");
                sw.WriteLine("</SokobanLevels>");
            }
        }

        /// <summary>
        /// Writes each level as a title line Level_001, Level_002 and so on, a blank line, its rows
        /// and another blank line. Read back as text, the title holds letters and is a comment, so
        /// each level is still one entry.
        /// </summary>
        private void SaveSok(string fileName) {
            using (var sw = new StreamWriter(fileName)) {
                for (var i = 0; i < MaxLevelCount; i++) {
                    sw.WriteLine("Level_{0:000}", i + 1);
                    sw.WriteLine();
                    sw.WriteLine(String.Join(sw.NewLine, GetLevel(i)));
                    sw.WriteLine();
                }
            }
        }

        /// <summary>
        /// Each level's rows are followed by a blank line, which SplitLevels takes as the end of
        /// that level when the file is read back.
        /// </summary>
        private void SaveText(string fileName) {
            using (var sw = new StreamWriter(fileName)) {
                for (var i = 0; i < MaxLevelCount; i++) {
                    sw.WriteLine(String.Join(sw.NewLine, GetLevel(i)));
                    sw.WriteLine();
                }
            }
        }

        /// <summary>
        /// Each non-empty line of the built-in resource is one run-length level; unlike
        /// SplitLevels, no comment check or dash replacement is done. Afterwards the collection
        /// counts as built in and has no file name.
        /// </summary>
        internal void LoadInternal() {
            var levels = new ArrayList();
            foreach (var level in Resources.Levels.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)) {
                if (level.Length != 0) {
                    levels.Add(ExpandLevel(level));
                }
            }
            _levels = levels;

            _isIntern = true;
            _fileName = null;

            if (FileChanged != null) {
                FileChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns the stored array itself rather than a copy, so changing its rows changes the
        /// collection.
        /// </summary>
        internal string[] GetLevel(int number) {
            return _levels[number] as string[];
        }

        /// <summary>
        /// The event fires after _level is set, so handlers reading CurrentLevel see the new level.
        /// </summary>
        internal Level GetNewLevel(int number) {
            _level = new Level(GetLevel(number), number);
            if (LevelChanged != null) {
                LevelChanged(this, EventArgs.Empty);
            }
            return _level;
        }

        /// <summary>
        /// Extensions are compared case-sensitively, so only ".slc" is read as XML and everything
        /// else as text; on failure the error is shown, false is returned and the state stays as it
        /// was. A file with no level in it keeps the state too and returns false, with no message,
        /// as Paste does.
        /// </summary>
        internal bool Load(string fileName) {
            // The old list is kept because both loaders assign _levels themselves; it is put back
            // when the new file has no level. On an exception the loaders have not assigned yet,
            // so nothing needs restoring.
            var levels = _levels;
            try {
                switch (Path.GetExtension(fileName)) {
                case ".slc":
                    LoadSokobanLevelCollection(fileName);
                    break;
                default:
                    LoadText(fileName);
                    break;
                }
                if (_levels.Count == 0) {
                    _levels = levels;
                    return false;
                }
                _isIntern = false;
                _fileName = fileName;
                if (FileChanged != null) {
                    FileChanged(this, EventArgs.Empty);
                }
                return true;
            } catch (Exception ex) {
                FN.ErrBox(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Parses the text the same way Paste does but changes nothing, to tell whether a paste
        /// would succeed.
        /// </summary>
        internal bool CouldPaste(string text) {
            var lines = text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            var levels = SplitLevels(lines);
            return levels.Count != 0;
        }

        /// <summary>
        /// Text is split on Environment.NewLine only. On success the list is replaced, the
        /// collection counts as neither built in nor from a file, and FileChanged fires; with no
        /// level found, nothing changes.
        /// </summary>
        internal bool Paste(string text) {
            var lines = text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            var levels = SplitLevels(lines);
            if (levels.Count != 0) {
                _levels = levels;
                _isIntern = false;
                _fileName = null;
                if (FileChanged != null) {
                    FileChanged(this, EventArgs.Empty);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Picks the format by exact, case-sensitive extension, with plain text for anything else.
        /// It changes no state and raises no event; an error is shown in a message and reported by
        /// returning false.
        /// </summary>
        internal bool Save(string fileName) {
            try {
                switch (Path.GetExtension(fileName)) {
                case ".sll": SaveSokobanLevelList(fileName); break;
                case ".sok": SaveSok(fileName); break;
                case ".slc": SaveSokobanLevelCollection(fileName); break;
                default: SaveText(fileName); break;
                }
                return true;
            } catch (Exception ex) {
                FN.ErrBox(ex.Message);
            }
            return false;
        }
    }
}
