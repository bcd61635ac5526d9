/*
 * Draws a circle-space map onto a caller-supplied System.Drawing Graphics: red squares for
 * circles, a blue midline that splits a square, and island labels in a fixed font. Every method is
 * static and returns true once it has drawn, and the pens, brush, font and offset tables are
 * shared static state. buildOutline_old positions island labels with the padding table and
 * delegates each label to buildShima.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace Reitaisai5Map
{
    /// <summary>
    /// 未使用クラス
    /// </summary>
    [Obsolete]
    class circleSP
    {
        /// <summary>
        /// Side lengths in pixels; the broad value is the side of every square drawn by
        /// buildOutline and buildCircleUnit.
        /// </summary>
        public const int SP_len_narrow_per_circle = 10;
        public const int SP_len_broad_per_circle = 20;
        /// <summary>
        /// １島当たりのスペース数の公称値
        /// </summary>
        private const int SP_space_per_a_shima = 0x7;

        private const int SP_mid_padding = 100;

        /// <summary>
        /// Indexed by (int)direction / 2, so direction values 0 and 1 pick a vertical line from
        /// (10,1) to (10,19) and values 2 and 3 a horizontal line from (1,10) to (19,10), both
        /// inside a 20x20 square.
        /// </summary>
        private static Point[] SP_1circle_line_offset_from = new Point[] { new Point(10, 1), new Point(1, 10) };
        private static Point[] SP_1circle_line_offset_to = new Point[] { new Point(10, 19), new Point(19, 10) };

        /// <summary>
        /// A label is drawn 170 pixels right of and 5 pixels below the island's position.
        /// </summary>
        private static Point SP_shima_str_offset = new Point(170, 5);
        private static float SP_shima_str_font_size = 28.0f;
        private static Font shima_font = new Font("ＭＳ Ｐゴシック", SP_shima_str_font_size);
        private static Brush shima_font_brush = Brushes.Black;
        /// <summary>
        /// 島の間隔
        /// </summary>
        private static int[] SP_shima_padding = new int[]{ 0
                                                        , 23
                                                        , 40
                                                        , 40
                                                        , 24
                                                        , 24
                                                        , 37
                                                        , 24
                                                        , 24
                                                        , 121
                                                        , 24
                                                        , 24
                                                        , 37
                                                        , 24
                                                        , 24
                                                        , 41
                                                        , 39
                                                        , 23
                                                        , 0
                                                        };
        private static string[] shima_list = new string[]{"い", "ろ", "は", "に", "ほ", "へ", "と", "ち", "り", "ぬ", "る", "を", "わ", "か", "よ", "た", "れ", "そ", "つ" };


        /// <summary>
        /// Indexed directly by (int)direction: values 0 and 1 give a 10x20 rectangle, values 2 and
        /// 3 a 20x10 one.
        /// </summary>
        private static Size[] SP_size_direction = new Size[]{ new Size(10,20)
                                                            ,new Size(10,20)
                                                            ,new Size(20,10)
                                                            , new Size(20,10)
                                                            };

        private static Pen Pen_outline = Pens.Red;
        private static Pen Pen_midline = Pens.Blue;

        public static bool buildOutline(Graphics g, circleContainer cc, int max) {
            if (cc == null) {
                throw new ArgumentNullException("cc");
            }

            // Squares are drawn for indices 0 through max, or for all circles if there are fewer;
            // with max = 2, circles 0, 1 and 2 are drawn.
            for (int c = 0; c < cc.Length; c++) {
                Point pos = cc.getCirclePoint(c);

                g.DrawRectangle(Pen_outline, new Rectangle(pos.X, pos.Y, SP_len_broad_per_circle, SP_len_broad_per_circle));
                // The check follows the drawing, so the circle at index max is still drawn before
                // returning.
                if (c >= max)
                    return true;
            }
            return true;
        }

        /// <summary>
        /// サークルスペースのアウトライン構築メソッド
        /// </summary>
        /// <param name="g">Graphics オブジェクト</param>
        /// <returns>処理成否</returns>
        [Obsolete]
        public static bool buildOutline_old(Graphics g)
        {
            Point pos_LeftBottom = new Point(209, 191);
            // Starting at 1 skips the first label, so the first label drawn is the second one, at
            // (209,191).
            for (int c = 1; c < shima_list.Length; c++)
            {
                buildShima(g, pos_LeftBottom, shima_list[c]);
                // Each step moves down by the padding plus 1 plus two square sides; for c = 1 that
                // is 23 + 1 + 40 = 64 pixels.
                pos_LeftBottom.Offset(0, SP_shima_padding[c] + 1 + SP_len_broad_per_circle * 2);
            }
            return true;
        }

        public static bool buildCircleUnit(Graphics g, Point pos, circleDirection direction, string SP_str)
        {
            
            g.DrawRectangle(Pen_outline, new Rectangle(pos.X, pos.Y, SP_len_broad_per_circle, SP_len_broad_per_circle));

            Point lineOffsetFrom = SP_1circle_line_offset_from[(int)direction / 2];
            Point lineOffsetTo = SP_1circle_line_offset_to[(int)direction / 2];

            // Point is a value type, so these shifts change only the local copies and leave the
            // static offset tables as they were.
            lineOffsetFrom.Offset(pos);
            lineOffsetTo.Offset(pos);

            g.DrawLine(Pen_midline, lineOffsetFrom, lineOffsetTo);

            return true;
        }
        public static bool buildShima(Graphics g, Point pos_LeftTop, string Shima_Str)
        {
            var shima_str_pos = pos_LeftTop;    

            PointF Line = new PointF(shima_str_pos.X + SP_shima_str_offset.X, shima_str_pos.Y + SP_shima_str_offset.Y);
            g.DrawString(Shima_Str, shima_font, shima_font_brush, Line);
            return true;
        }
        /// <summary>
        /// サークルペースのスペースを作っていくぅ
        /// </summary>
        /// <param name="g">Graphics オブジェクト</param>
        /// <param name="pos">１SSの左上座標</param>
        [Obsolete]
        public static bool buildCircleSpace(Graphics g, Point pos, circleDirection direction, string SPnumber) {

            // Setting PageUnit changes the caller's Graphics, and the change outlasts this call.
            g.PageUnit = GraphicsUnit.Pixel;

            g.DrawRectangle(Pen_outline, new Rectangle(pos, SP_size_direction[(int)direction]));

            return true;
        }

    }
}
