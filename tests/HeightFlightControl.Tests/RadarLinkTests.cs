/*
 * Tests the receive chain: bytes are fed to a protocol's AnalyticData, and the tests check what
 * MainForm shows and queues from the DataReceived frames. Private fields are read by reflection
 * through the FormTest helpers. Further tests cover frame resynchronisation and CRC rejection, the
 * one-second frame-rate tick, serial setting parsing, and the pixel output of ArcClass.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using HeightFlightControl.Protocol;
using HeightFlightControl.Tools;
using NPlot;
using Xunit;

namespace HeightFlightControl.Tests
{
    /// <summary>
    /// The receive chain from the protocol on: bytes -> AnalyticData -> DataReceived -> MainForm.
    /// </summary>
    public class RadarLinkTests : FormTest
    {
        /// <summary>
        /// MR72 frame: 'T','H', distances 1500, 0xFFFF, 300, five times 0xFFFF, CRC-8.
        /// </summary>
        private static readonly byte[] Mr72 = { 0x54, 0x48, 0x05, 0xDC, 0xFF, 0xFF, 0x01, 0x2C, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xEE };
        /// <summary>
        /// MR72-M frame: the same distances, mask byte 0, CRC-8.
        /// </summary>
        private static readonly byte[] Mr72M = { 0x54, 0x48, 0x05, 0xDC, 0xFF, 0xFF, 0x01, 0x2C, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0x84 };

        /// <summary>
        /// Takes the first ordinate of an arc, which holds the radius of that sector's reading.
        /// </summary>
        private static double Radius(MainForm form, string arc)
        {
            return ((double[])Field<ArcClass>(form, arc).OrdinateData)[0];
        }

        [Fact]
        public void NraReading_MovesTheMarkerAndQueuesTheRecord()
        {
            // Uses three-byte frames. The two identical frames below each queue a record, so two
            // records are expected.
            NRACls protocol = new NRACls(3);
            using (MainForm form = ShowConnected("NRA24", protocol))
            {
                protocol.AnalyticData(new List<byte> { 0x48, 0x90, 0x81, 0x48, 0x90, 0x81 });
                LabelPointPlot marker = Field<LabelPointPlot>(form, "str_LablePoint");
                // The marker sits at the range of the last frame and shows it with three decimals.
                Assert.Equal(3.6, ((double[])marker.OrdinateData)[0], 5);
                Assert.Equal(new[] { "Range = 3.600m" }, (string[])marker.TextData);
                List<TargetInfo.RadarTargetInfoStruct> records = Field<List<TargetInfo.RadarTargetInfoStruct>>(form, "str_Llist");
                Assert.Equal(2, records.Count);
                Assert.Equal(3.6, records[0].Range, 5);
                Assert.Equal("NRA24", records[0].RadarType);
            }
        }

        /// <summary>
        /// Each distance field is scaled by unitIsmm. For MR72, 300 * 0.01 gives 3.000 m. For
        /// MR72-M, 300 * 0.001 gives 0.300 m.
        /// </summary>
        [Theory]
        [InlineData("MR72", 19, 0.01, "RangeFir=3.000m          RangeSec=15.000m          ")]
        [InlineData("MR72-M", 20, 0.001, "RangeFir=0.300m          RangeSec=1.500m          ")]
        public void MrReading_SetsTheArcsAndTheLabel(string radar, int length, double unit, string label)
        {
            MRCls protocol = new MRCls(length);
            using (MainForm form = ShowConnected(radar, protocol))
            {
                // but_COM_Click sets the unit: centimetres, or millimetres for MR72-M.
                SetField(form, "unitIsmm", unit);
                protocol.AnalyticData(new List<byte>(length == 19 ? Mr72 : Mr72M));
                // arcFir takes the 300 reading and arcSec the 1500 one, though 1500 comes first in
                // the frame. The 0xFFFF sector leaves arcThr at 0.
                Assert.Equal(300 * unit, Radius(form, "arcFir"), 9);
                Assert.Equal(1500 * unit, Radius(form, "arcSec"), 9);
                Assert.Equal(0, Radius(form, "arcThr"));
                Assert.Equal(new[] { label }, (string[])Field<LabelPointPlot>(form, "lpp").TextData);
                // The sector without a reading stores no record.
                Assert.Equal(new[] { 1, 2 }, Field<List<TargetInfo.RadarTargetInfoStruct>>(form, "str_Llist").Select(r => r.Type));
            }
        }

        [Fact]
        public void FrameParsing_ReadsSplitFramesOnceSkipsNoiseAndDropsBadFrames()
        {
            List<Serial_DataProces> frames = new List<Serial_DataProces>();
            MRCls mr = new MRCls(19);
            // frames.Add fits the event's delegate, so raised frames are collected in order.
            mr.DataReceived += frames.Add;
            // The noise 0x01, a 'T' that is not followed by 'H', and 0x02 all go. The first ten
            // bytes of a frame then wait as a partial frame.
            List<byte> buffer = new List<byte> { 0x01, 0x54, 0x02 };
            buffer.AddRange(Mr72.Take(10));
            mr.AnalyticData(buffer);
            Assert.Empty(frames);
            Assert.Equal(Mr72.Take(10), buffer);
            buffer.AddRange(Mr72.Skip(10));
            // The next frame's first byte, 'T', follows the completed frame and is left behind as
            // a possible head.
            buffer.AddRange(Mr72.Take(1));
            mr.AnalyticData(buffer);
            Assert.Single(frames);
            Assert.Equal(1, frames[0].DataReceived.ID);
            Assert.Equal(Mr72, frames[0].DataReceived.Param.Take(19));
            Assert.Equal(new byte[] { 0x54 }, buffer);

            // A wrong CRC raises nothing, and the bad frame's bytes do not stay.
            buffer = Mr72.ToList();
            // Flipping one bit of the CRC byte fails the check. No later byte is 'T', so every
            // byte is dropped one at a time.
            buffer[18] ^= 1;
            mr.AnalyticData(buffer);
            Assert.Single(frames);
            Assert.Empty(buffer);

            frames.Clear();
            NRACls nra = new NRACls(3);
            nra.DataReceived += frames.Add;
            // The leading 0x90 is dropped, one frame is raised, and 48 90 waits.
            buffer = new List<byte> { 0x90, 0x48, 0x90, 0x81, 0x48, 0x90 };
            nra.AnalyticData(buffer);
            Assert.Single(frames);
            Assert.Equal(0, frames[0].DataReceived.ID);
            Assert.Equal(new byte[] { 0x48, 0x90, 0x81 }, frames[0].DataReceived.Param.Take(3));
            Assert.Equal(new byte[] { 0x48, 0x90 }, buffer);
        }

        [Fact]
        public void FrameRate_ShowsTheCountAndResetsTheMarkerAfterASilentSecond()
        {
            NRACls protocol = new NRACls(3);
            using (MainForm form = ShowConnected("NRA15", protocol))
            {
                protocol.AnalyticData(new List<byte> { 0x48, 0x90, 0x81, 0x48, 0x90, 0x81, 0x48, 0x90, 0x81 });
                Label rate = Field<Label>(form, "lbFrameNum");
                LabelPointPlot marker = Field<LabelPointPlot>(form, "str_LablePoint");
                // FrameFunction is called directly with null arguments. Three frames since the
                // last tick show as 3Hz.
                form.FrameFunction(null, null);
                Assert.Equal("3Hz", rate.Text);
                Assert.Equal(3.6, ((double[])marker.OrdinateData)[0], 5);

                // A tick with no frames since the last one shows 0Hz and clears the marker's
                // position and text.
                form.FrameFunction(null, null);
                Assert.Equal("0Hz", rate.Text);
                Assert.Equal(new double[] { 0 }, (double[])marker.OrdinateData);
                Assert.Equal(new[] { "" }, (string[])marker.TextData);
            }
        }

        [Fact]
        public void PortSettings_AreParsedFromTheListTexts()
        {
            // The settings are passed as the combo boxes' texts and parsed into the enums.
            Serial_PortUtil port = new Serial_PortUtil("COM3", "9600", "Even", "7", "Two");
            Assert.Equal(PubClass.SerialPortBaudRates.BaudRate_9600, port.BaudRate);
            Assert.Equal(Parity.Even, port.Parity);
            Assert.Equal(PubClass.SerialPortDatabits.SevenBits, port.DataBits);
            Assert.Equal(StopBits.Two, port.StopBits);

            // Writing before OpenPort opens the port with these settings, not SerialPort's
            // defaults; there is no COM3 here, so the open then fails.
            Assert.Throws<System.IO.IOException>(() => port.WriteData("?"));
            SerialPort opened = Field<SerialPort>(port, "comPort");
            Assert.Equal(new object[] { "COM3", 9600, Parity.Even, 7, StopBits.Two },
                new object[] { opened.PortName, opened.BaudRate, opened.Parity, opened.DataBits, opened.StopBits });
        }

        [Fact]
        public void Arc_IsDrawnBetweenTheSectorDirectionsAtTheReadRadius()
        {
            // The outer corners lie at 10 * tan(3π/8) over ±10, that is at 67.5° and 112.5° from
            // the x axis. The sector therefore spans 22.5° on each side of straight up.
            ArcClass arc = new ArcClass
            {
                angle_X = new double[] { -10, -10, 0, 10 },
                angle_Y = new double[] { 10 * System.Math.Tan(3 * System.Math.PI / 8), 0, 0, 10 * System.Math.Tan(3 * System.Math.PI / 8) },
                AbscissaData = new double[] { -5, 5, 5 },
                OrdinateData = new double[] { 5, 5, 0 },
            };
            arc.Pen.Width = 3;
            arc.Pen.Color = Color.Red;
            // x from -10 to 10 and y from 0 to 20 on 200 x 100 pixels: the scales differ.
            PhysicalAxis x = new PhysicalAxis(new Axis { WorldMin = -10, WorldMax = 10 }, new Point(0, 100), new Point(200, 100));
            // x has 10 px per unit and y has 5 px per unit, so the world point (0, 5) maps to
            // pixel (100, 75).
            PhysicalAxis y = new PhysicalAxis(new Axis { WorldMin = 0, WorldMax = 20 }, new Point(0, 100), new Point(0, 0));
            using (Bitmap bmp = new Bitmap(200, 100))
            {
                using (Graphics g = Graphics.FromImage(bmp)) arc.Draw(g, x, y);
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(100, 75).ToArgb());   // (0, 5): straight up
                // The point (5, 5) lies at 45°, outside the 67.5° to 112.5° sector, so nothing is
                // drawn there.
                Assert.NotEqual(Color.Red.ToArgb(), bmp.GetPixel(150, 100 - 25).ToArgb());   // (5, 5): outside the sector
                // With all radii zero, nothing red appears on pixel row 75.
                arc.OrdinateData = new double[3];
                arc.AbscissaData = new double[3];
                using (Graphics g = Graphics.FromImage(bmp)) { g.Clear(Color.White); arc.Draw(g, x, y); }
                Assert.DoesNotContain(Enumerable.Range(0, 200).Select(i => bmp.GetPixel(i, 75).ToArgb()), c => c == Color.Red.ToArgb());
            }
        }
    }
}
