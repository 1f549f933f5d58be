/*
 * Tests what MainForm restores when it is shown: the serial combo boxes, the radar list, the saved
 * radar with its chart type, and the chart axes. Each test writes keys through ConfigXML or edits
 * the settings file before the form opens, because the form reads them when it starts. The serial
 * scan handler is also invoked directly and compared with the machine's port names.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using NanoradarLib;
using Xunit;

namespace HeightFlightControl.Tests
{
    /// <summary>
    /// Start, the serial-port scan and the settings that the start restores.
    /// </summary>
    public class StartTests : FormTest
    {
        [Fact]
        public void Start_FillsThePortListsTheRadarsAndTheChartFromTheSettings()
        {
            // The keys are written before ShowForm, since the form reads them as it starts.
            ConfigXML.SetKeyValue("ComBate", "9600");
            ConfigXML.SetKeyValue("ComStopBit", "Two");
            ConfigXML.SetKeyValue("AreaX", "30");
            ConfigXML.SetKeyValue("AreaY", "70");
            using (MainForm form = ShowForm())
            {
                Assert.Equal("9600", Field<ComboBox>(form, "cb_Bate").Text);
                Assert.Equal("8", Field<ComboBox>(form, "cb_DataNum").Text);
                Assert.Equal("None", Field<ComboBox>(form, "cb_CHeckBit").Text);
                Assert.Equal("Two", Field<ComboBox>(form, "cb_StopBit").Text);
                Assert.Equal(new[] { "MR72", "MR72-M", "NRA15", "NRA24", "ARS408" },
                    Field<ComboBox>(form, "cb_Type").Items.Cast<string>());
                NPlot.Windows.PlotSurface2D plot = Field<NPlot.Windows.PlotSurface2D>(form, "myPlot");
                // AreaX 30 gives x from -30 to 30, and AreaY 70 gives y from 0 to 70.
                Assert.Equal(new[] { -30.0, 30.0, 0.0, 70.0 },
                    new[] { plot.XAxis1.WorldMin, plot.XAxis1.WorldMax, plot.YAxis1.WorldMin, plot.YAxis1.WorldMax });
            }
        }

        [Fact]
        public void Start_WithoutTheDataBitAndParityKeys_SelectsTheirDefaults()
        {
            string xml = System.IO.File.ReadAllText(ConfigPath);
            // The back-reference \1 makes each opening tag match only its own closing tag, so both
            // elements are removed whole.
            xml = System.Text.RegularExpressions.Regex.Replace(xml, "<(ComDataNum|ComParity)>[^<]*</\\1>", "");
            System.IO.File.WriteAllText(ConfigPath, xml);
            using (MainForm form = ShowForm())
            {
                Assert.Equal("8", Field<ComboBox>(form, "cb_DataNum").Text);
                Assert.Equal("None", Field<ComboBox>(form, "cb_CHeckBit").Text);
            }
        }

        [Fact]
        public void SerialScan_PutsThePortsOfTheMachineIntoTheList()
        {
            using (MainForm form = ShowForm())
            {
                ComboBox ports = Field<ComboBox>(form, "cb_SerialNum");
                ports.Items.Clear();
                // The private scan handler is invoked by reflection with null arguments after the
                // list is emptied.
                Call(form, "SerFunction", null, null);
                Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
            }
        }

        [Theory]
        [InlineData("MR72", true)]
        [InlineData("NRA24", false)]
        public void Start_RestoresTheSavedRadarAndItsChart(string radar, bool sectors)
        {
            ConfigXML.SetKeyValue("RadarName", radar);
            using (MainForm form = ShowForm())
            {
                Assert.Equal(radar, Field<ComboBox>(form, "cb_Type").Text);
                // The three-sector chart sets the arcs' corners; the cone chart sets the range marker.
                Assert.Equal(sectors, Field<Tools.ArcClass>(form, "arcFir").angle_X != null);
                Assert.Equal(!sectors, Field<NPlot.LabelPointPlot>(form, "str_LablePoint").TextData != null);
            }
        }
    }
}
