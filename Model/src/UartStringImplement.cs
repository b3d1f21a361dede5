/*
 * Sends and receives text over the frame handler given to the constructor, and adds a
 * digital-multimeter read that uses a fixed timeout and retry count.
 */
namespace Model
{
    public class UartStringImplement : AppStringProtocolImplement
    {
        #region Uart
        private const int NORMAL_CMD_TIMEOUT = 500;
        private const byte DEFAULT_RETRY_NUM = 3;
        #endregion

        public UartStringImplement(ProtocolFrameAbstract protocolFrameHandler)
            : base(protocolFrameHandler)
        {
        }

        /// <summary>
        /// Both overrides only forward to the base class.
        /// </summary>
        public override string ReceiveStringPackage(int timeout)
        {
            return base.ReceiveStringPackage(timeout);
        }

        public override bool SendStringPackage(string connentString)
        {
            return base.SendStringPackage(connentString);
        }

        /// <summary>
        /// Sends readCmd, waits 500 for each reply and makes at most DEFAULT_RETRY_NUM rounds, then
        /// returns the raw reply text without parsing it.
        /// </summary>
        public string ReadDigitMultimeterCurrent(string readCmd)
        {
            string readContent = this.SendOrReceiveStringPackage(readCmd,NORMAL_CMD_TIMEOUT, DEFAULT_RETRY_NUM);
            // A reply that is still empty after the retries becomes a CommunicationException, so
            // callers never receive an empty string.
            if (readContent.Length <= 0 || readContent == "")
            {
                throw new CommunicationException("Digit Multimeter communication exception");
            }
            return readContent;
        }
    }
}
