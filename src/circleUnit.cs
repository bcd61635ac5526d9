using System;
using System.Drawing;

namespace Reitaisai5Map
{
    /// <summary>
    /// One booth unit, one line of the circle info file: halves a and b side by side on an island,
    /// stacked on the wall.
    /// </summary>
    public class circleUnit
    {
        private const int LEN_NARROW = 10;
        private const int LEN_BROAD = 20;
        protected circle _a = null;
        protected circle _b = null;

        public circle this[bool isA]
        {
            get { return this.getInfo(isA); }
        }

        /// <summary>
        /// ユニットの左上の座標 (a と b を囲む矩形の左上) です。
        /// </summary>
        public Point Pos
        {
            get { return Rectangle.Union(_a.Rect, _b.Rect).Location; }
        }

        /// <param name="fields">circleContainer のコンストラクタにあるフォーマットの 11 項目</param>
        public circleUnit(int index, string space, string[] fields, bool isWall)
        {
            Color color = Color.FromArgb(int.Parse(fields[4]), int.Parse(fields[5]), int.Parse(fields[6]));
            int colornum = int.Parse(fields[7]);
            Point pos_a = new Point(int.Parse(fields[8]), int.Parse(fields[9]));
            // odd(A) "0" is Up: b lies right of a (island) or below it (wall); "1" is Down: left
            // of a or above it.
            circleDirection direction = (circleDirection)int.Parse(fields[10]);
            int sign = (direction == circleDirection.Up) ? 1 : -1;
            Size size;
            Point pos_b = pos_a;
            if (isWall)
            {
                size = new Size(LEN_BROAD, LEN_NARROW);
                pos_b.Offset(0, sign * size.Height);
            }
            else
            {
                size = new Size(LEN_NARROW, LEN_BROAD);
                pos_b.Offset(sign * size.Width, 0);
            }
            _a = new circle(space + "a", fields[1], fields[2], fields[3], new Rectangle(pos_a, size), direction, color, colornum);
            _b = new circle(space + "b", fields[1], fields[2], fields[3], new Rectangle(pos_b, size), direction, color, colornum);
        }

        /// <summary>
        /// true なら a を、false なら b を返します。
        /// </summary>
        public circle getInfo(bool isA)
        {
            return isA ? _a : _b;
        }

        /// <summary>
        /// "a" なら a を、それ以外なら b を返します。
        /// </summary>
        public circle getInfo(string a_b)
        {
            return this.getInfo(a_b == "a");
        }

        public void DrawOutline(Graphics g, Pen pen)
        {
            _a.DrawOutline(g, pen);
            _b.DrawOutline(g, pen);
        }

        public void FillCircle(Graphics g)
        {
            _a.FillRegion(g);
            _b.FillRegion(g);
        }
    }
}
