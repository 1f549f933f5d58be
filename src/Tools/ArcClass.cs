using System;
using System.Drawing;
using NPlot;

namespace HeightFlightControl.Tools
{
    /// <summary>
    /// 扇区圆弧：圆心为 (angle_X[2], angle_Y[2])，从 (angle_X[0], angle_Y[0]) 的方向画到
    /// (angle_X[3], angle_Y[3]) 的方向；半径 r 取自数据点 (-r, r), (r, r), (r, 0)，全为0时不画
    /// </summary>
    public class ArcClass : LinePlot
    {
        /// <summary>
        /// 扇区角点X
        /// </summary>
        public double[] angle_X;
        /// <summary>
        /// 扇区角点Y
        /// </summary>
        public double[] angle_Y;

        /// <summary>
        /// 圆弧分段数
        /// </summary>
        private const int str_Segments = 32;

        /// <summary>
        /// 绘制圆弧（逐点换算，X、Y轴比例不同）
        /// </summary>
        public override void Draw(Graphics g, PhysicalAxis xAxis, PhysicalAxis yAxis)
        {
            double r = ((double[])OrdinateData)[0];
            if (r == 0) return;
            double cx = angle_X[2];
            double cy = angle_Y[2];
            double start = Math.Atan2(angle_Y[0] - cy, angle_X[0] - cx);
            double end = Math.Atan2(angle_Y[3] - cy, angle_X[3] - cx);
            PointF[] pts = new PointF[str_Segments + 1];
            for (int i = 0; i <= str_Segments; i++)
            {
                double a = start + (end - start) * i / str_Segments;
                pts[i] = new PointF(xAxis.WorldToPhysical(cx + r * Math.Cos(a), false).X,
                                    yAxis.WorldToPhysical(cy + r * Math.Sin(a), false).Y);
            }
            g.DrawLines(Pen, pts);
        }
    }
}
