using System;
using System.Collections.Generic;

namespace HeightFlightControl.Tools
{
    /// <summary>
    /// 接收到的一帧数据
    /// </summary>
    public class Serial_DataProces
    {
        /// <summary>
        /// 帧：ID为帧类型，Param为从帧头起的帧字节
        /// </summary>
        public TargetInfo.RadarPktValid_T DataReceived;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="id">帧类型</param>
        /// <param name="buffer">以帧头开始的接收缓存</param>
        /// <param name="length">帧长度</param>
        public Serial_DataProces(UInt16 id, List<byte> buffer, int length)
        {
            DataReceived.ID = id;
            DataReceived.Param = new byte[64];
            buffer.CopyTo(0, DataReceived.Param, 0, length);
        }
    }
}
