/*
 * Cuts fixed-length NRA15/NRA24 readings out of the shared receive buffer and raises DataReceived
 * with ID 0 for each. Every frame must start at the 0x48 head byte. There is no checksum, so any
 * 0x48 byte starts a frame.
 */
using System.Collections.Generic;
using HeightFlightControl.Tools;

namespace HeightFlightControl.Protocol
{
    /// <summary>
    /// NRA15/NRA24 测高雷达协议：帧为 0x48, 低字节, 高字节
    /// </summary>
    public class NRACls : IProtocol
    {
        /// <summary>
        /// 帧头
        /// </summary>
        private const byte str_Head = 0x48;
        /// <summary>
        /// 帧长度
        /// </summary>
        private readonly int str_Length;

        public event DataReceivedEventHandler DataReceived;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="length">帧长度</param>
        public NRACls(int length)
        {
            str_Length = length;
        }

        /// <summary>
        /// 解析：丢弃帧头前的字节，每帧触发一次（ID 0），不完整的帧留在缓存中
        /// </summary>
        public void AnalyticData(List<byte> buffer)
        {
            while (buffer.Count > 0)
            {
                if (buffer[0] != str_Head)
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                // For example, with length 3 the buffer 48 90 81 48 90 yields one frame and keeps
                // 48 90 for the next call.
                if (buffer.Count < str_Length) break;
                Serial_DataProces frame = new Serial_DataProces(0, buffer, str_Length);
                buffer.RemoveRange(0, str_Length);
                DataReceived?.Invoke(frame);
            }
        }
    }
}
