/*
 * Splits a shared receive buffer into fixed-length MR72 frames and raises DataReceived with ID 1
 * for each frame whose last byte equals the CRC-8 of the bytes before it. AnalyticData edits the
 * caller's list in place. Bytes that cannot start a valid frame are removed one at a time, a good
 * frame is copied out and then removed, and a partial frame at the end stays for the next call.
 */
using System.Collections.Generic;
using HeightFlightControl.Tools;

namespace HeightFlightControl.Protocol
{
    /// <summary>
    /// MR72/MR72-M 避障雷达协议：帧以 'T','H' 开头，以前面全部字节的 CRC-8（多项式0x07，初值0）结尾
    /// </summary>
    public class MRCls : IProtocol
    {
        /// <summary>
        /// 帧长度（MR72为19，MR72-M为20）
        /// </summary>
        private readonly int str_Length;

        public event DataReceivedEventHandler DataReceived;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="length">帧长度</param>
        public MRCls(int length)
        {
            str_Length = length;
        }

        /// <summary>
        /// 解析：丢弃帧头前的字节和校验错误的帧，每帧触发一次（ID 1），不完整的帧留在缓存中
        /// </summary>
        public void AnalyticData(List<byte> buffer)
        {
            while (buffer.Count > 0)
            {
                // A lone 'T' as the last byte counts as a possible head, so a header split across
                // two reads is kept.
                bool head = buffer[0] == 'T' && (buffer.Count < 2 || buffer[1] == 'H');
                if (head && buffer.Count < str_Length) break;
                // On a CRC mismatch only the first byte goes. The loop then rescans from the next
                // byte, so a real header inside the bad frame can still be found.
                if (!head || Crc8(buffer, str_Length - 1) != buffer[str_Length - 1])
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                // The frame is built before RemoveRange because it reads from the front of the
                // buffer.
                Serial_DataProces frame = new Serial_DataProces(1, buffer, str_Length);
                buffer.RemoveRange(0, str_Length);
                DataReceived?.Invoke(frame);
            }
        }

        /// <summary>
        /// CRC-8（多项式0x07，初值0，不反转）
        /// </summary>
        private static byte Crc8(List<byte> data, int count)
        {
            byte crc = 0;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    // For example, crc 0x80 shifts to 0x100, XORs to 0x107 and is cut to the byte
                    // 0x07.
                    crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
                }
            }
            return crc;
        }
    }
}
