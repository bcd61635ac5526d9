/*
 * Shows the booth map. On load it reads circle info from the working folder into a container,
 * draws the map into one bitmap in a scrollable picture box, and fills the list and the search
 * box's suggestions. Searching replaces the rows with matches. Selecting rows redraws the map with
 * those booths framed in red and scrolls to the first. The context menu sets a colour number on
 * the selected rows and their booths. Each row's second column holds the space string used to look
 * its circle up again, so every row must keep it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Reitaisai5Map
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// チェック色です。色番号 1～7 が順に対応し、0 は色なしです。
        /// </summary>
        private static Color[] check_colors = { Color.Red, Color.Orange, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta };
        private static Pen pen_selected = Pens.Red;
        private circleContainer cc = null;
        /// <summary>
        /// The bitmap is redrawn in place and the picture box shows this same object, so a redraw
        /// only needs invalidation.
        /// </summary>
        private Bitmap map = new Bitmap(circleContainer.MAP_WIDTH, circleContainer.MAP_HEIGHT);

        public Form1()
        {
            InitializeComponent();
            // The bound is inclusive, giving item 0 for no colour plus one item per colour, so an
            // item's index equals its colour number; Tag carries that number to
            // colorMenuItem_Click.
            for (int n = 0; n <= check_colors.Length; n++)
            {
                ToolStripItem item = contextMenuStrip1.Items.Add(n.ToString(), null, this.colorMenuItem_Click);
                item.Tag = n;
                item.BackColor = (n == 0) ? SystemColors.Control : check_colors[n - 1];
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // サークル情報ファイルは作業フォルダから読みます
                cc = new circleContainer("circleinfo.txt", check_colors);
            }
            catch (Exception ex)
            {
                // Returning after Close keeps the rest of the load from running while cc is still
                // null.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            this.drawMap();
            pictureBox1.Image = map;
            // The container fills the list, and the names it returns become the suggestions; the
            // loop then paints each colour cell from the number in the row's first column.
            textBox1.AutoCompleteCustomSource = cc.StoreAllCircles(ref listView1);
            foreach (ListViewItem item in listView1.Items)
            {
                this.setColorCell(item, int.Parse(item.Text));
            }
        }

        /// <summary>
        /// 地図を描き直します。選択中のサークルは赤枠で囲みます。
        /// </summary>
        private void drawMap()
        {
            using (Graphics g = Graphics.FromImage(map))
            {
                g.Clear(Color.White);
                cc.FillCircle(g);
                cc.DrawOutline(g);
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    cc.getCircle(item.SubItems[1].Text).DrawOutline(g, pen_selected);
                }
            }
            pictureBox1.Invalidate();
        }

        private void setColorCell(ListViewItem item, int colornum)
        {
            item.SubItems[0].Text = colornum.ToString();
            item.SubItems[0].BackColor = cc.getColor(colornum);
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            toolStripStatusLabel1.Text = cc.getCircleFromPos(e.X, e.Y).ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            circle[] results = cc.searchCircle(textBox1.Text);
            listView1.BeginUpdate();
            listView1.Items.Clear();
            foreach (circle c in results)
            {
                // StoreAllCircles と同じ作り方の行
                ListViewItem item = new ListViewItem(c.getInfos());
                // Without this, the row style would hide the colour cell's own back colour.
                item.UseItemStyleForSubItems = false;
                this.setColorCell(item, c.ColorNum);
                listView1.Items.Add(item);
            }
            listView1.EndUpdate();
            toolStripStatusLabel1.Text = results.Length.ToString() + " 件";
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The redraw comes before the empty check, so red frames also go away when the
            // selection is cleared.
            this.drawMap();
            if (listView1.SelectedItems.Count == 0) return;
            // 最初に選択したサークルが panel1 の中央に来るようにスクロールします
            Point center = cc.getCircle(listView1.SelectedItems[0].SubItems[1].Text).CenterPos;
            // This turns the booth centre into a top-left scroll corner: centre (215, 290) with a
            // 560 x 620 client area gives (-65, -20).
            center.Offset(-panel1.ClientSize.Width / 2, -panel1.ClientSize.Height / 2);
            panel1.AutoScrollPosition = center;
        }

        private void colorMenuItem_Click(object sender, EventArgs e)
        {
            int n = (int)((ToolStripItem)sender).Tag;
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                // The booth's colour and the row's cell change together; the map is redrawn once,
                // after the loop.
                cc.getCircle(item.SubItems[1].Text).setColor(cc.getColor(n), n);
                this.setColorCell(item, n);
            }
            this.drawMap();
        }
    }
}
