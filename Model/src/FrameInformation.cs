/*
 * Record that pairs a command name with the raw bytes sent and received for it.
 */
namespace Model
{
    public class FrameInformation
    {
        public string CommandName { get; set; }
        public byte[] SendFrameData { get; set; }
        public byte[] ReceiveFrameData { get; set; }
    }
}
