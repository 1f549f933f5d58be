using System.Collections.Generic;
using HeightFlightControl.Tools;

namespace HeightFlightControl.Protocol
{
    /// <summary>
    /// 雷达协议
    /// </summary>
    public interface IProtocol
    {
        /// <summary>
        /// 每收到一帧完整数据触发
        /// </summary>
        event DataReceivedEventHandler DataReceived;

        /// <summary>
        /// 从接收缓存取出完整帧，并移除已处理的字节
        /// </summary>
        /// <param name="buffer">接收缓存</param>
        void AnalyticData(List<byte> buffer);
    }
}
