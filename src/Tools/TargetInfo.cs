/*
 * Holds radar targets as plot data: five fixed 999-slot arrays, plus two history lists. Current X,
 * Y and the label are indexed by the target's Num, and the history arrays are filled from the
 * lists. Set writes a target's position and builds its label from the UserInfo switches. It then
 * appends the point to history, and once history passes the configured ClearPoint count it drops
 * that many of the oldest points, wipes every array and copies the rest back. SetNull blanks one
 * slot and Clear resets everything.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NanoradarLib;

namespace HeightFlightControl.Tools
{
    /// <summary>
    /// 雷达数据接收事件
    /// </summary>
    /// <param name="e"></param>
    public delegate void DataReceivedEventHandler(Serial_DataProces e);

    /// <summary>
    /// 实时点信息
    /// </summary>
    public class TargetInfo
    {
        #region 结构体
        /// <summary>
        /// 雷达数据帧
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RadarPktValid_T
        {
            /// <summary>
            /// With Pack = 1 the marshalled frame has no padding: a 2-byte ID followed directly by
            /// exactly 64 parameter bytes, 66 bytes in all.
            /// </summary>
            public UInt16 ID;//帧ID 2byte
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] Param;
        }
        /// <summary>
        /// 雷达一个ID点信息结构体
        /// </summary>
        public struct RadarTargetInfoStruct
        {
            /// <summary>
            /// 目标ID
            /// </summary>
            public int ID;
            /// <summary>
            /// 目标序号
            /// </summary>
            public int Num;
            /// <summary>
            /// 目标种类
            /// </summary>
            public int Type;
            /// <summary>
            /// 距离
            /// </summary>
            public double Range;
            /// <summary>
            /// 方位角
            /// </summary>
            public double Angle;
            /// <summary>
            /// 速度
            /// </summary>
            public double Velocity;
            /// <summary>
            /// X轴
            /// </summary>
            public double XAxis;
            /// <summary>
            /// Y轴
            /// </summary>
            public double YAxis;

            /// <summary>
            /// RCS大小
            /// </summary>
            public double RCS;

            /// <summary>
            /// 保存时间
            /// </summary>
            public string SaveTime;

            /// <summary>
            /// 雷达地址
            /// </summary>
            public string RadarAdd;

            /// <summary>
            /// 雷达型号
            /// </summary>
            public string RadarType;
        }
        #endregion 结构体

        /// <summary>
        /// X轴坐标
        /// </summary>
        public double[] _X;
        /// <summary>
        /// Y轴坐标
        /// </summary>
        public double[] _Y;
        /// <summary>
        /// 绘制字符串
        /// </summary>
        public string[] _PlotText;
        /// <summary>
        /// 历史X
        /// </summary>
        public double[] _HX;
        /// <summary>
        /// 历史Y
        /// </summary>
        public double[] _HY;

        /// <summary>
        /// 历史X点
        /// </summary>
        private List<double> str_XHlist = new List<double>();
        /// <summary>
        /// 历史Y点
        /// </summary>
        private List<double> str_YHlist = new List<double>();

        /// <summary>
        /// 数据最大值
        /// </summary>
        public int _numMax;

        /// <summary>
        /// 构造
        /// </summary>
        public TargetInfo()
        {
            // Set and SetNull use tar.Num directly as an array index, so Num must lie in 0..998;
            // Set's catch absorbs an out-of-range index, SetNull lets it throw.
            _numMax = 999;
            _X = new double[_numMax];
            _Y = new double[_numMax];
            _HX = new double[_numMax];
            _HY = new double[_numMax];
            _PlotText = new string[_numMax];


        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="tar"></param>
        public void SetNull(ref RadarTargetInfoStruct tar)
        {
            // SetNull marks an empty slot with -1 coordinates, whereas Clear and the history reset
            // in Set leave zeros.
            _X[tar.Num] = -1;
            _Y[tar.Num] = -1;

            _PlotText[tar.Num] = string.Empty;

        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="tar"></param>
        public void Set(ref RadarTargetInfoStruct tar)
        {
            // The catch swallows every exception, so a bad Num, a missing UserInfo value or a
            // non-numeric ClearPoint leaves the call partly done, with earlier writes kept.
            try
            {
                _X[tar.Num] = tar.XAxis;
                _Y[tar.Num] = tar.YAxis;
                // Example: ID 3, Angle 12.345, Range 5, only the Angle and Rang switches "Checked"
                // gives "ID=3 A=12.35° R= 5.00m ". The Rcs switch appends Type, not RCS.
                string str = "ID=" + tar.ID.ToString() + " ";//绘制字符串
                string A = "A=" + tar.Angle.ToString("f2") + "° ";
                string R = "R= " + tar.Range.ToString("f2") + "m ";
                string V = "V= " + tar.Velocity.ToString("f2") + "m/s ";
                string T = "Type= " + tar.Type.ToString() + " ";
                if (UserInfo.GetInstance().Angle.Equals("Checked"))
                {
                    str += A;
                }
                if (UserInfo.GetInstance().Rang.Equals("Checked"))
                {
                    str += R;
                }
                if (UserInfo.GetInstance().Ver.Equals("Checked"))
                {
                    str += V;
                }
                if (UserInfo.GetInstance().Rcs.Equals("Checked"))
                {
                    str += T;
                }
                _PlotText[tar.Num] = str;

                str_XHlist.Add(tar.XAxis);
                str_YHlist.Add(tar.YAxis);
                // ClearPoint is read from the configuration on every call, defaulting to 50. With
                // 50, the 51st point makes Count 51 > 50, so the 50 oldest are removed, leaving 1.
                // All arrays are zeroed, including the slot just written above, and that one point
                // is copied to index 0.
                int ClearNum = int.Parse(ConfigXML.GetKeyString("ClearPoint", "50"));//点数达到多少条历史清空一次
                if (str_XHlist.Count > ClearNum)
                {
                    str_XHlist.RemoveRange(0, ClearNum);
                    str_YHlist.RemoveRange(0, ClearNum);

                    Array.Clear(_X, 0, _X.Length);
                    Array.Clear(_Y, 0, _Y.Length);
                    Array.Clear(_PlotText, 0, _PlotText.Length);
                    Array.Clear(_HX, 0, _HX.Length);
                    Array.Clear(_HY, 0, _HY.Length);
                }

                // History fills _HX and _HY from index 0 to Count-1; CopyTo throws if Count
                // exceeds the 999-slot arrays.
                str_XHlist.CopyTo(_HX);
                str_YHlist.CopyTo(_HY);
            }
            catch (Exception)
            {
              
            }
                }

        /// <summary>
        /// Unlike the trim in Set, Clear keeps no history points and zeros all five arrays, so
        /// every slot reads 0 rather than SetNull's -1.
        /// </summary>
        public void Clear()
        {
            if (str_XHlist.Count > 0 && str_XHlist != null)
            {
                str_XHlist.Clear();
            }
            if (str_YHlist.Count > 0 && str_YHlist != null)
            {
                str_YHlist.Clear();
            }

            Array.Clear(_X, 0, _X.Length);
            Array.Clear(_Y, 0, _Y.Length);
            Array.Clear(_PlotText, 0, _PlotText.Length);
            Array.Clear(_HX, 0, _HX.Length);
            Array.Clear(_HY, 0, _HY.Length);

        }



    }
}
