/*
 * Loads the circle layout from a Shift-JIS, tab-separated file into a fixed array of circleUnit
 * slots. It also builds a pixel lookup table so that map coordinates resolve to circles. Space
 * strings such as "ろ01" and linear array indices convert both ways through LinearIdxToString and
 * StringToLinearIdx: the first 49 slots are the wall row "い", and each further island holds 28.
 * The constructor fills circle_list, ht_str2idx and pos2index, which the lookups read. Drawing,
 * list filling and text search walk circle_list in index order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Reitaisai5Map
{
    public class circleContainer
    {
        /// <summary>
        /// Maps each island character to its position in shima_list, for example "ろ" to 2.
        /// StringToLinearIdx uses it for every island except the wall row.
        /// </summary>
        private Hashtable ht_str2idx = new Hashtable(shima_list.Length);
        private const int NUM_CIRCLE_AT_WALL = 49;
        private const int NUM_CIRCLE_AT_SHIMA = 28;
        private const int NUM_SHIMA = 18;
        /// <summary>
        /// 553 slots in all: 49 wall spaces plus 18 islands of 28.
        /// </summary>
        private const int CIRCLE_MAX = NUM_CIRCLE_AT_WALL + NUM_CIRCLE_AT_SHIMA * NUM_SHIMA;
        /// <summary>
        /// Size of the lookup grid in map pixels. Every circle rectangle has to fit inside it,
        /// because the constructor indexes pos2index directly.
        /// </summary>
        public const int MAP_WIDTH = 1240;
        public const int MAP_HEIGHT = 1754;
        private static Pen pen_outline_circleunit = Pens.Gray;


        public circleUnit this[string space]
        {
            get { return this.getInfo(space); }
        }

        /// <summary>
        /// Takes a three-character space plus the side, such as this["ろ01", "a"], and passes the
        /// side on to the unit's getInfo.
        /// </summary>
        public circle this[string space, string a_b]
        {
            get { return this.getInfo(space).getInfo(a_b); }
        }

        /// <summary>
        /// 配列として circle にアクセスします。react...のために。
        /// 配列かどうかは、左上から始まるが... メソッドによってはばらばら
        /// </summary>
        /// <param name="i">circle配列の線形(0オリジン)アドレス。サークル配置番号ではない。</param>
        /// <returns>対応する circleUnit</returns>
        public circleUnit this[int i]
        {
            get { return circle_list[i]; }
        }

        public int Length
        {
            // Counts array slots, so it stays 553 even when the file has fewer lines.
            get { if (circle_list == null) return -1; else return circle_list.Length; }
        }

        private circleUnit[] circle_list = new circleUnit[CIRCLE_MAX];
        private Color[] circle_colors = null;

        /// <summary>
        /// Per-pixel lookup: -1 where no circle lies, i inside unit i's "a" rectangle, and i + 0.5
        /// inside its "b" rectangle. One double therefore carries both the index and the side.
        /// </summary>
        private double[,] pos2index = null;
        static string[] shima_list = { "", "い", "ろ", "は", "に", "ほ", "へ", "と", "ち", "り", "ぬ", "る", "を", "わ", "か", "よ", "た", "れ", "そ", "つ" };

        public circleContainer(string path_circleinfo, Color[] color)
        {
            if (!File.Exists(path_circleinfo)) throw new FileNotFoundException("サークル情報ファイルにアクセスできません");
            circle_colors = color;
            for (int i = 0; i < shima_list.Length; i++)
            {
                ht_str2idx[shima_list[i]] = i;
            }
            pos2index = new double[MAP_WIDTH, MAP_HEIGHT];
            for (int x = 0; x < MAP_WIDTH; x++)
                for (int y = 0; y < MAP_HEIGHT; y++) pos2index[x, y] = -1;
            using (StreamReader sr = new StreamReader(path_circleinfo, Encoding.GetEncoding("Shift-JIS")))
            {
                string str;
                string[] fields = null;
                char[] splitchar = { '\t' };
                string idxstr;
                Rectangle rect;
                Rectangle rectb;
                // Line i (0-based) becomes slot i, so the file order must follow the layout order
                // of LinearIdxToString.
                for (int i = 0; (str = sr.ReadLine()) != null; i++)
                {
                    // フォーマット
                    // 0        1    2      3       4   5   6   7    8  9  10
                    //"spaceID\tname\tpname\turi\tR\tG\tB\tColorID\tx_A\ty_A\todd(A)"
                    fields = str.Split(splitchar);
                    // A line without exactly 11 fields stops loading. The message gives the
                    // 1-based line number and the raw text.
                    if (fields.Length != 11)
                        throw new InvalidOperationException
                            ("サークル情報ファイルの書式が不正です(" + (i + 1).ToString() + "行目):\r\n" + str);

                    idxstr = this.LinearIdxToString(i);
                    // The last argument is true only for the first 49 lines, the wall row.
                    circle_list[i] = new circleUnit(i, idxstr, fields, (i < NUM_CIRCLE_AT_WALL));
                    rect = circle_list[i].getInfo("a").Rect;
                    // Stamps the "a" rectangle with the whole index. Where rectangles of different
                    // lines overlap, a later stamp overwrites an earlier one.
                    for (int y = rect.Top; y < rect.Bottom; y++)
                        for (int x = rect.Left; x < rect.Right; x++)
                            pos2index[x, y] = i;
                    // The "b" rectangle is stamped after "a", so on any pixel they share the half
                    // index wins.
                    rectb = circle_list[i].getInfo("b").Rect;
                    for (int y = rectb.Top; y < rectb.Bottom; y++)
                        for (int x = rectb.Left; x < rectb.Right; x++)
                            pos2index[x, y] = i + 0.5;

                }
            }
        }

        /// <summary>
        /// サークルの左上座標群から、枠線を引きます
        /// </summary>
        public void DrawOutline(Graphics g)
        {
            foreach (circleUnit unit in circle_list)
            {
                unit.DrawOutline(g, pen_outline_circleunit);
            }
        }

        public void FillCircle(Graphics g)
        {
            foreach (circleUnit unit in circle_list)
            {
                unit.FillCircle(g);
            }
        }

        /// <summary>
        /// 配列の線形アドレスから、配置番号を文字列で返します。
        /// √ reactでやってた処理をパク(r
        /// ちなみに「左、左の次、左の次の次、...」の次は1つ下にいくのではなくて、右が始まります
        /// ( ↓↓↓↓  ↑↑↑↑ の順）
        /// </summary>
        /// <param name="idx">0オリジン</param>
        public string LinearIdxToString(int idx)
        {
            if (idx < 0) throw new ArgumentOutOfRangeException("idx", "サークルのインデックスが不正です:" + idx);
            // Wall row: idx 0 gives "い01" and idx 48 gives "い49", zero-padded to two digits.
            if (idx < NUM_CIRCLE_AT_WALL)
            {
                string shima = shima_list[1];
                string no = (idx + 1).ToString();
                if (idx + 1 < 10) no = "0" + no;
                return shima + no;
            }
            else
            {
                idx -= NUM_CIRCLE_AT_WALL;
                // Islands start at shima_list[2]. For example, idx 49 becomes 0, island 2, "ろ01";
                // idx 81 becomes 32, island 3, number 5, "は05".
                int num_shima = idx / NUM_CIRCLE_AT_SHIMA + 2;
                string shima = shima_list[num_shima];
                string no = ((idx % NUM_CIRCLE_AT_SHIMA) + 1).ToString();
                if (no.Length == 1) no = "0" + no;
                return shima + no;
            }

        }

        /// <summary>
        /// 配置番号から配列の線形アドレスを返します。
        /// </summary>
        /// <returns>0オリジン</returns>
        public int StringToLinearIdx(string str)
        {
            string shimaname; // str[0]
            int shimano;
            // Expects one island character followed by exactly two digits, as in "ろ01".
            shimaname = str.Substring(0, 1);
            shimano = Convert.ToInt32(str.Substring(1, 2)); // str[1] str[2]
            if (shimaname == shima_list[1])
            {
                // "い" >> 1~49
                return shimano - 1;
            }
            else
            {
                // "い以外" >> 49~
                int numberofshima = (int)ht_str2idx[shimaname];
                // Inverse of LinearIdxToString: "は05" gives 49 + (3 - 2) × 28 + 5 - 1 = 81.
                int num = NUM_CIRCLE_AT_WALL + (numberofshima - 2) * NUM_CIRCLE_AT_SHIMA + shimano - 1; // 0 origin
                return num;
            }
        }

        /// <summary>
        /// サークルのスペースから circleUnit を返します
        /// </summary>
        public circleUnit getInfo(string space)
        {
            if (space == null) throw new ArgumentNullException("space", "配置番号がNULL参照です");
            return circle_list[this.StringToLinearIdx(space)];
        }

        /// <summary>
        /// サークルのスペースから circle を返します
        /// </summary>
        public circle getCircle(string space)
        {
            if (space == null) throw new ArgumentNullException("space", "配置番号がNULL参照です");
            // Splits a four-character space such as "ろ01a" into the unit part "ろ01" and the side
            // "a"; shorter strings throw.
            string unit_space = space.Substring(0, 3);
            string a_or_b = space.Substring(3, 1);
            return this.getInfo(unit_space).getInfo(a_or_b);
        }

        /// <summary>
        /// サークルインデックス(0オリジン)から、左上の座標を返します
        /// </summary>
        public Point getCirclePoint(int index)
        {
            return circle_list[index].Pos;
        }

        /// <summary>
        /// 下位図上の座標から、サークルのインデックスを返します。
        /// 該当サークルがない、もしくは指定されている座標のサークルが領域を持たない場合、-1を返します。
        /// </summary>
        public double getCircleIndexFromPos(int x, int y)
        {
            return pos2index[x, y];
        }

        /// <summary>
        /// 下位図上の座標から、該当サークルを返します。
        /// 該当サークルがない、もしくは指定されている座標のサークルが領域を持たない場合、NULLCircle を返します。
        /// </summary>
        public circle getCircleFromPos(int x, int y)
        {
            int boundx = pos2index.GetUpperBound(0);
            int boundy = pos2index.GetUpperBound(1);
            // Coordinates outside the grid, such as a point past the map edge, give NULLCircle
            // instead of throwing.
            if (x < 0 || y < 0 || x > boundx || y > boundy) return circle.NULLCircle;
            double index = pos2index[x, y];
            if (index == -1) return circle.NULLCircle;
            // A value of 12.5 floors to 12 with a fraction of 0.5, so unit 12 is asked with false.
            // A whole 12 passes true, matching the "a" stamp.
            int integerIndex = (int)Math.Floor(index);
            return circle_list[integerIndex].getInfo(index - integerIndex == 0);
        }

        /// <summary>
        /// 場所の色を返します。0を指定した場合は Color.Transparent が、
        /// 1以上を指定した場合、-1した値に相当するシマのカラーを返します。
        /// </summary>
        public Color getColor(int i)
        {
            // getColor(3) returns circle_colors[2], because 0 is reserved for transparent.
            if (i == 0) return Color.Transparent;
            else return circle_colors[i - 1];
        }

        public AutoCompleteStringCollection StoreAllCircles(ref ListView lsv)
        {
            AutoCompleteStringCollection list = new AutoCompleteStringCollection();
            foreach (circleUnit unit in circle_list)
            {
                // a circle
                circle c = unit[true];
                // Each unit adds two rows, the true side first, using the column order of
                // circle.getInfos.
                ListViewItem item = new ListViewItem(c.getInfos());
                // Lets each subitem keep its own colors and font instead of taking the item's
                // style.
                item.UseItemStyleForSubItems = false; // ★ おまじないです
                lsv.Items.Add(item);
                // サジェスト用の入力補完
                list.Add(c.Name);
                list.Add(c.PenName);

                // b circle
                c = unit[false];
                item = new ListViewItem(c.getInfos());
                item.UseItemStyleForSubItems = false;
                lsv.Items.Add(item);

                list.Add(c.Name);
                list.Add(c.PenName);
            }
            return list;
        }

        public circle[] searchCircle(string query)
        {
            List<circle> results = new List<circle>();
            circle c = null;
            foreach (var unit in circle_list)
            {
                // Results list each unit's true side before its false side, in slot order. An
                // empty query matches every circle, since Contains with an empty string is true.
                c = unit[true].searchStr(query);
                if (c != null) results.Add(c);
                c = unit[false].searchStr(query);
                if (c != null) results.Add(c);
            }
            return results.ToArray();
        }
    }
}
