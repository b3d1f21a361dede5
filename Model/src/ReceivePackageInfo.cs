/*
 * Holds one parsed reply: its AckCode result, the data Package, a raw ReceiveFrameData copy, and
 * StartAddr and RegisterNum for UART write replies.
 */
namespace Model
{
    public class ReceivePackageInfo
    {
        public enum PackageAck
        {
            PackageValid,               // 接收数据有效
            PackageConflict,            // 数据冲突
            PackageNull                 // 未接收到数据包
        }

        public ushort StartAddr { get; set; }
        public ushort RegisterNum { get; set; }

        public byte[] Package { get; set; }                   // 通信数据内容
        public byte[] SendFrameData {get; set; } 
        public byte[] ReceiveFrameData { get; set; }
        /// <summary>
        /// Set from byte 1 of the received frame.
        /// </summary>
        public byte command;
        public PackageAck AckCode { get; set; }                 // 应答类型
    }
}
