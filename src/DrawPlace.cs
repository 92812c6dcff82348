/*
 * Draws a Sokoban board into a client rectangle with GDI+. Paint sizes a grid of cells, fills the
 * background and hands each non-empty field to a drawing method for its type. The field methods
 * share a bevel scheme: light lines on the top and left edges, dark lines on the bottom and right.
 * The box and player methods first draw the floor or target beneath, then their figure on top. All
 * colors sit in fields read from the application settings at creation; one SetColor overload
 * rereads the settings, the other takes every color from the caller, and either affects only later
 * Paint calls.
 */
namespace BSokoban {
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using BSokoban.Properties;

    /// <summary>
    /// Every drawing method reads the color fields at call time, so a color change shows on the
    /// next Paint without rebuilding anything.
    /// </summary>
    internal class DrawPlace {
        //colors
        private Color _colorBackground = Settings.Default.ColorBackground;

        /// <summary>
        /// Wall, floor, target and box each have a base color plus a light and a dark shade, used
        /// for the raised edges.
        /// </summary>
        private Color _colorWall = Settings.Default.ColorWall,
                      _colorWallLight = Settings.Default.ColorWallLight,
                      _colorWallDark = Settings.Default.ColorWallDark;

        private Color _colorFloor = Settings.Default.ColorFloor,
                      _colorFloorLight = Settings.Default.ColorFloorLight,
                      _colorFloorDark = Settings.Default.ColorFloorDark;

        private Color _colorTarget = Settings.Default.ColorTarget,
                      _colorTargetLight = Settings.Default.ColorTargetLight,
                      _colorTargetDark = Settings.Default.ColorTargetDark;

        private Color _colorBox = Settings.Default.ColorBox,
                      _colorBoxLight = Settings.Default.ColorBoxLight,
                      _colorBoxDark = Settings.Default.ColorBoxDark;

        /// <summary>
        /// The player is a circle shaded between its light and base colors, with a direction
        /// triangle shaded in its own pair of colors; no dark shades exist for it.
        /// </summary>
        private Color _colorSokoban = Settings.Default.ColorSokoban,
                      _colorSokobanLight = Settings.Default.ColorSokobanLight,
                      _colorSokobanTriangle = Settings.Default.ColorSokobanTriangle,
                      _colorSokobanTriangleLight = Settings.Default.ColorSokobanTriangleLight;

        /// <summary>
        /// Fills the cell, then draws the light line up the left edge and along the top, and the
        /// dark line down the right edge and along the bottom, so the cell looks raised. Right - 1
        /// and Bottom - 1 keep the lines on the last pixel inside the cell, so neighbouring cells
        /// don't overdraw each other's edges.
        /// </summary>
        private void DrawFloor(Graphics g, RectangleF rc) {
            using (var brush = new SolidBrush(_colorFloor)) g.FillRectangle(brush, rc);
            using (var pen = new Pen(_colorFloorLight)) g.DrawLines(pen, new PointF[] { new PointF(rc.X, rc.Bottom - 1f), new PointF(rc.X, rc.Y), new PointF(rc.Right - 1f, rc.Y) });
            using (var pen = new Pen(_colorFloorDark)) g.DrawLines(pen, new PointF[] { new PointF(rc.Right - 1f, rc.Y), new PointF(rc.Right - 1f, rc.Bottom - 1f), new PointF(rc.X, rc.Bottom - 1f) });
        }

        private void DrawWall(Graphics g, RectangleF rc) {
            // The brick hatch is inset by one pixel on every side, so it covers only the area
            // between the bevel lines at the cell border; the light color draws the brick lines
            // over the base wall color.
            using (var brush = new HatchBrush(HatchStyle.HorizontalBrick, _colorWallLight, _colorWall)) g.FillRectangle(brush, rc.X + 1f, rc.Y + 1f, rc.Width - 2f, rc.Height - 2f);
            using (var pen = new Pen(_colorWallLight)) g.DrawLines(pen, new PointF[] { new PointF(rc.X, rc.Bottom - 1f), new PointF(rc.X, rc.Y), new PointF(rc.Right - 1f, rc.Y) });
            using (var pen = new Pen(_colorWallDark)) g.DrawLines(pen, new PointF[] { new PointF(rc.Right - 1f, rc.Y), new PointF(rc.Right - 1f, rc.Bottom - 1f), new PointF(rc.X, rc.Bottom - 1f) });
        }

        private void DrawTarget(Graphics g, RectangleF rc) {
            using (var brush = new SolidBrush(_colorTarget)) g.FillRectangle(brush, rc);
            using (var pen = new Pen(_colorTargetLight)) g.DrawLines(pen, new PointF[] { new PointF(rc.X, rc.Bottom - 1f), new PointF(rc.X, rc.Y), new PointF(rc.Right - 1f, rc.Y) });
            using (var pen = new Pen(_colorTargetDark)) g.DrawLines(pen, new PointF[] { new PointF(rc.Right - 1f, rc.Y), new PointF(rc.Right - 1f, rc.Bottom - 1f), new PointF(rc.X, rc.Bottom - 1f) });

            // The cell is split into fifths, and a background-colored ellipse fills the middle
            // fifth in both directions; for a 25 by 25 cell it is 5 by 5 pixels at offset 10, 10.
            var width = rc.Width / 5f;
            var height = rc.Height / 5f;
            using (var brush = new SolidBrush(_colorBackground)) g.FillEllipse(brush, rc.X + width * 2f, rc.Y + height * 2f, width, height);
        }

        /// <summary>
        /// Draws floor, then a box about seven tenths of the cell. With a 30 pixel cell a fifth is
        /// 6, the offset is 6 / 1.5 = 4 and the side is 6 * 3.5 = 21, so the box spans pixels 4 to
        /// 25, leaving a margin of 4 on the left and top and 5 on the right and bottom.
        /// </summary>
        private void DrawBox(Graphics g, RectangleF rc) {
            DrawFloor(g, rc);

            var width = rc.Width / 5f;
            var height = rc.Height / 5f;
            var rect = new RectangleF(width / 1.5f + rc.X, height / 1.5f + rc.Y, width * 3.5f, height * 3.5f);
            DrawBoxEx(g, rect);
        }

        /// <summary>
        /// Draws the box face into the given rectangle with the same raised bevel as the fields,
        /// then an inner sunken square; both pens live for the whole method because each is used
        /// twice.
        /// </summary>
        private void DrawBoxEx(Graphics g, RectangleF rc) {
            using (var brush = new SolidBrush(_colorBox)) g.FillRectangle(brush, rc);
            using var penLight = new Pen(_colorBoxLight);
            using var penDark = new Pen(_colorBoxDark);
            g.DrawLines(penLight, new PointF[] { new PointF(rc.X, rc.Bottom - 1f), new PointF(rc.X, rc.Y), new PointF(rc.Right - 1f, rc.Y) });
            g.DrawLines(penDark, new PointF[] { new PointF(rc.Right - 1f, rc.Y), new PointF(rc.Right - 1f, rc.Bottom - 1f), new PointF(rc.X, rc.Bottom - 1f) });

            // Inflating by minus a quarter of the size on each side leaves the middle half, whose
            // lines are drawn with the dark and light pens swapped, giving a sunken look.
            rc.Inflate(-rc.Width * 0.25f, -rc.Height * 0.25f);
            g.DrawLines(penDark, new PointF[] { new PointF(rc.X, rc.Bottom - 1f), new PointF(rc.X, rc.Y), new PointF(rc.Right - 1f, rc.Y) });
            g.DrawLines(penLight, new PointF[] { new PointF(rc.Right - 1f, rc.Y), new PointF(rc.Right - 1f, rc.Bottom - 1f), new PointF(rc.X, rc.Bottom - 1f) });
        }

        /// <summary>
        /// Same geometry as DrawBox but over a target; the box, 4 to 25 in a 30 pixel cell, covers
        /// the target's centre dot at 12 to 18.
        /// </summary>
        private void DrawBoxOnTarget(Graphics g, RectangleF rc) {
            DrawTarget(g, rc);

            var width = rc.Width / 5f;
            var height = rc.Height / 5f;
            var rect = new RectangleF(width / 1.5f + rc.X, height / 1.5f + rc.Y, width * 3.5f, height * 3.5f);
            DrawBoxEx(g, rect);
        }

        /// <summary>
        /// Floor first, then the player; the order matters because each call paints over what is
        /// already there.
        /// </summary>
        private void DrawSokoban(Graphics g, RectangleF rc) {
            DrawFloor(g, rc);

            DrawSokobanEx(g, rc);
        }

        private void DrawSokobanEx(Graphics g, RectangleF rect) {
            // Sizes are in tenths: the circle starts 1.5 tenths in and is 7 tenths wide, leaving
            // equal margins. For a 40 pixel cell a tenth is 4, so the circle starts at 6 with a
            // side of 28.
            var width = rect.Width / 10f;
            var height = rect.Height / 10f;
            var rc = new RectangleF(width * 1.5f + rect.X, height * 1.5f + rect.Y, width * 7f, height * 7f);
            // All four gradient brushes span the circle's rectangle and are made before rc is
            // replaced by the triangle's box, so the triangle shades across the extent of the
            // whole figure. Each outline uses its fill's gradient reversed so the edge stands out
            // from the fill.
            using var brush = new LinearGradientBrush(rc, _colorSokobanLight, _colorSokoban, LinearGradientMode.ForwardDiagonal);
            using var outlineBrush = new LinearGradientBrush(rc, _colorSokoban, _colorSokobanLight, LinearGradientMode.ForwardDiagonal);
            using var triangleBrush = new LinearGradientBrush(rc, _colorSokobanTriangle, _colorSokobanTriangleLight, LinearGradientMode.ForwardDiagonal);
            using var triangleOutlineBrush = new LinearGradientBrush(rc, _colorSokobanTriangleLight, _colorSokobanTriangle, LinearGradientMode.ForwardDiagonal);

            g.FillEllipse(brush, rc);
            using (var outline = new Pen(outlineBrush)) g.DrawEllipse(outline, rc);

            // The triangle's box is 4 tenths square, centred on the circle; for a 40 pixel cell
            // the centre is at 20 and the box runs from 12 to 28.
            var x = rc.X + rc.Width / 2f;
            var y = rc.Y + rc.Height / 2f;
            rc = new RectangleF(x - width * 2f, y - height * 2f, width * 4f, height * 4f);

            PointF[] points = null;
            // FN.SokobanOrientation picks the side the tip points to. The box is shifted half a
            // tenth that way, 2 pixels for a 40 pixel cell, so the triangle sits off-centre toward
            // its tip.
            switch (FN.SokobanOrientation) {
            case SokobanOrientation.Up:
                x = rc.X + rc.Width / 2f;
                rc.Offset(0f, -(height / 2f));
                points = new PointF[] { new PointF(x, rc.Y), new PointF(rc.X, rc.Bottom), new PointF(rc.Right, rc.Bottom) };
                break;
            case SokobanOrientation.Down:
                x = rc.X + rc.Width / 2f;
                rc.Offset(0f, (height / 2f));
                points = new PointF[] { new PointF(x, rc.Bottom), new PointF(rc.X, rc.Y), new PointF(rc.Right, rc.Y) };
                break;
            case SokobanOrientation.Left:
                y = rc.Y + rc.Height / 2f;
                rc.Offset(-(width / 2f), 0f);
                points = new PointF[] { new PointF(rc.X, y), new PointF(rc.Right, rc.Y), new PointF(rc.Right, rc.Bottom) };
                break;
            case SokobanOrientation.Right:
                y = rc.Y + rc.Height / 2f;
                rc.Offset(width / 2f, 0f);
                points = new PointF[] { new PointF(rc.Right, y), new PointF(rc.X, rc.Y), new PointF(rc.X, rc.Bottom) };
                break;
            }
            g.FillPolygon(triangleBrush, points);
            using (var outline = new Pen(triangleOutlineBrush)) g.DrawPolygon(outline, points);
        }

        /// <summary>
        /// As DrawSokoban but over a target; the circle, 6 to 34 in a 40 pixel cell, covers the
        /// target's centre dot at 16 to 24.
        /// </summary>
        private void DrawSokobanOnTarget(Graphics g, RectangleF rc) {
            DrawTarget(g, rc);

            DrawSokobanEx(g, rc);
        }

        /// <summary>
        /// Cell width and height are whole pixels from integer division by the column and row
        /// counts plus two, which reserves at least one cell of margin on each side. With
        /// adjustToSquare the smaller of the two is used for both, so cells are square, and the
        /// board is then centred.
        /// </summary>
        internal void Paint(Level level, Graphics g, Rectangle clientRect, bool adjustToSquare) {
            // For a 440 by 300 area and a level of 20 columns and 10 rows: cw = 440 / 22 = 20, ch
            // = 300 / 12 = 25, squared to 20; xoffset = (440 - 400) / 2 = 20 and yoffset = (300 -
            // 200) / 2 = 50.
            var cw = clientRect.Width / (level.ColsCount + 2);
            var ch = clientRect.Height / (level.RowsCount + 2);

            if (adjustToSquare) {
                if (cw < ch) {
                    ch = cw;
                } else if (ch < cw) {
                    cw = ch;
                }
            }
            var xoffset = (clientRect.Width - cw * level.ColsCount) / 2;
            var yoffset = (clientRect.Height - ch * level.RowsCount) / 2;

            // The whole area is cleared first, so margins and empty fields show the background,
            // and an area too small for cells still ends up blank.
            using (var brush = new SolidBrush(_colorBackground)) g.FillRectangle(brush, clientRect);

            // A client area smaller than the board and its margin leaves a cell less than a
            // pixel wide or high, and then no field is drawn.
            if (cw == 0 || ch == 0) {
                return;
            }

            for (var row = 0; row < level.RowsCount; row++) {
                for (var col = 0; col < level.ColsCount; col++) {
                    // Empty fields get no drawing and keep the background color; the level indexer
                    // takes the column first, then the row.
                    if (level[col, row] != FieldType.Empty) {
                        var rc = new RectangleF(col * cw + xoffset, row * ch + yoffset, cw, ch);
                        switch (level[col, row]) {
                        case FieldType.Floor: DrawFloor(g, rc); break;
                        case FieldType.Wall: DrawWall(g, rc); break;
                        case FieldType.Target: DrawTarget(g, rc); break;
                        case FieldType.Box: DrawBox(g, rc); break;
                        case FieldType.BoxOnTarget: DrawBoxOnTarget(g, rc); break;
                        case FieldType.Sokoban: DrawSokoban(g, rc); break;
                        case FieldType.SokobanOnTarget: DrawSokobanOnTarget(g, rc); break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rereads every color from the application settings, so values changed there since
        /// creation take effect on the next Paint.
        /// </summary>
        internal void SetColor() {
            _colorBackground = Settings.Default.ColorBackground;

            _colorWall = Settings.Default.ColorWall;
            _colorWallLight = Settings.Default.ColorWallLight;
            _colorWallDark = Settings.Default.ColorWallDark;

            _colorFloor = Settings.Default.ColorFloor;
            _colorFloorLight = Settings.Default.ColorFloorLight;
            _colorFloorDark = Settings.Default.ColorFloorDark;

            _colorTarget = Settings.Default.ColorTarget;
            _colorTargetLight = Settings.Default.ColorTargetLight;
            _colorTargetDark = Settings.Default.ColorTargetDark;

            _colorBox = Settings.Default.ColorBox;
            _colorBoxLight = Settings.Default.ColorBoxLight;
            _colorBoxDark = Settings.Default.ColorBoxDark;

            _colorSokoban = Settings.Default.ColorSokoban;
            _colorSokobanLight = Settings.Default.ColorSokobanLight;

            _colorSokobanTriangle = Settings.Default.ColorSokobanTriangle;
            _colorSokobanTriangleLight = Settings.Default.ColorSokobanTriangleLight;
        }

        /// <summary>
        /// Takes every color from the caller without reading or writing the settings; like the
        /// other overload, it changes only what later Paint calls draw.
        /// </summary>
        internal void SetColor(
                                 Color colorBackground,
                                 Color colorWall, Color colorWallLight, Color colorWallDark,
                                 Color colorFloor, Color colorFloorLight, Color colorFloorDark,
                                 Color colorTarget, Color colorTargetLight, Color colorTargetDark, 
                                 Color colorBox, Color colorBoxLight, Color colorBoxDark,
                                 Color colorSokoban, Color colorSokobanLight, Color colorSokobanTriangle, Color colorSokobanTriangleLight
                              ) {
            _colorBackground = colorBackground;

            _colorWall = colorWall;
            _colorWallLight = colorWallLight;
            _colorWallDark = colorWallDark;

            _colorFloor = colorFloor;
            _colorFloorLight = colorFloorLight;
            _colorFloorDark = colorFloorDark;

            _colorTarget = colorTarget;
            _colorTargetLight = colorTargetLight;
            _colorTargetDark = colorTargetDark;

            _colorBox = colorBox;
            _colorBoxLight = colorBoxLight;
            _colorBoxDark = colorBoxDark;

            _colorSokoban = colorSokoban;
            _colorSokobanLight = colorSokobanLight;

            _colorSokobanTriangle = colorSokobanTriangle;
            _colorSokobanTriangleLight = colorSokobanTriangleLight;
        }
    }
}
