/*
 * Defines the contract for serial protocol layers. A layer builds and sends frames of a chosen
 * FrameType, then receives and parses a reply into a ReceivePackageInfo within a timeout. It can
 * also send and receive text lines, open and close the physical port, and report Connect or
 * Disconnect through a status callback. Each shown implementation supports either the frame pair
 * or the string pair of methods, and throws NotSupportedException for the other pair.
 */
using System;



namespace Model
{
    public abstract class ProtocolFrameAbstract
    {
        // 帧类型
        public enum FrameType
        {
            UartCfgCmd,                                 // 落井速透传帧	 
            A2BCfgCmd,                                  // A2B 透传帧
            DmxCfgCmd,                                  // DMX 透传帧
        }

        public enum PhyLayerStatus
        {
            Connect,                                    // 连接成功
            Disconnect                                  // 连接失败
        }

        // 连接状态通知代理
        public delegate void ProtocolPhyLayerStatusHandle(Object handle, PhyLayerStatus status);
        /// <summary>
        /// Implementations invoke this with the port object and the new status. Because it is a
        /// public field, assigning with = replaces any handler already attached.
        /// </summary>
        public ProtocolPhyLayerStatusHandle protocolPhyLayerStatusHandle;

        /// <summary>
        /// 发送协议帧
        /// </summary>
        /// <param name="frameTyep">帧类型: 串口落井速Bridge帧、A2B协议帧、DMX协议帧</param>
        /// <returns></returns>
        public abstract bool SendProtocolFrame(byte[] content, FrameType frameTyep);    
        /// <summary>
        /// Same as the first overload, but sendContent receives the exact bytes that were built,
        /// including header and checksum.
        /// </summary>
        public abstract bool SendProtocolFrame(byte[] content, FrameType frameTyep, out byte[] sendContent);

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <returns></returns>
        public abstract ReceivePackageInfo ReceiveProtocolFrame(int timeout, FrameType frameType);

        // 设置超时时间
        public abstract void SetReceiveTimeout(int timeout);
        public abstract void SetWriteTimeout(int timeout);

        // 物理层是否连接成功
        public abstract bool CheckConnect(Object content);

        // 连接串口
        public abstract bool Connect(Object handle);

        // 断开串口连接
        public abstract void Disconnect(Object handle);

        /// <summary>
        /// 发送协议字符串
        /// </summary>
        /// <param name="contentString">待发送的字符串</param>
        /// <returns></returns>
        public abstract bool SendProtocolString(string contentString);

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <returns></returns>
        public abstract string ReceiveProtocolString(int timeout);


    }
}
