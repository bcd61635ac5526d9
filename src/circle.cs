/*
 * Holds one circle's space, name, pen name, URI, map rectangle and fill color, and draws its
 * rectangle on a Graphics. The constructor calls setColor, and setColor can be called again later
 * to swap in a new brush and color number. NullCircle is a shared empty instance that lookups can
 * return in place of null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Reitaisai5Map
{
    public class circle
    {
        protected string _space = null;
        protected string _name = null;
        protected string _penname = null;
        protected string _uri = null;
        protected Rectangle _rect;
        protected circleDirection _direction;
        protected SolidBrush _brush = null;
        protected int color_num;

        /// <summary>
        /// Single shared placeholder with empty strings and a zero rectangle; callers compare
        /// against it rather than against null.
        /// </summary>
        public static NullCircle NULLCircle = new NullCircle();

        public string Space
        {
            get { return _space; }
        }

        public string Name
        {
            get { return _name; }
        }

        public string PenName
        {
            get { return _penname; }
        }

        public string URI
        {
            get { return _uri; }
        }

        public Rectangle Rect
        {
            get { return _rect; }
        }

        public int ColorNum
        {
            get { return color_num; }
        }

        public circle(string space, string name, string penname, string uri, Rectangle rect, circleDirection direction, Color color, int colornum)
        {
            _space = space;
            _name = name;
            _penname = penname;
            _uri = uri;
            _rect = rect;
            _direction = direction;
            this.setColor(color, colornum);
        }

        /// <summary>
        /// Each call makes a new SolidBrush, which FillRegion then uses.
        /// </summary>
        public void setColor(Color color, int colornum)
        {
            color_num = colornum;
            _brush = new SolidBrush(color);
        }

        public override string ToString()
        {
            return string.Format("{0}: \"{1}\"", _space, _name);
        }

        public string[] getInfos()
        {
            // Row order is color number, space, name, pen name, URI, ready to become a
            // ListViewItem.
            string[] infos = new string[5];
            infos[0] = color_num.ToString();
            infos[1] = _space;
            infos[2] = _name;
            infos[3] = _penname;
            infos[4] = _uri;
            return infos;
        }

        public void FillRegion(Graphics g)
        {
            g.FillRectangle(_brush, _rect);
        }

        public void DrawOutline(Graphics g, Pen pen)
        {
            g.DrawRectangle(pen, _rect);
        }

        /// <summary>
        /// サークル領域の中心の座標を返します。
        /// </summary>
        public Point CenterPos
        {
            get
            {
                Point p = _rect.Location;
                // Integer halving: a rectangle at (10, 20) sized 31 × 15 gives (25, 27).
                p.Offset(_rect.Width / 2, _rect.Height / 2);
                return p;
            }
        }

        public circle searchStr(string str)
        {
            // Case-sensitive substring match on either name. It returns this on a hit and null
            // otherwise, so callers can collect hits directly.
            if (this.Name.Contains(str) || this.PenName.Contains(str)) return this;
            else return null;
        }
    }

    public enum circleDirection
    {
        Up, Down
    }

    public class NullCircle : circle
    {
        public NullCircle()
            : base("", "", "", "", new Rectangle(0, 0, 0, 0), circleDirection.Up, Color.Transparent, 0)
        {
        }
        /// <summary>
        /// Empty text, so the placeholder shows nothing where a circle name would appear.
        /// </summary>
        public override string ToString()
        {
            return "";
        }
    }
}
