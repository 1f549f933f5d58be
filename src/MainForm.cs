/*
 * Connects to a radar over a serial port, draws the distances it reports on an NPlot surface,
 * shows how many frames arrive per second, and writes buffered readings to text files. On load the
 * form fills the combo boxes, applies saved settings from ConfigXML, lists the radar models and
 * draws the chart; the connect button then opens a Serial_PortUtil, picks a protocol object by
 * model name and subscribes SerialDataReceived to its DataReceived event. That handler moves
 * either the single marker or the three arcs and their label, counts the frame in frameNum, and
 * adds readings to str_Llist. Three timers share this state: one polls port names while
 * disconnected, one turns frameNum into a Hz reading, and one drains str_Llist into files in
 * chunks of FileSize rows. The close handler writes whatever rows remain. confirmMR72BZ, set from
 * the chosen model, decides which of two chart layouts NplotChart draws.
 */
using CCWin;
using NanoradarLib;
using NPlot;
using HeightFlightControl.Protocol;
using HeightFlightControl.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace HeightFlightControl
{
    /// <summary>
    /// Borderless main window that holds the serial connection, the chart objects and the reading
    /// buffer; drawing is sent to the UI thread with Invoke from timer and receive callbacks.
    /// </summary>
    public class MainForm : Form
    {
        #region 全局参数定义区

        /// <summary>
        /// Parsed radar list from the radar XML; RadarModel fills it and reads the model names from
        /// it.
        /// </summary>
        private ConfigXMLRadar.Project str_Project;

        /// <summary>
        /// Model name saved in config; ReadParamer loads it and RadarModel preselects it when the
        /// list contains it.
        /// </summary>
        private string str_RadarName = string.Empty;

        //每次使用雷达换算单位不同（cm/mm）
        private double unitIsmm = 0.01;

        /// <summary>
        /// Polls port names every 2 s while no device is connected; the connect path disables it
        /// and the disconnect path turns it back on.
        /// </summary>
        private System.Timers.Timer str_SerialRecogn = new System.Timers.Timer(2000);
        /// <summary>
        /// Port name saved in config; SerFunction reselects it whenever it is among the listed
        /// ports.
        /// </summary>
        private string str_Serial = "COM1";

        /// <summary>
        /// One-second tick that turns frameNum into the Hz label; it is only enabled while a device
        /// is connected.
        /// </summary>
        private System.Timers.Timer str_FrameNum = new System.Timers.Timer(1000);
        /// <summary>
        /// Frames of ID 0 or 1 seen since the last tick; it is only changed with Interlocked, so
        /// the number shown per 1 s tick is frames per second.
        /// </summary>
        private int frameNum = 0;
        /// <summary>
        /// Every 5 s, StoFunction checks whether enough rows are buffered to write one file.
        /// </summary>
        private System.Timers.Timer str_SaveData = new System.Timers.Timer(5000);
        /// <summary>
        /// Readings waiting to be written; every add and remove is done while holding a lock on
        /// this list.
        /// </summary>
        private List<TargetInfo.RadarTargetInfoStruct> str_Llist = new List<TargetInfo.RadarTargetInfoStruct>();

        #endregion

        /// <summary>
        /// One arc per distance in an ID 1 frame: arcFir takes Param[6..7], arcSec Param[2..3] and
        /// arcThr Param[4..5].
        /// </summary>
        ArcClass arcFir = new ArcClass();
        ArcClass arcSec = new ArcClass();
        ArcClass arcThr = new ArcClass();
        #region 显示界面窗口

        //显示目标点
        private LabelPointPlot lpp = new LabelPointPlot();
        //测高显示目标
        private LabelPointPlot str_LablePoint = new LabelPointPlot();
        private PointPlot str_PointPlot = new PointPlot();
        //显示目标对象
        private TargetInfo str_Tar = new TargetInfo();

        //是否为MR72型号
        private bool confirmMR72BZ = false;

        #endregion


        //实例化串口
        private Serial_PortUtil str_SerPort = null;

        #region 控件

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private CCWin.SkinControl.SkinSplitContainer skinSplitContainer1;
        private System.Windows.Forms.Panel panel3;
        private CCWin.SkinControl.SkinTabControl skinTabControl1;
        private CCWin.SkinControl.SkinTabPage skinTabPage1;
        private System.Windows.Forms.Panel panel4;
        private CCWin.SkinControl.SkinButton but_COM;
        private System.Windows.Forms.ComboBox cb_StopBit;
        private System.Windows.Forms.Label C5;
        private System.Windows.Forms.ComboBox cb_CHeckBit;
        private System.Windows.Forms.Label C4;
        private System.Windows.Forms.ComboBox cb_DataNum;
        private System.Windows.Forms.Label C3;
        private System.Windows.Forms.ComboBox cb_Bate;
        private System.Windows.Forms.Label C2;
        private System.Windows.Forms.Label C1;
        private System.Windows.Forms.ComboBox cb_SerialNum;
        private System.Windows.Forms.Panel panel5;
        private CCWin.SkinControl.SkinButton but_Chart;
        private System.Windows.Forms.TextBox txt_Y;
        private System.Windows.Forms.Label F2;
        private System.Windows.Forms.TextBox txt_X;
        private System.Windows.Forms.Label F1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_Type;
        private System.Windows.Forms.Panel panel6;
        private NPlot.Windows.PlotSurface2D myPlot;
        private CCWin.SkinControl.SkinPanel skinPanel9;
        private System.Windows.Forms.Label lbFrameNum;
        private System.Windows.Forms.Label lbFrame;
        private System.Windows.Forms.Label ts_Logo;
        private CCWin.SkinControl.SkinMenuStrip l_Close;
        private System.Windows.Forms.ToolStripMenuItem la_Close;
        private CCWin.SkinControl.SkinPanel skinPanel4;
        private System.Windows.Forms.Label label3;
        private CCWin.SkinControl.SkinPictureBox pic_Logo;
        private CCWin.SkinControl.SkinTabControl skinTabControl2;
        private CCWin.SkinControl.SkinTabPage skinTabPage2;
        private CCWin.SkinControl.SkinMenuStrip skinMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem but_Change;
        private System.Windows.Forms.ToolStripMenuItem but_Application;
        private CCWin.SkinControl.SkinTextBox txt_Roue;
        private System.Windows.Forms.Label ts_Roue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ts_File;
        private CCWin.SkinControl.SkinTextBox txt_Size;
        private CCWin.SkinControl.SkinCheckBox chb_Disjunctor;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Turning off CheckForIllegalCrossThreadCalls lets FrameFunction set lbFrameNum.Text
        /// straight from the timer thread before its Invoke.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The order matters. Combos are filled before ReadParamer selects values, and the
            // saved radar name is read before RadarModel binds the list and applies it.
            CarriagEvent();
            ReadParamer();
            RadarModel();
            // StorageData and SetFrameNum only attach handlers, and those timers start on connect;
            // SerialRecogn starts polling at once.
            StorageData();
            SerialRecogn();
            SetFrameNum();
            // RadarModel's selection has already called NplotChart through _SelectedIndexChanged;
            // this styles the surface and draws again with the same flag.
            initNplotPattern();
        }


        //面板绑定移动事件
        private void CarriagEvent()
        {
            // The form has no border, so dragging the top panel is what moves the window.
            panel2.MouseDown += new MouseEventHandler(_MouseDown);
            panel2.MouseMove += new MouseEventHandler(_MouseMove);
            panel2.MouseUp += new MouseEventHandler(_MouseUp);
            //图表范围输入
            txt_X.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            txt_Y.KeyPress += new KeyPressEventHandler(PubClass._KeyPress);
            //通讯设备
            Serial_PortUtil.SetBauRateValues(cb_Bate);
            cb_Bate.SelectedIndex = cb_Bate.Items.IndexOf("115200");
            Serial_PortUtil.SetDataBitsValues(cb_DataNum);
            cb_DataNum.SelectedIndex = cb_DataNum.Items.IndexOf("8");
            Serial_PortUtil.SetParityValues(cb_CHeckBit);
            cb_CHeckBit.SelectedIndex = 0;
            Serial_PortUtil.SetStopBitValues(cb_StopBit);
            cb_StopBit.SelectedIndex = 1;
            // Subscribed before RadarModel runs, so the initial model selection already sets
            // confirmMR72BZ and draws the chart.
            cb_Type.SelectedIndexChanged += new EventHandler(_SelectedIndexChanged);
        }

        //窗体移动
        private static bool leftFlag;
        /// <summary>
        /// Static drag state: mouseOff is the negated press point inside panel2.
        /// </summary>
        private static Point mouseOff;

        public static void _MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Example: a press at (30, 10) inside panel2 stores (-30, -10); with the cursor at
                // screen (500, 300) the form moves to (470, 290), so the pressed point stays under
                // the cursor.
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值
                leftFlag = true;                  //点击左键按下时标注为true;
            }
        }

        public void _MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                // Control.MousePosition is in screen coordinates, which is what Location needs for
                // a top-level form.
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                Location = mouseSet;
            }
        }

        public static void _MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;//释放鼠标后标注为false;
            }
        }

        //退出系统
        private void la_Close_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("是否退出" + this.Text + "？", "提示",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes.Equals(result))
            {
                // Port polling is stopped and the frame timer is disposed; the save timer is left
                // running, so the lock below keeps it out while the last rows are written.
                str_SerialRecogn.Enabled = false;
                str_FrameNum.Close();
                //先将以存储的数据存储
                // The list is held from the count to the write, so the save timer cannot take
                // rows in between.
                lock (str_Llist)
                {
                    if (str_Llist.Count > 0)
                    {
                        // Passing the full count writes every buffered row, whatever FileSize is,
                        // into a file whose name ends in "_remaind".
                        WriteTxtTargetInfo(str_Llist.Count, true);
                    }
                }
                this.Close();
            }
        }

        #region 窗体初始配置

        //加载设置参数
        private void ReadParamer()
        {
            /*
             
            保存雷达名称记录                    
            是否开启存储数据
            开启存储数据时文件存储行数
            开启存储数据时文件存储路径
            首次显示时的X、Y轴范围值
             */
            str_RadarName = ConfigXML.GetKeyString("RadarName", "ARS408");
            //// X、Y轴的UI值设置
            txt_X.Text = ConfigXML.GetKeyString("AreaX", "10");
            // The chart range boxes show the saved values; NplotChart itself reads the same keys
            // from config, not from these boxes.
            txt_Y.Text = ConfigXML.GetKeyString("AreaY", "100");

            //串口参数设置
            str_Serial = ConfigXML.GetKeyString("ComNum", "COM1");
            // Each combo is matched by its stored text, for example "115200" or "None"; text that
            // is not in the list leaves the combo unselected.
            cb_Bate.SelectedIndex = cb_Bate.Items.IndexOf(ConfigXML.GetKeyString("ComBate", "115200"));
            cb_DataNum.SelectedIndex = cb_DataNum.Items.IndexOf(ConfigXML.GetKeyString("ComDataNum", "8"));
            cb_CHeckBit.SelectedIndex = cb_CHeckBit.Items.IndexOf(ConfigXML.GetKeyString("ComParity", "None"));
            cb_StopBit.SelectedIndex = cb_StopBit.Items.IndexOf(ConfigXML.GetKeyString("ComStopBit", "One"));

            //存储文件UI设置
            chb_Disjunctor.Checked = Boolean.Parse(ConfigXML.GetKeyString("TargetData", "true"));
            txt_Size.Text = ConfigXML.GetKeyString("FileSize", "10");
            txt_Roue.Text = ConfigXML.GetKeyString("FileRoute", "C:\\NSM_Data\\");

            //存储文件UI显示处理
            txt_Size.ReadOnly = !chb_Disjunctor.Checked;
            //文件存储参数设置
            UserInfo.GetInstance().TarteData = (Boolean.Parse(ConfigXML.GetKeyString("TargetData", "true")) == true ? "Checked" : "UnChecked");

        }

        #region 处理Nplot图表

        //初始化Nplot图表
        public void initNplotPattern()
        {
            try
            {
                // Surface styling only; the Size is overridden by Dock Fill, and NplotChart adds
                // the content.
                myPlot.AutoScaleAutoGeneratedAxes = true;
                myPlot.AutoScaleTitle = true;
                myPlot.BackColor = Color.FromArgb(0, 52, 63);
                myPlot.DateTimeToolTip = false;
                myPlot.Dock = DockStyle.Fill;
                myPlot.Legend = null;
                myPlot.LegendZOrder = -1;
                myPlot.Location = new Point(0, 0);
                myPlot.Name = "plot";
                myPlot.RightMenu = null;
                myPlot.RightToLeft = RightToLeft.No;
                myPlot.ShowCoordinates = false;
                myPlot.Size = new Size(835, 572);
                myPlot.SmoothingMode = SmoothingMode.None;
                myPlot.TabIndex = 0;
                // Any exception, here or in NplotChart, is swallowed and leaves the surface as it
                // was.
                NplotChart(myPlot);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuilds the whole plot from the AreaX/AreaY config values on each call. Clear removes
        /// every item, so the shared arcs and markers are re-added and stay the same objects that
        /// SerialDataReceived later moves.
        /// </summary>
        public void NplotChart(NPlot.Windows.PlotSurface2D str_Plot)
        {
            try
            {
                str_Plot.Clear();
                str_Plot.ForeColor = Color.White;
                //X、Y轴范围
                double MaxX = double.Parse(ConfigXML.GetKeyString("AreaX", "10"));
                // The Y default here is "10", while ReadParamer's default for the text box is
                // "100"; both only matter when the key is absent.
                double MaxY = double.Parse(ConfigXML.GetKeyString("AreaY", "10"));

                //上边界
                LinePlot lineTop = new LinePlot();
                lineTop.Color = Color.FromArgb(43, 43, 43);
                // The top edge at y = MaxY and the bottom edge at y = 0 both span -MaxX..MaxX; the
                // FilledRegion shades the band between them.
                lineTop.AbscissaData = new double[] { -MaxX, MaxX };
                lineTop.OrdinateData = new double[] { MaxY, MaxY };
                str_Plot.Add(lineTop);

                //下边界
                LinePlot lineBottom = new LinePlot();
                lineBottom.Color = Color.FromArgb(43, 43, 43);
                lineBottom.AbscissaData = new double[] { -MaxX, MaxX };
                lineBottom.OrdinateData = new double[] { 0, 0 };
                str_Plot.Add(lineBottom);

                FilledRegion fill = new FilledRegion(lineTop, lineBottom);
                fill.Brush = new SolidBrush(Color.Gainsboro);
                str_Plot.Add(fill);

                //栅格
                Grid myGrid = new Grid();
                myGrid.MinorGridPen = Pens.DimGray;
                myGrid.MajorGridPen = Pens.DimGray;
                str_Plot.Add(myGrid);

                // MR72 models get sector lines, three arcs and a text label; all other models get
                // an azimuth cone and one triangle marker.
                if (confirmMR72BZ)
                {
                    //扇区分界线
                    GraphicsAngleLine(135, MaxX);
                    GraphicsAngleLine(45, MaxX);

                    // The tangents use the same angles as the lines above (π/8 = 22.5°, 3π/8 =
                    // 67.5°), so points such as (-MaxX, MaxX·tan(π/8)) lie on the drawn sector
                    // lines. The all-zero data arrays keep each arc collapsed until a frame fills
                    // them.
                    arcFir.angle_X = new double[] { -MaxX, -MaxX, 0, -MaxX };
                    arcFir.angle_Y = new double[] { MaxX * Math.Tan(Math.PI / 8), 0, 0, MaxX * Math.Tan(3 * Math.PI / 8) };
                    arcFir.Pen.Width = 1;
                    arcFir.Pen.Color = Color.Red;
                    arcFir.AbscissaData = new double[3];
                    arcFir.OrdinateData = new double[3];
                    str_Plot.Add(arcFir);

                    arcSec.angle_X = new double[] { -MaxX, -MaxX, 0, MaxX };
                    arcSec.angle_Y = new double[] { MaxX * Math.Tan(3 * Math.PI / 8), 0, 0, MaxX * Math.Tan(3 * Math.PI / 8) };
                    arcSec.Pen.Width = 1;
                    arcSec.Pen.Color = Color.Red;
                    arcSec.AbscissaData = new double[3];
                    arcSec.OrdinateData = new double[3];
                    str_Plot.Add(arcSec);

                    arcThr.angle_X = new double[] { MaxX, MaxX, 0, MaxX };
                    arcThr.angle_Y = new double[] { MaxX * Math.Tan(3 * Math.PI / 8), 0, 0, MaxX * Math.Tan(Math.PI / 8) };
                    arcThr.Pen.Width = 1;
                    arcThr.Pen.Color = Color.Red;
                    arcThr.AbscissaData = new double[3];
                    arcThr.OrdinateData = new double[3];
                    str_Plot.Add(arcThr);

                    // lpp has no visible marker; it only carries the three-range text, placed at
                    // (0, MaxY/2).
                    lpp.Marker = new Marker(Marker.MarkerType.None, 3, new Pen(Color.Green, 3));
                    lpp.AbscissaData = new double[] { 0 };
                    lpp.OrdinateData = new double[] { MaxY / 2 };
                    lpp.LabelTextPosition = LabelPointPlot.LabelPositions.Above;
                    lpp.TextData = new string[] { "" };
                    str_Plot.Add(lpp);
                }
                else
                {
                    //方位角范围线
                    double AzimuthAngle = double.Parse(ConfigXML.GetKeyString("AzimuthAngle", "10"));
                    // AzimuthAngle·3.14/360 is half the angle in radians, using 3.14 for π. With
                    // the default 10 and MaxY = 100: tan(0.0872) ≈ 0.0874, so each edge ends about
                    // 8.74 either side of the axis at the top.
                    double str_Tan = Math.Tan(AzimuthAngle * 3.14 / 360);
                    double str_Width = MaxY * str_Tan;

                    LinePlot lineRight = new LinePlot();
                    LinePlot lineLeft = new LinePlot();
                    lineRight.Pen.Width = 1;
                    lineLeft.Pen.Width = 1;
                    lineRight.Color = Color.CornflowerBlue;
                    lineLeft.Color = Color.CornflowerBlue;
                    lineRight.AbscissaData = new double[] { 0, str_Width };
                    lineRight.OrdinateData = new double[] { 0, MaxY };
                    // These two lines go to myPlot directly, and myPlot is the surface every
                    // caller passes in.
                    myPlot.Add(lineRight);
                    lineLeft.AbscissaData = new double[] { 0, -str_Width };
                    lineLeft.OrdinateData = new double[] { 0, MaxY };
                    myPlot.Add(lineLeft);

                    // The marker starts at the origin with no text; SerialDataReceived moves it
                    // along the Y axis.
                    str_LablePoint.AbscissaData = new double[] { 0 };
                    str_LablePoint.OrdinateData = new double[] { 0 };
                    str_LablePoint.TextData = new string[] { "" };
                    str_LablePoint.Marker = new Marker(Marker.MarkerType.TriangleUp, 10, new Pen(Color.Red, 2));
                    str_Plot.Add(str_LablePoint);
                }

                //XY轴颜色
                str_Plot.XAxis1.Color = Color.FromArgb(153, 153, 153);
                // The axes are fixed to -MaxX..MaxX and 0..MaxY, so readings beyond MaxY fall
                // outside the view.
                str_Plot.XAxis1.WorldMin = -MaxX;
                str_Plot.XAxis1.WorldMax = MaxX;

                str_Plot.YAxis1.Color = Color.FromArgb(153, 153, 153);
                str_Plot.YAxis1.WorldMin = 0;
                str_Plot.YAxis1.WorldMax = MaxY;


                //跨线程修改控件
                MethodInvoker methodInvokerDelegate = delegate { str_Plot.Refresh(); };
                // Invoke runs the refresh on the UI thread and blocks until it finishes; when
                // already on the UI thread it runs directly.
                this.Invoke(methodInvokerDelegate);
            }
            catch (Exception) { }
        }

        private void GraphicsAngleLine(double str_Angle, double str_X)
        {
            //斜率
            double str_Tan = Math.Tan(str_Angle * Math.PI / 360);
            double str_Y = str_X * str_Tan;
            // Draws the same ray on both sides of the Y axis.
            GraphicsLinePlot(str_Y, str_X);
            GraphicsLinePlot(str_Y, -str_X);
        }

        private void GraphicsLinePlot(double str_Y, double str_X)
        {
            // A two-point line from the origin to (str_X, str_Y), added to myPlot.
            LinePlot lpX = new LinePlot();
            lpX.Pen.Width = 1;
            lpX.Color = Color.Red;
            lpX.AbscissaData = new double[] { 0, str_X };
            lpX.OrdinateData = new double[] { 0, str_Y };
            myPlot.Add(lpX);
        }
        #endregion

        //串口连接设备
        private void SerialRecogn()
        {
            // AutoReset keeps firing every 2 s until the connect path sets Enabled to false.
            str_SerialRecogn.Elapsed += new System.Timers.ElapsedEventHandler(SerFunction);
            str_SerialRecogn.AutoReset = true;
            str_SerialRecogn.Enabled = true;
        }

        private void SerFunction(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                //跨线程修改控件
                MethodInvoker methodInvokerDelegate = delegate
                {
                    // The port list is read and compared inside the UI-thread delegate, so the
                    // combo is only ever changed on that thread.
                    String[] str_Number = SerialPort.GetPortNames();
                    // With no ports, clearing the items leaves Text empty, and but_COM_Click then
                    // returns before opening anything.
                    if (str_Number.Length == 0)
                    {
                        //串口数为0时，清空显示的全部内容
                        cb_SerialNum.Items.Clear();
                    }
                    else if (str_Number.Length < cb_SerialNum.Items.Count)
                    {
                        //串口数减少时，重新更新可选串口
                        cb_SerialNum.Items.Clear();
                        // Example: items COM1, COM3 with COM3 removed; the list is rebuilt as
                        // COM1, and index 0 is chosen because the saved COM3 is missing.
                        cb_SerialNum.Items.AddRange(str_Number);

                        if (cb_SerialNum.Items.Contains(str_Serial))
                            cb_SerialNum.SelectedIndex = cb_SerialNum.Items.IndexOf(str_Serial);
                        else
                            cb_SerialNum.SelectedIndex = 0;
                    }

                    else
                    {
                        // When the count is unchanged or larger, ports not yet listed are appended
                        // and none are removed.
                        for (int addCom = 0; addCom < str_Number.Length; addCom++)
                        {
                            //串口数增多时，依次检查串口列表中是否存在
                            if (!cb_SerialNum.Items.Contains(str_Number[addCom]))
                            {
                                cb_SerialNum.Items.Add(str_Number[addCom]);

                                if (cb_SerialNum.Items.Contains(str_Serial))
                                {
                                    cb_SerialNum.SelectedIndex = cb_SerialNum.Items.IndexOf(str_Serial);
                                }

                                // A new port that is first in GetPortNames order forces index 0,
                                // even after the saved port was selected just above.
                                if (addCom == 0)
                                {
                                    //需包含所有情况，遍历全部的增加
                                    cb_SerialNum.SelectedIndex = 0;
                                }
                            }
                        }
                    }
                };
                this.Invoke(methodInvokerDelegate);
            }
            catch (Exception) { }
        }

        //查看频次
        private void SetFrameNum()
        {
            // Only the handler is attached here; the connect path enables the timer.
            str_FrameNum.Elapsed += new System.Timers.ElapsedEventHandler(FrameFunction);
            str_FrameNum.AutoReset = true;
        }

        public void FrameFunction(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // The count is read and reset in one step, so frames counted by the receive
                // thread meanwhile go to the next second.
                int str_Num = Interlocked.Exchange(ref frameNum, 0);
                // The label text is set on the timer thread; the delegate below then repaints it
                // on the UI thread.
                lbFrameNum.Text = str_Num.ToString() + "Hz";

                //跨线程修改控件
                EventHandler temp = delegate
                {
                    //刷新数据信息lb
                    lbFrameNum.Refresh();
                    // A second with no frames puts the single marker back at the origin with no
                    // text; the MR72 arcs and label are not touched.
                    if (str_Num == 0)
                    {
                        //目标点复位
                        str_LablePoint.AbscissaData = new double[] { 0 };
                        str_LablePoint.OrdinateData = new double[] { 0 };
                        //字符清空
                        str_LablePoint.TextData = new string[] { "" };
                        //重绘
                        EventHandler redraw = delegate { myPlot.Invalidate(); };
                        // This runs inside the outer UI-thread delegate, so this Invoke runs at
                        // once.
                        this.Invoke(redraw);
                    }
                };
                this.Invoke(temp);
            }
            catch (Exception) { }
        }

        public void StorageData()
        {
            // Attached at load but enabled only on connect, so nothing is written before a device
            // is connected.
            str_SaveData.Elapsed += new System.Timers.ElapsedEventHandler(StoFunction);
            str_SaveData.AutoReset = true;
        }

        private void StoFunction(object obj, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                //内存回收
                PubClass.ClearMemory();
                //获取存储的行数或开关
                int str_Line = int.Parse(ConfigXML.GetKeyString("FileSize", "16"));
                //判断开关
                if (UserInfo.GetInstance().TarteData.Equals("Checked") && str_Llist.Count >= str_Line)
                {
                    //存储数据
                    WriteTxtTargetInfo(str_Line, false);
                }
            }
            catch (Exception) { }
        }
        #region 文件处理
        private void WriteTxtTargetInfo(int str_Line, bool remaind)
        {
            // The default path is used only when FileRoute is absent from config.
            string strRoute = ConfigXML.GetKeyString("FileRoute", "C:\\TGR_Data\\");

            //判断文件是否存在，不存在则创建
            if (!Directory.Exists(strRoute))
            {
                Directory.CreateDirectory(strRoute);
            }
            //获取路径
            string filePath = strRoute + "\\" + System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + (remaind == true ? "_remaind" : "") + ".txt";
            //开启非托管内存
            IntPtr ipointer = Marshal.AllocHGlobal(str_Line);
            // The unmanaged block is freed in finally, so it is released even when the write
            // throws.
            try
            {
                // The receive thread adds records meanwhile, so the list is locked. The records
                // are copied, written, and only then removed, so a failed write leaves them in
                // the list for the next try.
                lock (str_Llist)
                {
                    // GetRange throws when fewer than str_Line rows exist; StoFunction checks
                    // Count first and the close handler passes Count itself.
                    List<TargetInfo.RadarTargetInfoStruct> Llist = str_Llist.GetRange(0, str_Line);
                    using (StreamWriter sw = new StreamWriter(filePath, true, Encoding.UTF8))
                    {
                        foreach (TargetInfo.RadarTargetInfoStruct value in Llist)
                        {
                            // One line per reading, for example
                            // "Time:12:00:05;RadarType:NRA24;Type:0;Range:3.600", with Range
                            // written to three decimals.
                            sw.Write(string.Format("Time:{0};RadarType:{1};Type:{2};Range:{3}\r\n",
                              value.SaveTime, value.RadarType, value.Type.ToString(), value.Range.ToString("f3")));
                        }
                        sw.Flush();
                        sw.Close();
                    }
                    // Rows are removed only after the file is written and closed; if the write
                    // throws, this line is skipped and the rows stay buffered.
                    str_Llist.RemoveRange(0, str_Line);
                    Llist.Clear();
                }
            }
            finally
            {
                //释放
                Marshal.FreeHGlobal(ipointer);
            }
        }
        #endregion

        //绑定雷达型号
        public void RadarModel()
        {
            // Names are added in the order the XML lists them.
            cb_Type.Items.Clear();
            //获取线控xml文件里配置的雷达数
            str_Project = ConfigXMLRadar.getInstance().OpenXML();
            foreach (ConfigXMLRadar.RadarType str_Radar in str_Project.radar)
            {
                cb_Type.Items.Add(str_Radar.name);
            }

            //判断文件读取中是否存在
            if (cb_Type.Items.Contains(str_RadarName))
                cb_Type.Text = str_RadarName;
            else
                cb_Type.SelectedIndex = 0;
        }

        #endregion

        #region UI事件

        //雷达选择判断
        private void _SelectedIndexChanged(object sender, EventArgs e)
        {
            //判断型号是否属于MR72
            if (("MR72").Equals(cb_Type.Text) || ("MR72-M").Equals(cb_Type.Text))
            {
                // Only the exact names "MR72" and "MR72-M" switch on the sector layout, and these
                // are the same names the connect switch gives MR protocols.
                confirmMR72BZ = true;
            }
            else
            {
                confirmMR72BZ = false;
            }

            // Redrawing rebuilds the plot and re-adds the arcs and markers for the newly chosen
            // layout.
            NplotChart(myPlot);
        }

        //图表参数设置
        private void but_Chart_Click(object sender, EventArgs e)
        {
            // Only empty text is rejected here; a number that cannot be parsed makes NplotChart's
            // parse fail, and that exception is swallowed.
            if (string.IsNullOrEmpty(txt_X.Text) || string.IsNullOrEmpty(txt_Y.Text))
            {
                System.Windows.Forms.MessageBox.Show("设置值不能为空", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                //写入XML
                WriteXML("Chart");
                //更新表
                str_Tar.Clear();
                // The config must be written before this call, because NplotChart reads the ranges
                // from config and not from the text boxes.
                NplotChart(myPlot);
            }
        }

        //存储文件开关
        private void chb_Disjunctor_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_Disjunctor.Checked)
            {
                txt_Size.ReadOnly = false;
                chb_Disjunctor.Text = "已开启";
                // The flag takes effect at once for the receive handler and the save timer;
                // but_Application_Click saves it to config.
                UserInfo.GetInstance().TarteData = "Checked";
            }
            else
            {
                txt_Size.ReadOnly = true;
                chb_Disjunctor.Text = "已关闭";
                UserInfo.GetInstance().TarteData = "UnChecked";
            }
        }

        //存储路径更换
        private void but_Change_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog fbdialog = new FolderBrowserDialog();
                fbdialog.Description = "请选择文件路径";
                if (fbdialog.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
                {
                    // The chosen folder gets "\Data\" appended; nothing is saved until
                    // but_Application_Click.
                    txt_Roue.Text = fbdialog.SelectedPath + "\\Data\\";
                }
            }
            catch (Exception) { }
        }

        //存储设置确定
        private void but_Application_Click(object sender, EventArgs e)
        {
            bool str_Sate;
            try
            {
                // When the box is unchecked, only TargetData is saved, and the size and path are
                // not validated or stored.
                if (!chb_Disjunctor.Checked)
                {
                    // Unchecking already cleared the runtime flag in CheckedChanged; this only
                    // stores it in config.
                    ConfigXML.SetKeyValue("TargetData", chb_Disjunctor.Checked.ToString());
                    return;
                }
                str_Sate = string.IsNullOrEmpty(txt_Size.Text) || string.IsNullOrEmpty(txt_Roue.Text);
                //判断值是否为空
                if (str_Sate)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("MsgInfo", "Msg13"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Size.Focus();
                    return;
                }
                // The row count must be a number below 1500; text that is not a number gets the
                // same message.
                str_Sate = !int.TryParse(txt_Size.Text, out int str_Size) || str_Size >= 1500;//判断行数值是否大于限定值
                if (str_Sate)
                {
                    MessageBox.Show(MultiLanguage.LanguageText("MsgInfo", "Msg14"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Size.Focus();
                    return;
                }
                ConfigXML.SetKeyValue("TargetData", chb_Disjunctor.Checked.ToString());
                // FileSize and FileRoute are read from config at each save tick and each write, so
                // they take effect without reconnecting.
                ConfigXML.SetKeyValue("FileSize", txt_Size.Text);
                ConfigXML.SetKeyValue("FileRoute", txt_Roue.Text);
            }
            catch (Exception) { }
        }

        //串口开关
        private void but_COM_Click(object sender, EventArgs e)
        {
            // By default raw distances are multiplied by 0.01; only MR72-M switches this to 0.001
            // below, so the factor has to be reset before each connect.
            unitIsmm = 0.01;
            lbFrameNum.Text = "0Hz";
            //是否存在磁盘
            string route = ConfigXML.GetKeyString("FileRoute", "C:\\TGR_Data\\").Substring(0, 3);
            if (!PubClass.DriverExists(route))
            {
                System.Windows.Forms.MessageBox.Show("存储路径盘符不存在", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else
            {
                PubClass.CreateDirectory(ConfigXML.GetKeyString("FileRoute", "C:\\TGR_Data\\"));
            }

            //断开连接
            if (but_COM.Text.Equals("断开设备"))
            {
                //关闭串口
                str_SerPort.ClosePort();
                //串口协议为空
                str_SerPort.protocol = null;
                //串口为空
                str_SerPort = null;
                str_Tar.Clear();
                //设置参数可调
                ConnectState(true);
                //关闭存储文件
                str_SaveData.Enabled = false;
                // Port polling restarts so the list reflects ports that changed while connected.
                str_SerialRecogn.Enabled = true;
                cb_SerialNum.Enabled = true;
                str_FrameNum.Enabled = false;
                //图表刷新
                NplotChart(myPlot);
                //按钮状态
                but_COM.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
                but_COM.Text = "连接设备";
            }
            else//连接
            {
                // With no port or no model chosen, the click does nothing and no port is opened.
                if (string.IsNullOrEmpty(cb_SerialNum.Text))
                {
                    return;
                }
                if (string.IsNullOrEmpty(cb_Type.Text))
                {
                    return;
                }
                // The port is opened with the baud rate, parity, data bits and stop bits chosen in
                // the combo boxes, which are also saved to config.
                str_SerPort = new Serial_PortUtil(cb_SerialNum.Text, cb_Bate.Text, cb_CHeckBit.Text, cb_DataNum.Text, cb_StopBit.Text);
                str_SerPort.OpenPort();
                // The protocol is picked by exact model name; the numbers passed to MRCls and
                // NRACls belong to those classes.
                switch (cb_Type.Text)
                {
                    case "MR72":
                        str_SerPort.protocol = new MRCls(19);
                        break;
                    case "MR72-M":
                        str_SerPort.protocol = new MRCls(20);
                        // MR72-M distances are scaled by 0.001 instead of 0.01, so the same raw
                        // value gives one tenth of the distance.
                        unitIsmm = 0.001;
                        break;
                    case "NRA15":
                    case "NRA24":
                        str_SerPort.protocol = new NRACls(3);
                        break;
                    default:
                        str_SerPort.protocol = null;
                        break;
                }
                //存在协议才能进行接下来的动作
                if (str_SerPort.protocol == null)
                {
                    // Any model without a protocol gets the port closed and dropped, so the button
                    // stays in the connect state.
                    str_SerPort.ClosePort();
                    str_SerPort = null;
                    System.Windows.Forms.MessageBox.Show("不存在协议");
                    return;
                }
                // The handler is attached before the timers start; each connect creates a new
                // Serial_PortUtil, so the handler is attached once per port object.
                str_SerPort.protocol.DataReceived += new DataReceivedEventHandler(SerialDataReceived);
                //存储设置参数
                WriteXML("COM");
                //设置参数不可调
                ConnectState(false);
                //定时存储数据
                str_SaveData.Enabled = true;
                //关闭串口扫描
                str_SerialRecogn.Enabled = false;
                //统计频次
                str_FrameNum.Enabled = true;
                but_COM.Text = "断开设备";
                but_COM.BaseColor = Color.Red;
            }
        }

        //参数配置
        private void ConnectState(Boolean str_Sate)
        {
            // The model and port settings are locked while connected, because the open port and
            // protocol were built from them.
            cb_Type.Enabled = str_Sate;
            cb_SerialNum.Enabled = str_Sate;
            cb_Bate.Enabled = str_Sate;
            cb_DataNum.Enabled = str_Sate;
            cb_CHeckBit.Enabled = str_Sate;
            cb_StopBit.Enabled = str_Sate;
        }

        private void WriteXML(string type)
        {
            // "COM" also saves the model name that ReadParamer and RadarModel restore on the next
            // start; any other type string writes nothing.
            switch (type)
            {
                case "Chart":
                    ConfigXML.SetKeyValue("AreaX", txt_X.Text.Trim());
                    ConfigXML.SetKeyValue("AreaY", txt_Y.Text.Trim());
                    break;
                case "COM":
                    ConfigXML.SetKeyValue("RadarName", cb_Type.Text);
                    ConfigXML.SetKeyValue("ComNum", cb_SerialNum.Text);
                    ConfigXML.SetKeyValue("ComBate", cb_Bate.Text);
                    ConfigXML.SetKeyValue("ComDataNum", cb_DataNum.Text);
                    ConfigXML.SetKeyValue("ComParity", cb_CHeckBit.Text);
                    ConfigXML.SetKeyValue("ComStopBit", cb_StopBit.Text);
                    break;
            }
        }

        //接收数据
        private void SerialDataReceived(Serial_DataProces e)
        {
            try
            {
                TargetInfo.RadarTargetInfoStruct str_Radar = new TargetInfo.RadarTargetInfoStruct();
                // ID 0 carries one range for the single-marker layout and ID 1 carries three
                // ranges for MR72; other IDs are ignored and are not counted.
                switch (e.DataReceived.ID)
                {
                    case 0:
                        Interlocked.Increment(ref frameNum);
                        #region
                        // Seven bits from each byte form a 14-bit value, Param[2] high and
                        // Param[1] low, scaled by 2.5·0.01. Example: Param[2] = 0x01 and Param[1]
                        // = 0x10 give 144, so 144·0.025 = 3.6 and the label reads "Range =
                        // 3.600m"; the largest value is 16383·0.025 = 409.575.
                        float str_Red = ((e.DataReceived.Param[2] & 0x7F) * 128 + (e.DataReceived.Param[1] & 0x7F)) * 2.5f * 0.01f;
                        str_Radar.Range = str_Red;
                        str_Radar.SaveTime = System.DateTime.Now.ToString("HH:mm:ss");
                        str_Radar.XAxis = 0;
                        str_Radar.YAxis = str_Red;
                        str_Radar.RadarType = cb_Type.Text;

                        if (UserInfo.GetInstance().TarteData.Equals("Checked"))
                        {
                            //加入集合中
                            lock (str_Llist) str_Llist.Add(str_Radar);
                        }
                        // The marker stays at x = 0 and moves up the Y axis to the range;
                        // FrameFunction puts it back when frames stop.
                        str_LablePoint.AbscissaData = new double[] { 0 };
                        str_LablePoint.OrdinateData = new double[] { str_Red };
                        str_LablePoint.TextData = new string[] { "Range = " + str_Red.ToString("f3") + "m" };

                        //跨线程修改控件
                        EventHandler methodInvokerDelegate = delegate { myPlot.Invalidate(); };
                        this.Invoke(methodInvokerDelegate);
                        break;
                    #endregion
                    case 1:
                        Interlocked.Increment(ref frameNum);
                        double dMaxH = double.Parse(ConfigXML.GetKeyString("AreaX", "10"));
                        str_Radar.SaveTime = System.DateTime.Now.ToString("HH:mm:ss");
                        // Each distance is a big-endian 16-bit value. Example: bytes 0x01, 0x2C
                        // give 300, which is 3.000 m with 0.01 or 0.300 m with 0.001.
                        int mrFirst = e.DataReceived.Param[6] * 256 + e.DataReceived.Param[7];
                        int mrSecond = e.DataReceived.Param[2] * 256 + e.DataReceived.Param[3];
                        int mrThird = e.DataReceived.Param[4] * 256 + e.DataReceived.Param[5];
                        string str_strShow = "";
                        // 65535 marks an empty slot: its arc collapses to zeros and nothing is
                        // buffered for it.
                        if (mrFirst != 65535)
                        {
                            double str_Temp = mrFirst * unitIsmm;
                            // The arc's three points are built from the scaled distance r as (-r,
                            // r), (r, r) and (r, 0).
                            arcFir.AbscissaData = new double[] { -str_Temp, str_Temp, str_Temp };
                            arcFir.OrdinateData = new double[] { str_Temp, str_Temp, 0 };
                            str_Radar.Range = str_Temp;
                            // Type 1, 2 and 3 record which slot a row came from; one frame can add
                            // up to three rows.
                            str_Radar.Type = 1;
                            str_Radar.RadarType = cb_Type.Text;
                            if (UserInfo.GetInstance().TarteData.Equals("Checked"))
                            {
                                //加入集合中
                                lock (str_Llist) str_Llist.Add(str_Radar);
                            }
                            str_strShow = str_strShow + "RangeFir=" + str_Temp.ToString("f3") + "m          ";
                        }
                        else
                        {
                            arcFir.AbscissaData = new double[3];
                            arcFir.OrdinateData = new double[3];
                        }
                        if (mrSecond != 65535)
                        {
                            double str_Temp = mrSecond * unitIsmm;
                            arcSec.AbscissaData = new double[] { -str_Temp, str_Temp, str_Temp };
                            arcSec.OrdinateData = new double[] { str_Temp, str_Temp, 0 };
                            str_Radar.Range = str_Temp;
                            str_Radar.Type = 2;
                            str_Radar.RadarType = cb_Type.Text;
                            if (UserInfo.GetInstance().TarteData.Equals("Checked"))
                            {
                                //加入集合中
                                lock (str_Llist) str_Llist.Add(str_Radar);
                            }
                            str_strShow = str_strShow + "RangeSec=" + str_Temp.ToString("f3") + "m          ";
                        }
                        else
                        {
                            arcSec.AbscissaData = new double[3];
                            arcSec.OrdinateData = new double[3];
                        }
                        if (mrThird != 65535)
                        {
                            double str_Temp = mrThird * unitIsmm;
                            arcThr.AbscissaData = new double[] { -str_Temp, str_Temp, str_Temp };
                            arcThr.OrdinateData = new double[] { str_Temp, str_Temp, 0 };
                            str_Radar.Range = str_Temp;
                            str_Radar.Type = 3;
                            str_Radar.RadarType = cb_Type.Text;
                            if (UserInfo.GetInstance().TarteData.Equals("Checked"))
                            {
                                //加入集合中
                                lock (str_Llist) str_Llist.Add(str_Radar);
                            }
                            str_strShow = str_strShow + "RangeThr=" + str_Temp.ToString("f3") + "m";
                        }
                        else
                        {
                            arcThr.AbscissaData = new double[3];
                            arcThr.OrdinateData = new double[3];
                        }

                        // The label shows only the slots that had a value and is cleared when all
                        // three were 65535.
                        if (mrFirst != 65535 || mrSecond != 65535 || mrThird != 65535)
                        {
                            lpp.TextData = new string[] { str_strShow };
                        }
                        else
                        {
                            lpp.TextData = new string[] { "" };
                        }
                        methodInvokerDelegate = delegate { myPlot.Invalidate(); };
                        this.Invoke(methodInvokerDelegate);
                        System.Threading.Thread.Sleep(1);
                        break;
                }
            }
            catch (Exception) { }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Disposes the designer components container; the timers and serial port are not part
            // of it.
            base.Dispose(disposing);
        }

        #region 窗体布局

        /// <summary>
        /// Designer layout. The text shown in txt_Roue, txt_Size, txt_X and txt_Y is replaced by
        /// ReadParamer at load, and myPlot's styling is replaced by initNplotPattern.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.skinSplitContainer1 = new CCWin.SkinControl.SkinSplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.skinTabControl2 = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage2 = new CCWin.SkinControl.SkinTabPage();
            this.skinMenuStrip2 = new CCWin.SkinControl.SkinMenuStrip();
            this.but_Change = new System.Windows.Forms.ToolStripMenuItem();
            this.but_Application = new System.Windows.Forms.ToolStripMenuItem();
            this.txt_Roue = new CCWin.SkinControl.SkinTextBox();
            this.ts_Roue = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ts_File = new System.Windows.Forms.Label();
            this.txt_Size = new CCWin.SkinControl.SkinTextBox();
            this.chb_Disjunctor = new CCWin.SkinControl.SkinCheckBox();
            this.skinPanel9 = new CCWin.SkinControl.SkinPanel();
            this.lbFrameNum = new System.Windows.Forms.Label();
            this.lbFrame = new System.Windows.Forms.Label();
            this.ts_Logo = new System.Windows.Forms.Label();
            this.skinTabControl1 = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_Type = new System.Windows.Forms.ComboBox();
            this.but_COM = new CCWin.SkinControl.SkinButton();
            this.cb_StopBit = new System.Windows.Forms.ComboBox();
            this.C5 = new System.Windows.Forms.Label();
            this.cb_CHeckBit = new System.Windows.Forms.ComboBox();
            this.C4 = new System.Windows.Forms.Label();
            this.cb_DataNum = new System.Windows.Forms.ComboBox();
            this.C3 = new System.Windows.Forms.Label();
            this.cb_Bate = new System.Windows.Forms.ComboBox();
            this.C2 = new System.Windows.Forms.Label();
            this.C1 = new System.Windows.Forms.Label();
            this.cb_SerialNum = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.myPlot = new NPlot.Windows.PlotSurface2D();
            this.panel5 = new System.Windows.Forms.Panel();
            this.but_Chart = new CCWin.SkinControl.SkinButton();
            this.txt_Y = new System.Windows.Forms.TextBox();
            this.F2 = new System.Windows.Forms.Label();
            this.txt_X = new System.Windows.Forms.TextBox();
            this.F1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.pic_Logo = new CCWin.SkinControl.SkinPictureBox();
            this.l_Close = new CCWin.SkinControl.SkinMenuStrip();
            this.la_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).BeginInit();
            this.skinSplitContainer1.Panel1.SuspendLayout();
            this.skinSplitContainer1.Panel2.SuspendLayout();
            this.skinSplitContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.skinTabControl2.SuspendLayout();
            this.skinTabPage2.SuspendLayout();
            this.skinMenuStrip2.SuspendLayout();
            this.skinPanel9.SuspendLayout();
            this.skinTabControl1.SuspendLayout();
            this.skinTabPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.skinPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).BeginInit();
            this.l_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.skinSplitContainer1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 582);
            this.panel1.TabIndex = 0;
            // 
            // skinSplitContainer1
            // 
            this.skinSplitContainer1.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinSplitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.skinSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinSplitContainer1.LineBack = System.Drawing.Color.Transparent;
            this.skinSplitContainer1.LineBack2 = System.Drawing.Color.Transparent;
            this.skinSplitContainer1.Location = new System.Drawing.Point(0, 75);
            this.skinSplitContainer1.Name = "skinSplitContainer1";
            this.skinSplitContainer1.Panel1.Controls.Add(this.panel3);
            this.skinSplitContainer1.Panel2.Controls.Add(this.panel4);
            this.skinSplitContainer1.Size = new System.Drawing.Size(1000, 507);
            this.skinSplitContainer1.SplitterDistance = 282;
            this.skinSplitContainer1.SplitterWidth = 2;
            this.skinSplitContainer1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.skinTabControl2);
            this.panel3.Controls.Add(this.skinPanel9);
            this.panel3.Controls.Add(this.skinTabControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(280, 505);
            this.panel3.TabIndex = 0;
            // 
            // skinTabControl2
            // 
            this.skinTabControl2.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControl2.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControl2.Controls.Add(this.skinTabPage2);
            this.skinTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabControl2.HeadBack = null;
            this.skinTabControl2.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControl2.ItemSize = new System.Drawing.Size(70, 36);
            this.skinTabControl2.Location = new System.Drawing.Point(0, 261);
            this.skinTabControl2.Name = "skinTabControl2";
            this.skinTabControl2.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageArrowDown")));
            this.skinTabControl2.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageArrowHover")));
            this.skinTabControl2.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageCloseHover")));
            this.skinTabControl2.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageCloseNormal")));
            this.skinTabControl2.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageDown")));
            this.skinTabControl2.PageDownTxtColor = System.Drawing.Color.White;
            this.skinTabControl2.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl2.PageHover")));
            this.skinTabControl2.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControl2.PageNorml = null;
            this.skinTabControl2.SelectedIndex = 0;
            this.skinTabControl2.Size = new System.Drawing.Size(280, 214);
            this.skinTabControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControl2.TabIndex = 63;
            // 
            // skinTabPage2
            // 
            this.skinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage2.Controls.Add(this.skinMenuStrip2);
            this.skinTabPage2.Controls.Add(this.txt_Roue);
            this.skinTabPage2.Controls.Add(this.ts_Roue);
            this.skinTabPage2.Controls.Add(this.label2);
            this.skinTabPage2.Controls.Add(this.ts_File);
            this.skinTabPage2.Controls.Add(this.txt_Size);
            this.skinTabPage2.Controls.Add(this.chb_Disjunctor);
            this.skinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabPage2.Location = new System.Drawing.Point(0, 36);
            this.skinTabPage2.Name = "skinTabPage2";
            this.skinTabPage2.Size = new System.Drawing.Size(280, 178);
            this.skinTabPage2.TabIndex = 0;
            this.skinTabPage2.TabItemImage = null;
            this.skinTabPage2.Text = "数据存储";
            // 
            // skinMenuStrip2
            // 
            this.skinMenuStrip2.Arrow = System.Drawing.Color.FromArgb(29, 29, 29);
            this.skinMenuStrip2.Back = System.Drawing.SystemColors.Control;
            this.skinMenuStrip2.BackRadius = 4;
            this.skinMenuStrip2.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinMenuStrip2.Base = System.Drawing.Color.FromArgb(0, 52, 63);
            this.skinMenuStrip2.BaseFore = System.Drawing.Color.FromArgb(153, 153, 153);
            this.skinMenuStrip2.BaseForeAnamorphosis = false;
            this.skinMenuStrip2.BaseForeAnamorphosisBorder = 4;
            this.skinMenuStrip2.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinMenuStrip2.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip2.BaseItemAnamorphosis = true;
            this.skinMenuStrip2.BaseItemBorder = System.Drawing.Color.FromArgb(29, 29, 29);
            this.skinMenuStrip2.BaseItemBorderShow = true;
            this.skinMenuStrip2.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip2.BaseItemDown")));
            this.skinMenuStrip2.BaseItemHover = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip2.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip2.BaseItemMouse")));
            this.skinMenuStrip2.BaseItemPressed = System.Drawing.Color.FromArgb(153, 153, 153);
            this.skinMenuStrip2.BaseItemRadius = 4;
            this.skinMenuStrip2.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip2.BaseItemSplitter = System.Drawing.Color.FromArgb(29, 29, 29);
            this.skinMenuStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip2.DropDownImageSeparator = System.Drawing.Color.FromArgb(29, 29, 29);
            this.skinMenuStrip2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip2.Fore = System.Drawing.Color.Black;
            this.skinMenuStrip2.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.skinMenuStrip2.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip2.ItemAnamorphosis = true;
            this.skinMenuStrip2.ItemBorder = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip2.ItemBorderShow = true;
            this.skinMenuStrip2.ItemHover = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip2.ItemPressed = System.Drawing.Color.FromArgb(18, 18, 18);
            this.skinMenuStrip2.ItemRadius = 4;
            this.skinMenuStrip2.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.but_Change,
            this.but_Application});
            this.skinMenuStrip2.Location = new System.Drawing.Point(218, 54);
            this.skinMenuStrip2.Name = "skinMenuStrip2";
            this.skinMenuStrip2.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.skinMenuStrip2.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip2.Size = new System.Drawing.Size(67, 26);
            this.skinMenuStrip2.SkinAllColor = true;
            this.skinMenuStrip2.TabIndex = 83;
            this.skinMenuStrip2.Text = "skinMenuStrip2";
            this.skinMenuStrip2.TitleAnamorphosis = true;
            this.skinMenuStrip2.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.skinMenuStrip2.TitleRadius = 4;
            this.skinMenuStrip2.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // but_Change
            // 
            this.but_Change.Name = "but_Change";
            this.but_Change.Size = new System.Drawing.Size(32, 24);
            this.but_Change.Text = "+";
            this.but_Change.Click += new System.EventHandler(this.but_Change_Click);
            // 
            // but_Application
            // 
            this.but_Application.Name = "but_Application";
            this.but_Application.Size = new System.Drawing.Size(32, 24);
            this.but_Application.Text = "√";
            this.but_Application.Click += new System.EventHandler(this.but_Application_Click);
            // 
            // txt_Roue
            // 
            this.txt_Roue.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_Roue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Roue.DownBack = null;
            this.txt_Roue.Icon = null;
            this.txt_Roue.IconIsButton = false;
            this.txt_Roue.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Roue.IsPasswordChat = '\0';
            this.txt_Roue.IsSystemPasswordChar = false;
            this.txt_Roue.Lines = new string[] {
        "15"};
            this.txt_Roue.Location = new System.Drawing.Point(6, 81);
            this.txt_Roue.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Roue.MaxLength = 32767;
            this.txt_Roue.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Roue.MouseBack = null;
            this.txt_Roue.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Roue.Multiline = true;
            this.txt_Roue.Name = "txt_Roue";
            this.txt_Roue.NormlBack = null;
            this.txt_Roue.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Roue.ReadOnly = true;
            this.txt_Roue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Roue.Size = new System.Drawing.Size(269, 91);
            // 
            // 
            // 
            this.txt_Roue.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Roue.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Roue.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Roue.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Roue.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Roue.SkinTxt.Multiline = true;
            this.txt_Roue.SkinTxt.Name = "BaseText";
            this.txt_Roue.SkinTxt.ReadOnly = true;
            this.txt_Roue.SkinTxt.Size = new System.Drawing.Size(257, 79);
            this.txt_Roue.SkinTxt.TabIndex = 19;
            this.txt_Roue.SkinTxt.Text = "15";
            this.txt_Roue.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Roue.SkinTxt.WaterText = "文件路径";
            this.txt_Roue.TabIndex = 79;
            this.txt_Roue.Text = "15";
            this.txt_Roue.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Roue.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Roue.WaterText = "文件路径";
            this.txt_Roue.WordWrap = true;
            // 
            // ts_Roue
            // 
            this.ts_Roue.AutoSize = true;
            this.ts_Roue.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ts_Roue.ForeColor = System.Drawing.Color.White;
            this.ts_Roue.Location = new System.Drawing.Point(6, 61);
            this.ts_Roue.Name = "ts_Roue";
            this.ts_Roue.Size = new System.Drawing.Size(52, 16);
            this.ts_Roue.TabIndex = 82;
            this.ts_Roue.Text = "文件路径";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(183, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 16);
            this.label2.TabIndex = 81;
            this.label2.Text = "条";
            // 
            // ts_File
            // 
            this.ts_File.AutoSize = true;
            this.ts_File.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ts_File.ForeColor = System.Drawing.Color.White;
            this.ts_File.Location = new System.Drawing.Point(6, 7);
            this.ts_File.Name = "ts_File";
            this.ts_File.Size = new System.Drawing.Size(96, 16);
            this.ts_File.TabIndex = 80;
            this.ts_File.Text = "单个文本记录行数";
            // 
            // txt_Size
            // 
            this.txt_Size.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.txt_Size.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Size.DownBack = null;
            this.txt_Size.Icon = null;
            this.txt_Size.IconIsButton = false;
            this.txt_Size.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Size.IsPasswordChat = '\0';
            this.txt_Size.IsSystemPasswordChar = false;
            this.txt_Size.Lines = new string[] {
        "2000"};
            this.txt_Size.Location = new System.Drawing.Point(6, 25);
            this.txt_Size.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Size.MaxLength = 4;
            this.txt_Size.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Size.MouseBack = null;
            this.txt_Size.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Size.Multiline = true;
            this.txt_Size.Name = "txt_Size";
            this.txt_Size.NormlBack = null;
            this.txt_Size.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Size.ReadOnly = false;
            this.txt_Size.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Size.Size = new System.Drawing.Size(172, 31);
            // 
            // 
            // 
            this.txt_Size.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Size.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Size.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Size.SkinTxt.ForeColor = System.Drawing.Color.Black;
            this.txt_Size.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Size.SkinTxt.MaxLength = 4;
            this.txt_Size.SkinTxt.Multiline = true;
            this.txt_Size.SkinTxt.Name = "BaseText";
            this.txt_Size.SkinTxt.Size = new System.Drawing.Size(160, 19);
            this.txt_Size.SkinTxt.TabIndex = 20;
            this.txt_Size.SkinTxt.Text = "2000";
            this.txt_Size.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Size.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Size.SkinTxt.WaterText = "文件行数";
            this.txt_Size.TabIndex = 77;
            this.txt_Size.Text = "2000";
            this.txt_Size.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Size.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_Size.WaterText = "文件行数";
            this.txt_Size.WordWrap = true;
            // 
            // chb_Disjunctor
            // 
            this.chb_Disjunctor.AutoSize = true;
            this.chb_Disjunctor.BackColor = System.Drawing.Color.Transparent;
            this.chb_Disjunctor.Checked = true;
            this.chb_Disjunctor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_Disjunctor.ControlState = CCWin.SkinClass.ControlState.Focused;
            this.chb_Disjunctor.DownBack = null;
            this.chb_Disjunctor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chb_Disjunctor.ForeColor = System.Drawing.Color.White;
            this.chb_Disjunctor.LightEffect = false;
            this.chb_Disjunctor.LightEffectBack = System.Drawing.Color.FromArgb(153, 153, 153);
            this.chb_Disjunctor.Location = new System.Drawing.Point(210, 5);
            this.chb_Disjunctor.MouseBack = null;
            this.chb_Disjunctor.Name = "chb_Disjunctor";
            this.chb_Disjunctor.NormlBack = null;
            this.chb_Disjunctor.SelectedDownBack = null;
            this.chb_Disjunctor.SelectedMouseBack = null;
            this.chb_Disjunctor.SelectedNormlBack = null;
            this.chb_Disjunctor.Size = new System.Drawing.Size(63, 21);
            this.chb_Disjunctor.TabIndex = 78;
            this.chb_Disjunctor.Text = "已开启";
            this.chb_Disjunctor.UseVisualStyleBackColor = false;
            this.chb_Disjunctor.CheckedChanged += new System.EventHandler(this.chb_Disjunctor_CheckedChanged);
            // 
            // skinPanel9
            // 
            this.skinPanel9.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel9.Controls.Add(this.lbFrameNum);
            this.skinPanel9.Controls.Add(this.lbFrame);
            this.skinPanel9.Controls.Add(this.ts_Logo);
            this.skinPanel9.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.skinPanel9.DownBack = null;
            this.skinPanel9.Location = new System.Drawing.Point(0, 475);
            this.skinPanel9.MouseBack = null;
            this.skinPanel9.Name = "skinPanel9";
            this.skinPanel9.NormlBack = null;
            this.skinPanel9.Size = new System.Drawing.Size(280, 30);
            this.skinPanel9.TabIndex = 62;
            // 
            // lbFrameNum
            // 
            this.lbFrameNum.AutoSize = true;
            this.lbFrameNum.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFrameNum.ForeColor = System.Drawing.Color.Green;
            this.lbFrameNum.Location = new System.Drawing.Point(233, 4);
            this.lbFrameNum.Name = "lbFrameNum";
            this.lbFrameNum.Size = new System.Drawing.Size(37, 19);
            this.lbFrameNum.TabIndex = 2;
            this.lbFrameNum.Text = "0Hz";
            // 
            // lbFrame
            // 
            this.lbFrame.AutoSize = true;
            this.lbFrame.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFrame.ForeColor = System.Drawing.Color.Green;
            this.lbFrame.Location = new System.Drawing.Point(176, 4);
            this.lbFrame.Name = "lbFrame";
            this.lbFrame.Size = new System.Drawing.Size(49, 19);
            this.lbFrame.TabIndex = 1;
            this.lbFrame.Text = "频 率 :";
            // 
            // ts_Logo
            // 
            this.ts_Logo.AutoSize = true;
            this.ts_Logo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_Logo.ForeColor = System.Drawing.Color.White;
            this.ts_Logo.Location = new System.Drawing.Point(0, 6);
            this.ts_Logo.Name = "ts_Logo";
            this.ts_Logo.Size = new System.Drawing.Size(140, 17);
            this.ts_Logo.TabIndex = 0;
            this.ts_Logo.Text = "©示例仪器制造厂";
            // 
            // skinTabControl1
            // 
            this.skinTabControl1.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControl1.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControl1.Controls.Add(this.skinTabPage1);
            this.skinTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinTabControl1.HeadBack = null;
            this.skinTabControl1.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControl1.ItemSize = new System.Drawing.Size(70, 36);
            this.skinTabControl1.Location = new System.Drawing.Point(0, 0);
            this.skinTabControl1.Name = "skinTabControl1";
            this.skinTabControl1.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageArrowDown")));
            this.skinTabControl1.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageArrowHover")));
            this.skinTabControl1.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageCloseHover")));
            this.skinTabControl1.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageCloseNormal")));
            this.skinTabControl1.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageDown")));
            this.skinTabControl1.PageDownTxtColor = System.Drawing.Color.White;
            this.skinTabControl1.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControl1.PageHover")));
            this.skinTabControl1.PageHoverTxtColor = System.Drawing.Color.White;
            this.skinTabControl1.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControl1.PageNorml = null;
            this.skinTabControl1.SelectedIndex = 0;
            this.skinTabControl1.Size = new System.Drawing.Size(280, 261);
            this.skinTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControl1.TabIndex = 0;
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinTabPage1.Controls.Add(this.label1);
            this.skinTabPage1.Controls.Add(this.cb_Type);
            this.skinTabPage1.Controls.Add(this.but_COM);
            this.skinTabPage1.Controls.Add(this.cb_StopBit);
            this.skinTabPage1.Controls.Add(this.C5);
            this.skinTabPage1.Controls.Add(this.cb_CHeckBit);
            this.skinTabPage1.Controls.Add(this.C4);
            this.skinTabPage1.Controls.Add(this.cb_DataNum);
            this.skinTabPage1.Controls.Add(this.C3);
            this.skinTabPage1.Controls.Add(this.cb_Bate);
            this.skinTabPage1.Controls.Add(this.C2);
            this.skinTabPage1.Controls.Add(this.C1);
            this.skinTabPage1.Controls.Add(this.cb_SerialNum);
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTabPage1.Location = new System.Drawing.Point(0, 36);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(280, 225);
            this.skinTabPage1.TabIndex = 0;
            this.skinTabPage1.TabItemImage = null;
            this.skinTabPage1.Text = "设备连接";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 17);
            this.label1.TabIndex = 78;
            this.label1.Text = "雷  达";
            // 
            // cb_Type
            // 
            this.cb_Type.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Type.ForeColor = System.Drawing.Color.Black;
            this.cb_Type.FormattingEnabled = true;
            this.cb_Type.Location = new System.Drawing.Point(56, 11);
            this.cb_Type.Name = "cb_Type";
            this.cb_Type.Size = new System.Drawing.Size(120, 25);
            this.cb_Type.TabIndex = 79;
            // 
            // but_COM
            // 
            this.but_COM.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_COM.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_COM.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_COM.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_COM.DownBack = null;
            this.but_COM.DownBaseColor = System.Drawing.Color.Red;
            this.but_COM.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_COM.InnerBorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_COM.IsDrawBorder = false;
            this.but_COM.IsDrawGlass = false;
            this.but_COM.Location = new System.Drawing.Point(189, 98);
            this.but_COM.MouseBack = null;
            this.but_COM.MouseBaseColor = System.Drawing.Color.Red;
            this.but_COM.Name = "but_COM";
            this.but_COM.NormlBack = null;
            this.but_COM.Size = new System.Drawing.Size(84, 32);
            this.but_COM.TabIndex = 77;
            this.but_COM.Text = "连接设备";
            this.but_COM.UseVisualStyleBackColor = false;
            this.but_COM.Click += new System.EventHandler(this.but_COM_Click);
            // 
            // cb_StopBit
            // 
            this.cb_StopBit.BackColor = System.Drawing.SystemColors.Control;
            this.cb_StopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_StopBit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_StopBit.ForeColor = System.Drawing.Color.Black;
            this.cb_StopBit.FormattingEnabled = true;
            this.cb_StopBit.Location = new System.Drawing.Point(56, 184);
            this.cb_StopBit.Name = "cb_StopBit";
            this.cb_StopBit.Size = new System.Drawing.Size(120, 25);
            this.cb_StopBit.TabIndex = 67;
            // 
            // C5
            // 
            this.C5.AutoSize = true;
            this.C5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C5.ForeColor = System.Drawing.Color.White;
            this.C5.Location = new System.Drawing.Point(9, 188);
            this.C5.Name = "C5";
            this.C5.Size = new System.Drawing.Size(44, 17);
            this.C5.TabIndex = 68;
            this.C5.Text = "停止位";
            // 
            // cb_CHeckBit
            // 
            this.cb_CHeckBit.BackColor = System.Drawing.SystemColors.Control;
            this.cb_CHeckBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CHeckBit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_CHeckBit.ForeColor = System.Drawing.Color.Black;
            this.cb_CHeckBit.FormattingEnabled = true;
            this.cb_CHeckBit.Location = new System.Drawing.Point(56, 150);
            this.cb_CHeckBit.Name = "cb_CHeckBit";
            this.cb_CHeckBit.Size = new System.Drawing.Size(120, 25);
            this.cb_CHeckBit.TabIndex = 69;
            // 
            // C4
            // 
            this.C4.AutoSize = true;
            this.C4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C4.ForeColor = System.Drawing.Color.White;
            this.C4.Location = new System.Drawing.Point(9, 154);
            this.C4.Name = "C4";
            this.C4.Size = new System.Drawing.Size(44, 17);
            this.C4.TabIndex = 70;
            this.C4.Text = "校验位";
            // 
            // cb_DataNum
            // 
            this.cb_DataNum.BackColor = System.Drawing.SystemColors.Control;
            this.cb_DataNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_DataNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_DataNum.ForeColor = System.Drawing.Color.Black;
            this.cb_DataNum.FormattingEnabled = true;
            this.cb_DataNum.Location = new System.Drawing.Point(56, 116);
            this.cb_DataNum.Name = "cb_DataNum";
            this.cb_DataNum.Size = new System.Drawing.Size(120, 25);
            this.cb_DataNum.TabIndex = 71;
            // 
            // C3
            // 
            this.C3.AutoSize = true;
            this.C3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C3.ForeColor = System.Drawing.Color.White;
            this.C3.Location = new System.Drawing.Point(9, 120);
            this.C3.Name = "C3";
            this.C3.Size = new System.Drawing.Size(44, 17);
            this.C3.TabIndex = 72;
            this.C3.Text = "数据位";
            // 
            // cb_Bate
            // 
            this.cb_Bate.BackColor = System.Drawing.SystemColors.Control;
            this.cb_Bate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Bate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_Bate.ForeColor = System.Drawing.Color.Black;
            this.cb_Bate.FormattingEnabled = true;
            this.cb_Bate.Location = new System.Drawing.Point(56, 82);
            this.cb_Bate.Name = "cb_Bate";
            this.cb_Bate.Size = new System.Drawing.Size(120, 25);
            this.cb_Bate.TabIndex = 76;
            // 
            // C2
            // 
            this.C2.AutoSize = true;
            this.C2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C2.ForeColor = System.Drawing.Color.White;
            this.C2.Location = new System.Drawing.Point(9, 86);
            this.C2.Name = "C2";
            this.C2.Size = new System.Drawing.Size(44, 17);
            this.C2.TabIndex = 75;
            this.C2.Text = "波特率";
            // 
            // C1
            // 
            this.C1.AutoSize = true;
            this.C1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.C1.ForeColor = System.Drawing.Color.White;
            this.C1.Location = new System.Drawing.Point(9, 52);
            this.C1.Name = "C1";
            this.C1.Size = new System.Drawing.Size(44, 17);
            this.C1.TabIndex = 73;
            this.C1.Text = "串口号";
            // 
            // cb_SerialNum
            // 
            this.cb_SerialNum.BackColor = System.Drawing.SystemColors.Control;
            this.cb_SerialNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SerialNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_SerialNum.ForeColor = System.Drawing.Color.Black;
            this.cb_SerialNum.FormattingEnabled = true;
            this.cb_SerialNum.Location = new System.Drawing.Point(56, 48);
            this.cb_SerialNum.Name = "cb_SerialNum";
            this.cb_SerialNum.Size = new System.Drawing.Size(120, 25);
            this.cb_SerialNum.TabIndex = 74;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(714, 505);
            this.panel4.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.myPlot);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(714, 475);
            this.panel6.TabIndex = 2;
            // 
            // myPlot
            // 
            this.myPlot.AutoScaleAutoGeneratedAxes = false;
            this.myPlot.AutoScaleTitle = false;
            this.myPlot.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.myPlot.DateTimeToolTip = false;
            this.myPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPlot.Legend = null;
            this.myPlot.LegendZOrder = -1;
            this.myPlot.Location = new System.Drawing.Point(0, 0);
            this.myPlot.Name = "myPlot";
            this.myPlot.RightMenu = null;
            this.myPlot.ShowCoordinates = true;
            this.myPlot.Size = new System.Drawing.Size(714, 475);
            this.myPlot.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            this.myPlot.TabIndex = 1;
            this.myPlot.Text = "plotSurface2D1";
            this.myPlot.Title = "";
            this.myPlot.TitleFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.myPlot.XAxis1 = null;
            this.myPlot.XAxis2 = null;
            this.myPlot.YAxis1 = null;
            this.myPlot.YAxis2 = null;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.but_Chart);
            this.panel5.Controls.Add(this.txt_Y);
            this.panel5.Controls.Add(this.F2);
            this.panel5.Controls.Add(this.txt_X);
            this.panel5.Controls.Add(this.F1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 475);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(714, 30);
            this.panel5.TabIndex = 1;
            // 
            // but_Chart
            // 
            this.but_Chart.BackColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Chart.BaseColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Chart.BorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Chart.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Chart.Dock = System.Windows.Forms.DockStyle.Right;
            this.but_Chart.DownBack = null;
            this.but_Chart.DownBaseColor = System.Drawing.Color.Red;
            this.but_Chart.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_Chart.InnerBorderColor = System.Drawing.Color.FromArgb(33, 117, 235);
            this.but_Chart.IsDrawBorder = false;
            this.but_Chart.IsDrawGlass = false;
            this.but_Chart.Location = new System.Drawing.Point(628, 0);
            this.but_Chart.MouseBack = null;
            this.but_Chart.MouseBaseColor = System.Drawing.Color.Red;
            this.but_Chart.Name = "but_Chart";
            this.but_Chart.NormlBack = null;
            this.but_Chart.Size = new System.Drawing.Size(84, 28);
            this.but_Chart.TabIndex = 79;
            this.but_Chart.Text = "应用设置";
            this.but_Chart.UseVisualStyleBackColor = false;
            this.but_Chart.Click += new System.EventHandler(this.but_Chart_Click);
            // 
            // txt_Y
            // 
            this.txt_Y.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Y.Location = new System.Drawing.Point(364, 3);
            this.txt_Y.MaxLength = 3;
            this.txt_Y.Name = "txt_Y";
            this.txt_Y.Size = new System.Drawing.Size(73, 23);
            this.txt_Y.TabIndex = 76;
            this.txt_Y.Text = "100";
            // 
            // F2
            // 
            this.F2.AutoSize = true;
            this.F2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.F2.ForeColor = System.Drawing.Color.White;
            this.F2.Location = new System.Drawing.Point(310, 6);
            this.F2.Name = "F2";
            this.F2.Size = new System.Drawing.Size(51, 17);
            this.F2.TabIndex = 75;
            this.F2.Text = "Y轴范围";
            // 
            // txt_X
            // 
            this.txt_X.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_X.Location = new System.Drawing.Point(56, 3);
            this.txt_X.MaxLength = 3;
            this.txt_X.Name = "txt_X";
            this.txt_X.Size = new System.Drawing.Size(73, 23);
            this.txt_X.TabIndex = 74;
            this.txt_X.Text = "100";
            // 
            // F1
            // 
            this.F1.AutoSize = true;
            this.F1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.F1.ForeColor = System.Drawing.Color.White;
            this.F1.Location = new System.Drawing.Point(2, 6);
            this.F1.Name = "F1";
            this.F1.Size = new System.Drawing.Size(52, 17);
            this.F1.TabIndex = 73;
            this.F1.Text = "X轴范围";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.skinPanel4);
            this.panel2.Controls.Add(this.l_Close);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 75);
            this.panel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(472, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(338, 31);
            this.label3.TabIndex = 2;
            this.label3.Text = "开 源 飞 控 测 试 工 具 V1.0.1";
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.skinPanel4.Controls.Add(this.pic_Logo);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(0, 0);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(280, 73);
            this.skinPanel4.TabIndex = 68;
            // 
            // pic_Logo
            // 
            this.pic_Logo.BackColor = System.Drawing.Color.Transparent;
            this.pic_Logo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Logo.Image = global::HeightFlightControl.Properties.Resources.C;
            this.pic_Logo.Location = new System.Drawing.Point(0, 0);
            this.pic_Logo.Name = "pic_Logo";
            this.pic_Logo.Size = new System.Drawing.Size(278, 71);
            this.pic_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_Logo.TabIndex = 0;
            this.pic_Logo.TabStop = false;
            // 
            // l_Close
            // 
            this.l_Close.Arrow = System.Drawing.Color.FromArgb(29, 29, 29);
            this.l_Close.Back = System.Drawing.SystemColors.Control;
            this.l_Close.BackRadius = 4;
            this.l_Close.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.l_Close.Base = System.Drawing.Color.Transparent;
            this.l_Close.BaseFore = System.Drawing.Color.White;
            this.l_Close.BaseForeAnamorphosis = false;
            this.l_Close.BaseForeAnamorphosisBorder = 4;
            this.l_Close.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.l_Close.BaseHoverFore = System.Drawing.Color.White;
            this.l_Close.BaseItemAnamorphosis = true;
            this.l_Close.BaseItemBorder = System.Drawing.Color.FromArgb(29, 29, 29);
            this.l_Close.BaseItemBorderShow = true;
            this.l_Close.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("l_Close.BaseItemDown")));
            this.l_Close.BaseItemHover = System.Drawing.Color.FromArgb(18, 18, 18);
            this.l_Close.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("l_Close.BaseItemMouse")));
            this.l_Close.BaseItemPressed = System.Drawing.Color.FromArgb(153, 153, 153);
            this.l_Close.BaseItemRadius = 4;
            this.l_Close.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.l_Close.BaseItemSplitter = System.Drawing.Color.FromArgb(29, 29, 29);
            this.l_Close.Dock = System.Windows.Forms.DockStyle.None;
            this.l_Close.DropDownImageSeparator = System.Drawing.Color.FromArgb(29, 29, 29);
            this.l_Close.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.l_Close.Fore = System.Drawing.Color.Black;
            this.l_Close.GripMargin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.l_Close.HoverFore = System.Drawing.Color.White;
            this.l_Close.ItemAnamorphosis = true;
            this.l_Close.ItemBorder = System.Drawing.Color.FromArgb(18, 18, 18);
            this.l_Close.ItemBorderShow = true;
            this.l_Close.ItemHover = System.Drawing.Color.Transparent;
            this.l_Close.ItemPressed = System.Drawing.Color.Transparent;
            this.l_Close.ItemRadius = 4;
            this.l_Close.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.l_Close.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.la_Close});
            this.l_Close.Location = new System.Drawing.Point(965, 0);
            this.l_Close.Name = "l_Close";
            this.l_Close.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.l_Close.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.l_Close.Size = new System.Drawing.Size(35, 26);
            this.l_Close.SkinAllColor = true;
            this.l_Close.TabIndex = 67;
            this.l_Close.Text = "skinMenuStrip2";
            this.l_Close.TitleAnamorphosis = true;
            this.l_Close.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.l_Close.TitleRadius = 4;
            this.l_Close.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // la_Close
            // 
            this.la_Close.Name = "la_Close";
            this.la_Close.Size = new System.Drawing.Size(32, 24);
            this.la_Close.Text = "×";
            this.la_Close.Click += new System.EventHandler(this.la_Close_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 52, 63);
            this.ClientSize = new System.Drawing.Size(1000, 582);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "开源飞控测试工具V1.0.1";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel1.ResumeLayout(false);
            this.skinSplitContainer1.Panel1.ResumeLayout(false);
            this.skinSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinSplitContainer1)).EndInit();
            this.skinSplitContainer1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.skinTabControl2.ResumeLayout(false);
            this.skinTabPage2.ResumeLayout(false);
            this.skinTabPage2.PerformLayout();
            this.skinMenuStrip2.ResumeLayout(false);
            this.skinMenuStrip2.PerformLayout();
            this.skinPanel9.ResumeLayout(false);
            this.skinPanel9.PerformLayout();
            this.skinTabControl1.ResumeLayout(false);
            this.skinTabPage1.ResumeLayout(false);
            this.skinTabPage1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.skinPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Logo)).EndInit();
            this.l_Close.ResumeLayout(false);
            this.l_Close.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
