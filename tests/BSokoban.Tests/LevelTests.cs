/*
 * Checks the rules of a single Level built from text rows. Each test builds a level and changes it
 * through the Move methods, Undo or SetDirections. It then compares the cells read through the
 * indexer, the counters, and the text from ToString or GetDirections. Cells are addressed as
 * level[column, row].
 */
using Xunit;

namespace BSokoban.Tests
{
    public class LevelTests
    {
        /// <summary>
        /// A one-row corridor with the worker at column 1, a box at 3 and the target at 5, so three
        /// steps right solve it.
        /// </summary>
        private static Level Corridor()
        {
            return new Level(new[] { "#######", "#@ $ .#", "#######" }, 0);
        }

        [Fact]
        public void WalkAndPushCountMovesAndPushesAndSolveTheLevel()
        {
            Level level = Corridor();
            Assert.False(level.IsFinish());

            Assert.True(level.MoveRight());
            Assert.Equal(FieldType.Sokoban, level[2, 1]);
            Assert.Equal(FieldType.Floor, level[1, 1]);
            Assert.Equal(1, level.MoveCount);
            Assert.Equal(0, level.DisplacedCount);

            // The second step pushes the box from column 3 to 4 and the third puts it on the
            // target, so two of the three moves displaced a box.
            Assert.True(level.MoveRight());
            Assert.Equal(FieldType.Box, level[4, 1]);
            Assert.True(level.MoveRight());
            Assert.Equal(FieldType.BoxOnTarget, level[5, 1]);
            Assert.Equal(3, level.MoveCount);
            Assert.Equal(2, level.DisplacedCount);
            Assert.True(level.IsFinish());
        }

        /// <summary>
        /// Each row is blocked in the direction tried: a box against a wall, two boxes in a row, or
        /// the worker with a wall on its left.
        /// </summary>
        [Theory]
        [InlineData("# @$#.#")]
        [InlineData("# @$$.#")]
        [InlineData("#.#@  #")]
        public void BlockedStepOrPushChangesNothing(string row)
        {
            Level level = new Level(new[] { "#######", row, "#######" }, 0);
            string before = level.ToString();

            // Only the third row has a wall directly left of the worker, so it is tried leftwards
            // and the other rows rightwards.
            Assert.False(row.Contains("#@") ? level.MoveLeft() : level.MoveRight());
            Assert.Equal(before, level.ToString());
            Assert.Equal(0, level.MoveCount);
            Assert.Equal("", level.GetDirections());
            Assert.False(level.CanUndo);
        }

        [Fact]
        public void UndoRestoresTheStepBeforeAndIsRecorded()
        {
            Level level = Corridor();
            string start = level.ToString();
            level.MoveRight();
            level.MoveRight();

            Assert.True(level.Undo());
            Assert.True(level.Undo());
            Assert.Equal(start, level.ToString());
            Assert.False(level.CanUndo);
            Assert.False(level.Undo());
            // Undo adds to UndoCount but leaves MoveCount at 2, and each undo is recorded as U
            // after the moves, even the push.
            Assert.Equal(2, level.UndoCount);
            Assert.Equal(2, level.MoveCount);
            Assert.Equal("rrUU", level.GetDirections());

            // The worker is found again after an undo, so the next step starts from the right cell.
            Assert.True(level.MoveRight());
            Assert.Equal(FieldType.Sokoban, level[2, 1]);
        }

        [Fact]
        public void ReplayingRecordedDirectionsGivesTheSameState()
        {
            Level played = Corridor();
            played.MoveRight();
            played.MoveRight();
            played.Undo();
            played.MoveRight();
            played.MoveLeft();

            Level replayed = Corridor();
            // The played sequence is rrUrl. The trailing x is no direction, yet the replay ends
            // with equal text, directions and count, so it is dropped unrecorded.
            replayed.SetDirections(played.GetDirections() + "x");
            Assert.Equal(played.ToString(), replayed.ToString());
            Assert.Equal(played.GetDirections(), replayed.GetDirections());
            Assert.Equal(played.MoveCount, replayed.MoveCount);

            // A step that is blocked is neither applied nor recorded.
            Level blocked = Corridor();
            // In the corridor, up and left both run into walls, so only r is left.
            blocked.SetDirections("ulr");
            Assert.Equal("r", blocked.GetDirections());
        }

        [Fact]
        public void TextFormKeepsTheOutsideAsSpacesAndTrimsRows()
        {
            // The rows differ in length and the last ends in spaces; the width of 10 comes from
            // that untrimmed last row.
            Level level = new Level(new[] { "  #####", "###.  #", "#@$   #", "#######   " }, 4);

            Assert.Equal(FieldType.Empty, level[0, 0]);
            Assert.Equal(FieldType.Empty, level[9, 3]);
            Assert.Equal(FieldType.Floor, level[4, 1]);
            Assert.Equal(10, level.ColsCount);
            Assert.Equal(4, level.RowsCount);
            Assert.Equal(4, level.Number);
            // ToArray drops the trailing spaces of the last row but keeps the leading spaces of
            // the first.
            Assert.Equal(new[] { "  #####", "###.  #", "#@$   #", "#######" }, level.ToArray());
            Assert.Equal(string.Join(System.Environment.NewLine, level.ToArray()), level.ToString());
        }
    }
}
