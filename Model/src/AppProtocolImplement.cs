/*
 * Builds register-style command packets and runs send-then-receive exchanges over a frame handler
 * given to the constructor. Subclasses pack a request with PackApplicationPackage and then call
 * SendOrReceivePackage. That method holds a lock shared by every instance, so a request and its
 * reply never interleave with another exchange. It calls the virtual SendPackage and
 * ReceivePackage hooks, which both delegate to the handler. The returned result carries the reply
 * together with a copy of the exact frame that was sent.
 */
using System;

namespace Model
{
    public abstract class AppProtocolImplement
    {
        /// <summary>
        /// Static, so this is one lock for all instances and subclasses, even ones built over
        /// different frame handlers.
        /// </summary>
        private static object rwLock = new object();                            //read and write lock(cmd and reply match)
        protected ProtocolFrameAbstract ProtocolFrameHandler { get; set; }      //handle

        // master cmd
        private const byte FUN_READ_CMD = 0x03;
        private const byte FUN_WRITE_CMD = 0x10;
        
        public AppProtocolImplement(ProtocolFrameAbstract protocolFrameHandler)
        {
            ProtocolFrameHandler = protocolFrameHandler;
        }
        public virtual bool SendPackage(byte[] content, ProtocolFrameAbstract.FrameType frameType)
        {
            return ProtocolFrameHandler.SendProtocolFrame(content, frameType);
        }
        public virtual bool SendPackage(byte[] content, ProtocolFrameAbstract.FrameType frameType, out byte[] sendContent)
        {
            return ProtocolFrameHandler.SendProtocolFrame(content, frameType, out sendContent);
        }

        public virtual ReceivePackageInfo ReceivePackage(int timeout, ProtocolFrameAbstract.FrameType frameType)
        {
            return ProtocolFrameHandler.ReceiveProtocolFrame(timeout, frameType);
        }

        public ReceivePackageInfo SendOrReceivePackage(byte[] content, int timeout, ProtocolFrameAbstract.FrameType frameType, int repeat = 0)
        {
            ReceivePackageInfo tmpRcvPackage = null;
            byte[] sendBuffer = null;

            lock (rwLock)
            {
                // Both timeouts are set inside the lock so that no other exchange can change them
                // between this send and its receive.
                ProtocolFrameHandler.SetWriteTimeout(timeout);
                ProtocolFrameHandler.SetReceiveTimeout(timeout);
                // Runs at most repeat + 1 times and retries only when the reply's AckCode is
                // PackageNull; for example, repeat = 2 allows three sends. Any other ack code,
                // valid or invalid, ends the loop and is returned as it is.
                do
                {
                    SendPackage(content, frameType, out sendBuffer);
                    tmpRcvPackage = ReceivePackage(timeout, frameType);

                    // Keeps the bytes the handler reports it sent, so a caller can show the
                    // request next to the reply.
                    tmpRcvPackage.SendFrameData = new byte[sendBuffer.Length];
                    Array.Copy(sendBuffer, 0, tmpRcvPackage.SendFrameData, 0, sendBuffer.Length);

                    if (tmpRcvPackage == null || tmpRcvPackage.AckCode == ReceivePackageInfo.PackageAck.PackageNull)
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

            return tmpRcvPackage; //返回接收to的数据
        }

        /// <summary>
        /// 打包应用层数据包
        /// </summary>
        protected byte[] PackApplicationPackage(byte cmd, UInt16 startAddr, UInt16 registerNum, byte[] content = null)
        {
            // Layout is cmd, start address high and low bytes, register count high and low bytes,
            // then, for the write code only, a byte count followed by the content. For example,
            // reading one register at 0x0A1A gives {0x03, 0x0A, 0x1A, 0x00, 0x01}, and writing
            // {0x01, 0x02} to 0x0851 gives {0x10, 0x08, 0x51, 0x00, 0x01, 0x02, 0x01, 0x02}.
            int packageLen = 5;
            int readIndex = 5;

            if (content == null)
                packageLen = 5;
            else
            {
                if (cmd == FUN_WRITE_CMD)
                {
                    packageLen = 6 + content.Length;
                    readIndex = 6;
                }
                else
                {
                    packageLen = 5 + content.Length;
                    readIndex = 5;
                }
            }
            
            byte[] appPackage = new byte[packageLen];

            appPackage[0] = cmd;
            appPackage[1] = (byte)((startAddr >> 8) & 0xFF);
            appPackage[2] = (byte)(startAddr & 0xFF);
            appPackage[3] = (byte)((registerNum >> 8) & 0xFF);
            appPackage[4] = (byte)(registerNum & 0xFF);
            if (cmd == FUN_WRITE_CMD)
                appPackage[5] = (byte)content.Length;

            if (content != null)
                Array.Copy(content, 0, appPackage, readIndex, content.Length);

            return appPackage;
        }

        /// <summary>
        /// 打包应用层数据包
        /// </summary>
        protected byte[] PackApplicationPackage(UInt16 cmd, byte[] content)
        {
            // Layout is the command high byte, the command low byte, the ASCII 'x' marker, a
            // content length byte, then the content; null content yields four bytes with length 0.
            int packageLen = 4;
            int readIndex = 4;

            if (content == null)
                packageLen = 4;
            else
            {
                packageLen = 4 + content.Length;
                readIndex = 4;
            }

            byte[] appPackage = new byte[packageLen];

            appPackage[0] = (byte)((cmd >> 8) & 0xFF);
            appPackage[1] = (byte)(cmd & 0xFF);
            appPackage[2] = (byte)'x';

            if (content != null)
            {
                // Only the low 8 bits of the length are kept, so content of 300 bytes is recorded
                // as 44.
                appPackage[3] = (byte)content.Length;
                Array.Copy(content, 0, appPackage, readIndex, content.Length);
            }
            else
                appPackage[3] = 0;

            return appPackage;
        }
    }
}
