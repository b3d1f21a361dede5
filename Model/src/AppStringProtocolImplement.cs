/*
 * Runs string request/reply exchanges over a frame handler, serialized by a static lock shared by
 * all instances of this class. That lock is separate from the one used for binary packet
 * exchanges, so a string exchange and a binary one are not serialized against each other.
 */
namespace Model
{
    public abstract class AppStringProtocolImplement
    {
        private static object rwLock = new object();                            //read and write lock(cmd and reply match)
        protected ProtocolFrameAbstract ProtocolFrameHandler { get; set; }      //handle

        /// <summary>
        /// 根据相关的协议类型，进行初始化了
        /// </summary>
        public AppStringProtocolImplement(ProtocolFrameAbstract protocolFrameHandler)
        {
            ProtocolFrameHandler = protocolFrameHandler;
        }

        public virtual bool SendStringPackage(string connentString)
        {
            return ProtocolFrameHandler.SendProtocolString(connentString);
        }


        public virtual string ReceiveStringPackage(int timeout)
        {
            return ProtocolFrameHandler.ReceiveProtocolString(timeout);
        }

        public string SendOrReceiveStringPackage(string connentString, int timeout, int repeat = 0)
        {
            string rcvString = null;
            lock (rwLock)
            {
                // Timeouts are set inside the lock so they stay fixed for this send and its
                // receive.
                ProtocolFrameHandler.SetWriteTimeout(timeout);
                ProtocolFrameHandler.SetReceiveTimeout(timeout);
                do
                {
                    SendStringPackage(connentString);

                    rcvString = ReceiveStringPackage(timeout);

                    // Only an empty string counts as no reply and triggers a retry, up to repeat
                    // extra sends; a null reply ends the loop and is returned as it is.
                    if (rcvString == "")
                    {
                        if (repeat > 0)
                            repeat--;
                        else
                            break;
                    }
                    else
                        break;
                } while (true);
            }

            return rcvString; //返回接收to的数据
        }
    }
}
