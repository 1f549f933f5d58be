/*
 * Tests the chart range and storage settings applied from the form, the timed and final writing of
 * queued records to text files, and record loss under concurrent receive and save. Each test
 * instance gets its own temporary folder, which Dispose deletes after the base cleanup. It also
 * covers the numeric key filter, the drive check and TargetInfo's label and history handling.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CCWin.SkinControl;
using HeightFlightControl.Tools;
using NanoradarLib;
using Xunit;

namespace HeightFlightControl.Tests
{
    /// <summary>
    /// Chart range, storage settings and data storage, the range boxes and TargetInfo.
    /// </summary>
    public class StorageTests : FormTest
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a fresh unique folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "hfc-" + Guid.NewGuid().ToString("N"));

        public override void Dispose()
        {
            base.Dispose();
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        [Fact]
        public void ChartRange_IsSavedAndTheAxesFollow()
        {
            using (MainForm form = ShowForm())
            {
                Field<TextBox>(form, "txt_X").Text = "20";
                Field<TextBox>(form, "txt_Y").Text = "50";
                // The handler is called by reflection after the boxes are filled. It saves AreaX
                // and AreaY and moves the axes.
                Call(form, "but_Chart_Click", null, EventArgs.Empty);
                Assert.Equal("20", ConfigXML.GetKeyString("AreaX", ""));
                Assert.Equal("50", ConfigXML.GetKeyString("AreaY", ""));
                NPlot.Windows.PlotSurface2D plot = Field<NPlot.Windows.PlotSurface2D>(form, "myPlot");
                Assert.Equal(20, plot.XAxis1.WorldMax);
                Assert.Equal(50, plot.YAxis1.WorldMax);
            }
        }

        [Fact]
        public void StorageSwitch_TogglesTheSizeBoxAndTheStorage_AndApplySavesTheSettings()
        {
            using (MainForm form = ShowForm())
            {
                SkinCheckBox storage = Field<SkinCheckBox>(form, "chb_Disjunctor");
                SkinTextBox size = Field<SkinTextBox>(form, "txt_Size");
                // Unchecking alone, with no button press, locks the size box and updates the label
                // and UserInfo.TarteData.
                storage.Checked = false;
                Assert.True(size.ReadOnly);
                Assert.Equal("已关闭", storage.Text);
                Assert.Equal("UnChecked", UserInfo.GetInstance().TarteData);
                // Switched off, apply saves only the switch.
                size.Text = "99";
                Call(form, "but_Application_Click", null, EventArgs.Empty);
                Assert.Equal("False", ConfigXML.GetKeyString("TargetData", ""));
                // FileSize keeps its earlier 10, not the 99 typed while storage was off.
                Assert.Equal("10", ConfigXML.GetKeyString("FileSize", ""));

                storage.Checked = true;
                Assert.False(size.ReadOnly);
                Assert.Equal("已开启", storage.Text);
                Assert.Equal("Checked", UserInfo.GetInstance().TarteData);
                size.Text = "20";
                Field<SkinTextBox>(form, "txt_Roue").Text = folder;
                Call(form, "but_Application_Click", null, EventArgs.Empty);
                Assert.Equal("True", ConfigXML.GetKeyString("TargetData", ""));
                Assert.Equal("20", ConfigXML.GetKeyString("FileSize", ""));
                Assert.Equal(folder, ConfigXML.GetKeyString("FileRoute", ""));
            }
        }

        [Fact]
        public void DataStorage_WritesFullFilesOnTheTimerAndTheRestOnExit()
        {
            // The route ends with a separator. FileSize 2 makes two records a full file.
            ConfigXML.SetKeyValue("FileRoute", folder + Path.DirectorySeparatorChar);
            ConfigXML.SetKeyValue("FileSize", "2");
            using (MainForm form = ShowForm())
            {
                List<TargetInfo.RadarTargetInfoStruct> records = Field<List<TargetInfo.RadarTargetInfoStruct>>(form, "str_Llist");
                for (int i = 1; i <= 3; i++)
                {
                    records.Add(new TargetInfo.RadarTargetInfoStruct { SaveTime = "12:00:0" + i, RadarType = "NRA24", Type = 0, Range = i * 1.5 });
                }
                // One tick writes one file of two records and leaves the third record queued.
                Call(form, "StoFunction", null, null);
                string[] files = Directory.GetFiles(folder, "*.txt");
                Assert.Single(files);
                Assert.Equal(new[] { "Time:12:00:01;RadarType:NRA24;Type:0;Range:1.500", "Time:12:00:02;RadarType:NRA24;Type:0;Range:3.000" },
                    File.ReadAllLines(files[0]));
                Assert.Single(records);

                // Fewer than FileSize records wait for the next tick.
                Call(form, "StoFunction", null, null);
                Assert.Single(Directory.GetFiles(folder, "*.txt"));

                // The true argument writes every remaining record to a file ending in _remaind.txt
                // and empties the queue.
                Call(form, "WriteTxtTargetInfo", records.Count, true);
                string rest = Directory.GetFiles(folder, "*_remaind.txt").Single();
                Assert.Equal(new[] { "Time:12:00:03;RadarType:NRA24;Type:0;Range:4.500" }, File.ReadAllLines(rest));
                Assert.Empty(records);
            }
        }

        [Fact]
        public void DataStorage_LosesNoRecordWhileFramesArrive()
        {
            ConfigXML.SetKeyValue("FileRoute", folder + Path.DirectorySeparatorChar);
            Protocol.NRACls protocol = new Protocol.NRACls(3);
            using (MainForm form = ShowConnected("NRA24", protocol))
            {
                // The check adds the lines in all files to the records still queued, so any lost
                // or doubled record makes the total differ from 3000.
                const int frames = 3000;
                List<byte> bytes = new List<byte>();
                for (int i = 0; i < frames; i++) bytes.AddRange(new byte[] { 0x48, 0x90, 0x81 });
                List<TargetInfo.RadarTargetInfoStruct> records = Field<List<TargetInfo.RadarTargetInfoStruct>>(form, "str_Llist");
                // The receive thread adds records while another thread writes them out, as the save timer does.
                Thread receive = new Thread(() => protocol.AnalyticData(bytes));
                // The writer thread takes three records at a time while the receive thread is
                // still adding records.
                Thread save = new Thread(() => { while (receive.IsAlive) if (records.Count >= 3) Call(form, "WriteTxtTargetInfo", 3, false); });
                receive.Start();
                save.Start();
                while (receive.IsAlive || save.IsAlive) Application.DoEvents();
                Assert.Equal(frames, Directory.GetFiles(folder, "*.txt").Sum(f => File.ReadAllLines(f).Length) + records.Count);
            }
        }

        [Fact]
        public void RangeBoxes_TakeDigitsAndBackspaceOnly()
        {
            // Digits and backspace pass. Minus, dot, a letter and space are blocked.
            foreach (char key in "0123456789\b-.a ")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                PubClass._KeyPress(null, e);
                Assert.Equal(!char.IsDigit(key) && key != '\b', e.Handled);
            }
        }

        [Fact]
        public void StoragePath_DriveMustExist()
        {
            // The first three characters of the temp path are its root on Windows, for example
            // C:\. Elsewhere they still contain the root /.
            Assert.True(PubClass.DriverExists(Path.GetTempPath().Substring(0, 3)));
            // C:\ is a root only where the separator is a backslash.
            Assert.Equal(Path.DirectorySeparatorChar == '\\', PubClass.DriverExists("C:\\"));
            // A relative name has no root, so the check fails.
            Assert.False(PubClass.DriverExists("Dat"));
        }

        [Fact]
        public void TargetInfo_BuildsTheLabelKeepsTheHistoryAndClearsIt()
        {
            // ClearPoint is written before TargetInfo is created and is set to 2.
            ConfigXML.SetKeyValue("ClearPoint", "2");
            TargetInfo info = new TargetInfo();
            TargetInfo.RadarTargetInfoStruct target = new TargetInfo.RadarTargetInfoStruct
            { ID = 7, Num = 1, Type = 3, Range = 2.5, Angle = 1.25, Velocity = -0.5, XAxis = 1, YAxis = 2 };
            info.Set(ref target);
            // The label lands at index 1, the same index where _X holds the latest XAxis value.
            Assert.Equal("ID=7 A=1.25° R= 2.50m V= -0.50m/s Type= 3 ", info._PlotText[1]);
            target.XAxis = 3;
            info.Set(ref target);
            Assert.Equal(new[] { 1.0, 3.0 }, info._HX.Take(2));
            Assert.Equal(3, info._X[1]);

            // The third point passes ClearPoint 2: the oldest two go and every current point is wiped.
            target.XAxis = 5;
            info.Set(ref target);
            Assert.Equal(new[] { 5.0, 0.0 }, info._HX.Take(2));
            Assert.Equal(0, info._X[1]);
            Assert.Null(info._PlotText[1]);

            info.Set(ref target);
            // Clear zeroes the current and history arrays and sets every label to null.
            info.Clear();
            Assert.All(new[] { info._X, info._Y, info._HX, info._HY }, a => Assert.All(a, v => Assert.Equal(0, v)));
            Assert.All(info._PlotText, Assert.Null);
        }
    }
}
