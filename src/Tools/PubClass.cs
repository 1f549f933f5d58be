/*
 * Holds shared helpers for the form: serial-port enums whose values are the raw numbers, a key
 * filter for numeric text boxes, a forced garbage collection, and checks for the storage folder.
 * All members are static and keep no state.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace HeightFlightControl.Tools
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class PubClass
    {
        /// <summary>
        /// 串口波特率（值即速率）
        /// </summary>
        public enum SerialPortBaudRates
        {
            BaudRate_1200 = 1200,
            BaudRate_2400 = 2400,
            BaudRate_4800 = 4800,
            BaudRate_9600 = 9600,
            BaudRate_19200 = 19200,
            BaudRate_38400 = 38400,
            BaudRate_57600 = 57600,
            BaudRate_115200 = 115200
        }

        /// <summary>
        /// 串口数据位（值即位数）
        /// </summary>
        public enum SerialPortDatabits
        {
            FiveBits = 5,
            SixBits = 6,
            SevenBits = 7,
            EightBits = 8
        }

        /// <summary>
        /// 只允许输入数字和退格
        /// </summary>
        public static void _KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only '0' to '9' and backspace pass. Minus, dot, letters and space are swallowed, so
            // typed input is limited to non-negative whole numbers.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 内存回收
        /// </summary>
        public static void ClearMemory()
        {
            // Collect followed by WaitForPendingFinalizers blocks until the finalizers of the
            // collected objects have run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// 路径所在的盘符（根）是否存在
        /// </summary>
        /// <param name="route">路径</param>
        public static bool DriverExists(string route)
        {
            // GetPathRoot gives an empty root for a relative path such as "Dat", so a relative
            // path always returns false.
            string root = Path.GetPathRoot(route);
            return !string.IsNullOrEmpty(root) && Directory.Exists(root);
        }

        /// <summary>
        /// 文件夹不存在时创建
        /// </summary>
        /// <param name="path">路径</param>
        public static void CreateDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(path);
            }
        }
    }
}
