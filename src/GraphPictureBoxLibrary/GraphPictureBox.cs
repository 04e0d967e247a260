/*
 * Draws the assigned graph into the client area: setting Graph schedules a repaint, and OnPaint
 * calls Draw only when a graph is set. Draw drops null lines and non-finite points, builds
 * round-number ticks for X and Y (the Y range also covers the fixed-Y line), and sizes the plot
 * rectangle from the label, title and legend sizes. It then paints the grid and axis titles, the
 * dashed fixed-Y line, the data lines with optional point marks, the fixed-Y label and the legend,
 * in that order. Line i always gets the same pen from LinePen, both in the plot and in the legend.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GraphPictureBoxLibrary.bean;

namespace GraphPictureBoxLibrary
{
    /// <summary>
    /// GraphBean の内容（目盛付きの軸、線と凡例、Y固定の補助線）を描画するピクチャボックス
    /// </summary>
    public class GraphPictureBox : PictureBox
    {
        /// <summary>
        /// 線の色（線の順に割り当て、一巡したら線種を変えて繰り返す）
        /// </summary>
        private static readonly Color[] LineColors =
        {
            Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.DeepSkyBlue,
            Color.Brown, Color.Magenta, Color.Olive, Color.Teal, Color.Navy, Color.Gray
        };

        /// <summary>
        /// 余白[px]
        /// </summary>
        private const int Pad = 8;

        /// <summary>
        /// 点を印で示す最大の点数
        /// </summary>
        private const int MaxMarkedPoints = 30;

        /// <summary>
        /// Null means only the background is painted.
        /// </summary>
        private GraphBean graph;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GraphPictureBox()
        {
            BackColor = Color.White;
            // ResizeRedraw makes the layout, which depends on the client size, recompute on every
            // resize.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 表示するグラフ（設定すると再描画する。null なら何も描かない）
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GraphBean Graph
        {
            get { return graph; }
            set
            {
                graph = value;
                Invalidate();
            }
        }

        /// <summary>
        /// グラフを描画する
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (graph != null)
            {
                Draw(pe.Graphics, ClientRectangle);
            }
        }

        /// <summary>
        /// 領域 area にグラフを描画する
        /// </summary>
        private void Draw(Graphics g, Rectangle area)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Font font = Font;
            float th = font.GetHeight(g);

            // beans and data keep the same index, so LinePen(i) matches each plotted line to its
            // legend entry.
            List<LineBean> beans = graph.LineBeans.Where(l => l != null).ToList();
            List<List<(double X, double Y)>> data = beans.Select(ValidPoints).ToList();
            SupportLineBean fixedY = graph.AddLine_FixedY;
            // A non-finite fixed value hides the line and keeps it out of the Y range.
            bool showFixedY = fixedY != null && IsFinite(fixedY.Value);

            // The fixed value joins the Y values, so the dashed line always falls inside the tick
            // range.
            List<double> ys = data.SelectMany(l => l).Select(p => p.Y).ToList();
            if (showFixedY)
            {
                ys.Add(fixedY.Value);
            }
            double stepX, stepY;
            // With no points at all, Ticks falls back to 0 to 1, so the axes are still drawn.
            double[] ticksX = Ticks(data.SelectMany(l => l).Select(p => p.X).ToList(), out stepX);
            double[] ticksY = Ticks(ys, out stepY);
            string[] labelsX = ticksX.Select(v => Format(v, stepX)).ToArray();
            string[] labelsY = ticksY.Select(v => Format(v, stepY)).ToArray();
            string titleX = AxisTitle(graph.Title_X, graph.Unit_X);
            string titleY = AxisTitle(graph.Title_Y, graph.Unit_Y);

            float legendW = 0;
            if (beans.Count > 0)
            {
                // Adds 30 px to the widest name for the 20 px line sample and its gap. The result
                // is capped at a third of the area width.
                legendW = Math.Min(beans.Max(l => g.MeasureString(l.PlotName ?? "", font).Width) + 30, area.Width / 3f);
            }
            // Ticks always returns at least two values, so Max and the last-index lookup below
            // have data.
            float labelYW = labelsY.Max(s => g.MeasureString(s, font).Width);
            // X labels are centred on their ticks, so half of the last label sticks out past the
            // plot's right edge.
            float lastXHalf = g.MeasureString(labelsX[labelsX.Length - 1], font).Width / 2;

            // The left edge makes room for the rotated Y title, the Y labels and a 4 px gap. The
            // top keeps half a text height so the top Y label is not clipped. The bottom makes
            // room for the X labels and the X title.
            RectangleF plot = RectangleF.FromLTRB(
                area.Left + Pad + (titleY.Length > 0 ? th + Pad : 0) + labelYW + 4,
                area.Top + Pad + th / 2,
                area.Right - Pad - Math.Max(lastXHalf, legendW > 0 ? legendW + Pad : 0),
                area.Bottom - Pad - (titleX.Length > 0 ? th + 4 : 0) - th - 4);
            // When the area is too small, Draw returns and nothing but the background shows.
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }

            double x0 = ticksX[0], x1 = ticksX[ticksX.Length - 1];
            double y0 = ticksY[0], y1 = ticksY[ticksY.Length - 1];
            // Example: with ticks 0..10, plot.Left 50 and width 200, x = 2.5 maps to 100. mapY is
            // flipped because screen Y grows downward. The ticks always differ, so the divisor is
            // never zero.
            Func<double, float> mapX = x => (float)(plot.Left + (x - x0) / (x1 - x0) * plot.Width);
            Func<double, float> mapY = y => (float)(plot.Bottom - (y - y0) / (y1 - y0) * plot.Height);

            using (var grid = new Pen(Color.Gainsboro))
            using (var center = new StringFormat { Alignment = StringAlignment.Center })
            using (var rightMid = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < ticksX.Length; i++)
                {
                    float x = mapX(ticksX[i]);
                    g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                    g.DrawString(labelsX[i], font, Brushes.Black, x, plot.Bottom + 4, center);
                }
                for (int i = 0; i < ticksY.Length; i++)
                {
                    float y = mapY(ticksY[i]);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    g.DrawString(labelsY[i], font, Brushes.Black, plot.Left - 4, y, rightMid);
                }
                g.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);

                if (titleX.Length > 0)
                {
                    g.DrawString(titleX, font, Brushes.Black, (plot.Left + plot.Right) / 2, plot.Bottom + th + 8, center);
                }
                if (titleY.Length > 0)
                {
                    // Save and Restore keep the -90° rotation from affecting later drawing. The
                    // title reads bottom to top, centred on the plot's vertical middle.
                    GraphicsState state = g.Save();
                    g.TranslateTransform(area.Left + Pad, (plot.Top + plot.Bottom) / 2);
                    g.RotateTransform(-90);
                    g.DrawString(titleY, font, Brushes.Black, 0, 0, center);
                    g.Restore(state);
                }
            }

            float fixedPy = showFixedY ? mapY(fixedY.Value) : 0;
            if (showFixedY)
            {
                using (var pen = new Pen(Color.Red, 1.5f) { DashStyle = DashStyle.Dash })
                {
                    g.DrawLine(pen, plot.Left, fixedPy, plot.Right, fixedPy);
                }
            }
            for (int i = 0; i < data.Count; i++)
            {
                PointF[] pts = data[i].Select(p => new PointF(mapX(p.X), mapY(p.Y))).ToArray();
                using (Pen pen = LinePen(i))
                using (var brush = new SolidBrush(pen.Color))
                {
                    // DrawLines needs at least two points, so a lone point shows only as a mark.
                    if (pts.Length >= 2)
                    {
                        g.DrawLines(pen, pts);
                    }
                    // Lines with more than MaxMarkedPoints points are drawn without circles.
                    if (pts.Length <= MaxMarkedPoints)
                    {
                        foreach (PointF p in pts)
                        {
                            g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                        }
                    }
                }
            }

            if (showFixedY)
            {
                SizeF size = g.MeasureString(fixedY.Name ?? "", font);
                // The label sits just above the line, unless it would cross the plot top; then it
                // goes just below.
                float labelTop = fixedPy - size.Height - 1 < plot.Top ? fixedPy + 2 : fixedPy - size.Height - 1;
                // The white box keeps grid and data lines from showing through the label.
                g.FillRectangle(Brushes.White, plot.Left + 4, labelTop, size.Width, size.Height);
                g.DrawString(fixedY.Name ?? "", font, Brushes.Red, plot.Left + 4, labelTop);
            }

            using (var noWrap = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
            {
                // The legend fills the space reserved at the right. Rows start at plot.Top and are
                // th + 2 apart.
                float lx = area.Right - Pad - legendW;
                for (int i = 0; i < beans.Count; i++)
                {
                    float ly = plot.Top + i * (th + 2) + th / 2;
                    using (Pen pen = LinePen(i))
                    {
                        g.DrawLine(pen, lx, ly, lx + 20, ly);
                    }
                    // The 26 px offset clears the line sample. Names too long for the rectangle
                    // are cut with an ellipsis.
                    g.DrawString(beans[i].PlotName ?? "", font, Brushes.Black, new RectangleF(lx + 26, ly - th / 2 - 1, legendW - 26, th + 2), noWrap);
                }
            }
        }

        /// <summary>
        /// i 番目の線のペン
        /// </summary>
        private static Pen LinePen(int i)
        {
            // Example: i = 13 gives Red (13 % 12 = 1) dash-dot (13 / 12 = 1, odd), and i = 25
            // gives Red solid again. The caller disposes the pen.
            return new Pen(LineColors[i % LineColors.Length], 1.5f)
            {
                DashStyle = (i / LineColors.Length) % 2 == 0 ? DashStyle.Solid : DashStyle.DashDot
            };
        }

        /// <summary>
        /// 線の点のうち X・Y とも有限なものを X の昇順で返す（X と Y の個数が違えば少ない方まで）
        /// </summary>
        private static List<(double X, double Y)> ValidPoints(LineBean line)
        {
            // Extra values in the longer of Data_X and Data_Y are ignored.
            int n = Math.Min(line.Data_X.Count, line.Data_Y.Count);
            return Enumerable.Range(0, n)
                .Where(i => IsFinite(line.Data_X[i]) && IsFinite(line.Data_Y[i]))
                .Select(i => (X: line.Data_X[i], Y: line.Data_Y[i]))
                .OrderBy(p => p.X)
                .ToList();
        }

        private static bool IsFinite(double v)
        {
            return !double.IsNaN(v) && !double.IsInfinity(v);
        }

        /// <summary>
        /// 値の範囲を含むきりの良い目盛（間隔 1,2,5×10^n、5 区間前後）を返す。
        /// 値が無ければ 0～1、全て同じ値ならその前後に幅を取る
        /// </summary>
        private static double[] Ticks(List<double> values, out double step)
        {
            double min = values.Count > 0 ? values.Min() : 0;
            double max = values.Count > 0 ? values.Max() : 1;
            // The test scales with the values. When they are all about equal, for example all 20,
            // the range becomes 18 to 22. All zero becomes 0 to 1.
            if (max - min <= Math.Max(Math.Abs(min), Math.Abs(max)) * 1e-9)
            {
                double mid = (min + max) / 2;
                double d = mid == 0 ? 0.5 : Math.Abs(mid) * 0.1;
                min = mid == 0 ? 0 : mid - d;
                max = mid == 0 ? 1 : mid + d;
            }
            // Aims at about five intervals. Example: a range of 0 to 37 gives raw 7.4, mag 1 and r
            // 7.4, so step 10. Then lo is 0 and count is ceil(3.7) = 4, giving ticks 0, 10, 20,
            // 30, 40.
            double raw = (max - min) / 5;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double r = raw / mag;
            step = (r <= 1 ? 1 : r <= 2 ? 2 : r <= 5 ? 5 : 10) * mag;
            double lo = Math.Floor(min / step) * step;
            // The 1e-9 stops rounding error from adding an extra tick when max falls exactly on a
            // step.
            int count = (int)Math.Ceiling((max - lo) / step - 1e-9);
            double s = step;
            // Snaps ticks that are near zero from rounding error to exactly 0.
            return Enumerable.Range(0, count + 1)
                .Select(i => Math.Abs(lo + i * s) < s * 1e-6 ? 0 : lo + i * s)
                .ToArray();
        }

        /// <summary>
        /// 目盛の値を間隔に見合う小数桁で文字列にする
        /// </summary>
        private static string Format(double value, double step)
        {
            // Example: step 0.2 gives floor(-0.699) = -1, so "F1". Step 10 gives floor(1) = 1,
            // clamped to "F0". The 1e-9 keeps a step of 0.1 at one decimal. Digits are capped at
            // 12.
            int digits = Math.Min(12, Math.Max(0, -(int)Math.Floor(Math.Log10(step) + 1e-9)));
            return value.ToString("F" + digits);
        }

        /// <summary>
        /// 軸のタイトル（単位がタイトルに "[単位]" として無ければ付ける）
        /// </summary>
        private static string AxisTitle(string title, string unit)
        {
            title = title ?? "";
            if (string.IsNullOrEmpty(unit) || title.Contains("[" + unit + "]"))
            {
                return title;
            }
            // Example: title "Tj" with unit "℃" gives "Tj [℃]". An empty title gives "[℃]" once
            // Trim removes the leading space.
            return (title + " [" + unit + "]").Trim();
        }
    }
}
