using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using HeightFlightControl.Protocol;

namespace HeightFlightControl.Tools
{
    /// <summary>
    /// 串口通讯
    /// </summary>
    public class Serial_PortUtil
    {
        /// <summary>
        /// 协议
        /// </summary>
        public IProtocol protocol = null;

        /// <summary>
        /// 读出byte接收数据
        /// </summary>
        List<byte> buffer = new List<byte>(4096);
        /// <summary>
        /// 是否第一次
        /// </summary>
        int str_First = 0;
        /// <summary>
        /// 监听委托开始
        /// </summary>
        bool lis_Invoke = false;
        /// <summary>
        /// 监听关闭
        /// </summary>
        bool str_Close = false;
        /// <summary>
        /// 连接对象
        /// </summary>
        SerialPort comPort = new SerialPort();
        /// <summary>
        /// 端口名称
        /// </summary>
        string _portName = "COM1";
        /// <summary>
        /// 端口速率
        /// </summary>
        PubClass.SerialPortBaudRates _baudRate = PubClass.SerialPortBaudRates.BaudRate_115200;
        /// <summary>
        /// 端口校验
        /// </summary>
        Parity _parity = Parity.None;
        /// <summary>
        /// 停止方式
        /// </summary>
        StopBits _stopBits = StopBits.One;
        /// <summary>
        /// 数据位 
        /// </summary>
        PubClass.SerialPortDatabits _dataBits = PubClass.SerialPortDatabits.EightBits;

        /// <summary>
        /// 串口名称
        /// </summary>
        public string PortName
        {
            get
            {
                return _portName;
            }
            set
            {
                _portName = value;
            }
        }

        /// <summary>
        /// 波特率
        /// </summary>
        public PubClass.SerialPortBaudRates BaudRate
        {
            get
            {
                return _baudRate;
            }
            set
            {
                _baudRate = value;
            }
        }

        /// <summary>
        /// 校验位
        /// </summary>
        public Parity Parity
        {
            get
            {
                return _parity;
            }
            set
            {
                _parity = value;
            }
        }
        /// <summary>
        /// 数据位
        /// </summary>
        public PubClass.SerialPortDatabits DataBits
        {
            get
            {
                return _dataBits;
            }
            set
            {
                _dataBits = value;
            }
        }
        /// <summary>
        /// 停止位
        /// </summary>
        public StopBits StopBits
        {
            get
            {
                return _stopBits;
            }
            set
            {
                _stopBits = value;
            }
        }

        /// <summary>
        /// 构造参数
        /// </summary>
        /// <param name="name">串口名称</param>
        /// <param name="baud">串口波特率</param>
        /// <param name="par">校验位</param>
        /// <param name="dBits">数据位</param>
        /// <param name="sBits">停止位</param>
        public Serial_PortUtil(string name, PubClass.SerialPortBaudRates baud, Parity par, PubClass.SerialPortDatabits dBits, StopBits sBits)
        {
            _portName = name;
            _baudRate = baud;
            _parity = par;
            _dataBits = dBits;
            _stopBits = sBits;
            comPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        /// <summary>
        /// 构造参数
        /// </summary>
        /// <param name="name">串口名称</param>
        /// <param name="baud">串口波特率</param>
        /// <param name="par">检验位</param>
        /// <param name="dBits">数据位</param>
        /// <param name="sBits">停止位</param>
        public Serial_PortUtil(string name, string baud, string par, string dBits, string sBits)
        {
            _portName = name;
            // Enum.Parse takes a member name or a number. The lists filled by SetBauRateValues
            // and SetDataBitsValues hold numbers such as "115200", which give the member with
            // that value; the parity and stop-bit lists hold member names.
            _baudRate = (PubClass.SerialPortBaudRates)Enum.Parse(typeof(PubClass.SerialPortBaudRates), baud);
            _parity = (Parity)Enum.Parse(typeof(Parity), par);
            _dataBits = (PubClass.SerialPortDatabits)Enum.Parse(typeof(PubClass.SerialPortDatabits), dBits);
            _stopBits = (StopBits)Enum.Parse(typeof(StopBits), sBits);
            comPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        /// <summary>
        /// 构造
        /// </summary>
        public Serial_PortUtil()
        {
            _portName = "COM1";
            _baudRate = PubClass.SerialPortBaudRates.BaudRate_9600;
            _parity = Parity.None;
            _dataBits = PubClass.SerialPortDatabits.EightBits;
            _stopBits = StopBits.One;
            comPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        public void OpenPort()
        {
            // Reopening with new settings first requires closing, since SerialPort rejects
            // changing PortName on an open port. Values are copied from the fields at each open,
            // so property changes only take effect on the next OpenPort.
            if (comPort.IsOpen) comPort.Close();
            comPort.PortName = _portName;
            // The enum values are cast straight to int, so each SerialPortBaudRates and
            // SerialPortDatabits member must hold its numeric rate or bit count.
            comPort.BaudRate = (int)_baudRate;
            comPort.Parity = _parity;
            comPort.DataBits = (int)_dataBits;
            comPort.StopBits = _stopBits;
            comPort.Open();
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public void ClosePort()
        {
            if (comPort.IsOpen)
            {
                // Setting str_Close makes new DataReceived calls return at once. The loop then
                // pumps UI messages until a handler already running clears lis_Invoke, so Close
                // never runs during a Read. The barrier makes str_Close visible before
                // lis_Invoke is read, as the handler does the other way round.
                str_Close = true;
                System.Threading.Thread.MemoryBarrier();
                while (lis_Invoke) Application.DoEvents();
                comPort.Close();
                str_Close = false;
                // Partial frames kept in buffer are dropped, so the next session starts parsing
                // from fresh bytes.
                buffer.Clear();
            }
        }
        /// <summary>
        /// 清空缓冲区
        /// </summary>
        public void DiscardBuffer()
        {
            comPort.DiscardInBuffer();
            comPort.DiscardOutBuffer();
        }
        /// <summary>
        /// 读取计算机中的端口名
        /// </summary>
        /// <returns></returns>
        public static string[] GetPortNames()
        {
            return SerialPort.GetPortNames();
        }

        /// <summary>
        /// 设置端口名列表
        /// </summary>
        /// <param name="obj"></param>
        public static void SetPortNameValues(ComboBox obj)
        {
            string[] portNameRow = SerialPort.GetPortNames();
            obj.Items.Clear();
            foreach (string portName in portNameRow)
            {
                obj.Items.Add(portName);
            }

        }
        /// <summary>
        /// 设置端口速率列表
        /// </summary>
        /// <param name="obj"></param>
        public static void SetBauRateValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (PubClass.SerialPortBaudRates BaudRate in Enum.GetValues(typeof(PubClass.SerialPortBaudRates)))
            {
                obj.Items.Add(((int)BaudRate).ToString());
            }
        }
        /// <summary>
        /// 设置端口数据位表
        /// </summary>
        /// <param name="obj"></param>
        public static void SetDataBitsValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (PubClass.SerialPortDatabits DataBit in Enum.GetValues(typeof(PubClass.SerialPortDatabits)))
            {
                obj.Items.Add(((int)DataBit).ToString());
            }
        }
        /// <summary>
        /// 设置端口校验表
        /// </summary>
        /// <param name="obj"></param>
        public static void SetParityValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (string Parity in Enum.GetNames(typeof(Parity)))
            {
                obj.Items.Add(Parity);
            }
        }
        /// <summary>
        /// 设置停止方式
        /// </summary>
        /// <param name="obj"></param>
        public static void SetStopBitValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (string StopBit in Enum.GetNames(typeof(StopBits)))
            {
                obj.Items.Add(StopBit);
            }
        }

        /// <summary>  
        /// 监控数据线程 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            try
            {
                // DataReceived runs on a thread-pool thread, not the UI thread, so the protocol
                // parser must not touch controls directly.
                // lis_Invoke is set before str_Close is checked, so ClosePort either waits for
                // this call or this call sees str_Close and returns.
                lis_Invoke = true;
                System.Threading.Thread.MemoryBarrier();
                if (str_Close) return;
                if (protocol == null) return;
                int n = comPort.BytesToRead;
                byte[] recDataPacket;

                if (this.protocol is MRCls)
                {
                    // For MRCls, nothing is read until more than 19 bytes are waiting; the bytes
                    // stay in the driver buffer for a later event.
                    if (n > 19)
                    {
                        // The first batch of each object's life is discarded, because it may start
                        // mid-frame. str_First is never reset, so a reopened port is not discarded
                        // again.
                        if (str_First == 0)
                        {
                            str_First++;
                            DiscardBuffer();//清空缓存
                            return;
                        }

                        // At most 4095 bytes are read per event; the rest stay queued for the next
                        // event.
                        if (n > 4095) n = 4095;
                        recDataPacket = new byte[n];

                        comPort.Read(recDataPacket, 0, n); //读取数据

                        // buffer accumulates across events, so AnalyticData receives any leftover
                        // partial frame followed by the new bytes. The parser is expected to
                        // remove what it consumes, otherwise buffer grows without bound.
                        buffer.AddRange(recDataPacket);
                        protocol.AnalyticData(buffer);
                    }
                }
                else if (this.protocol is NRACls)
                {
                    // NRACls uses a lower threshold of more than 3 bytes before reading.
                    if (n > 3)
                    {
                        if (str_First == 0)
                        {
                            str_First++;
                            DiscardBuffer();//清空缓存
                            return;
                        }

                        if (n > 4095) n = 4095;
                        recDataPacket = new byte[n];

                        comPort.Read(recDataPacket, 0, n); //读取数据

                        buffer.AddRange(recDataPacket);
                        protocol.AnalyticData(buffer);

                    }
                }
                else
                {
                    Console.WriteLine("没有该协议");
                }
            }
            finally
            {
                // lis_Invoke is cleared on every exit path, including early returns and
                // exceptions, so ClosePort's wait loop cannot hang on a failed read.
                lis_Invoke = false;
            }

        }

        /// <summary>  
        /// 发送string数据  
        /// </summary> 
        /// <param name="msg"></param>
        public void WriteData(string msg)
        {
            // Write opens the port on demand through OpenPort, with this object's name and
            // settings.
            if (!comPort.IsOpen) OpenPort();
            comPort.Write(msg);
        }

        /// <summary>  
        /// 发送byte数据
        /// </summary> 
        /// <param name="msg"></param>
        public void WriteData(byte[] msg)
        {
            if (!comPort.IsOpen) OpenPort();
            comPort.Write(msg, 0, msg.Length);
        }

        /// <summary>  
        /// 发送byte数据包
        /// </summary> 
        /// <param name="msg"></param>
        /// <param name="offset">位移</param>
        /// <param name="count">长度</param>
        public void WriteData(byte[] msg, int offset, int count)
        {
            if (!comPort.IsOpen) OpenPort();
            comPort.Write(msg, offset, count);
        }

        /// <summary>  
        /// 单次命令  
        /// </summary> 
        /// <param name="SendData"></param>
        /// <param name="ReceiveData"></param>
        /// <param name="Overtime">延时</param>
        public int SendCommand(byte[] SendData, ref byte[] ReceiveData, int Overtime)
        {
            if (!comPort.IsOpen) OpenPort();

            // Stale input is discarded first so the reply counted below belongs to this command.
            // The buffer filled by DataReceived is not cleared, and that handler may also consume
            // the reply bytes.
            comPort.DiscardInBuffer();   //清空接受缓冲区

            comPort.Write(SendData, 0, SendData.Length);   //发送命令数据

            int i = 0;            //计数器


            int RecLength = 0;          //缓冲区接收到数据的长度

            // Overtime is a count of roughly 1 ms sleeps, not an exact duration. For example, 100
            // means about 100 ms, or more given timer resolution.
            while (i++ < Overtime)            //延时等待，不延时的话，接受数据会不全。特别是高速发送数据时。还有该语句不能换成 comPort.ReadTimeout语句；
            {
                if (comPort.BytesToRead >= ReceiveData.Length)  //如果缓冲区中的数据长度大于或者等于指定的数据的数据长度
                {
                    break;
                }
                System.Threading.Thread.Sleep(1);  //延时
            }

            // Returns 0 when the full ReceiveData.Length did not arrive in time, and a partial
            // reply is left unread in the port. On success the length read is returned, which may
            // still be less than requested if Read returns early.
            if (comPort.BytesToRead >= ReceiveData.Length)
            {
                RecLength = comPort.Read(ReceiveData, 0, ReceiveData.Length);
            }
            return RecLength;

        }
    }
}
