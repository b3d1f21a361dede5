/*
 * Exchanges newline-terminated text over a SerialPort, with connect, disconnect and
 * status-callback handling like the frame implementation. SendProtocolString opens the port if
 * needed, drops unread input and writes one line. ReceiveProtocolString then waits up to the given
 * timeout for one line and returns it, or an empty string on timeout. The binary frame methods
 * throw NotSupportedException.
 */
using System;
using System.IO.Ports;
using System.Threading;


namespace Model
{
    public class ProtocolStringImplement : ProtocolFrameAbstract
    {

        private SerialPort comPort;

        private const int MINIMUM_TIMEOUT = 10;


        public ProtocolStringImplement(SerialPort serialport)
        {
            comPort = serialport;
        }

        /// <summary>
        /// Swaps the port without closing the previous one and without any status notification.
        /// </summary>
        public void SetSerialPort(SerialPort serialPort)
        {
            comPort = serialPort;
        }

        // 物理层是否连接成功
        public override bool CheckConnect(Object content)
        {
            if (comPort == null)
            {
                return false;
            }

            return comPort.IsOpen;
        }

        // 连接串口
        public override bool Connect(Object handle)
        {
            SerialPort serialPort = (SerialPort)handle;

            if (comPort == null)
            {
                comPort = serialPort;
            }
            else
            {
                // Unlike the frame implementation, the old port is closed only when it is open, so
                // passing the same closed port reopens it without disposing it first.
                if (CheckConnect(null))
                {
                    Disconnect(comPort);
                }
                comPort = serialPort;
            }

            if (!CheckConnect(comPort))
            {
                try
                {
                    comPort.Open();
                    comPort.DiscardInBuffer();
                    comPort.DiscardOutBuffer();
                    // Reads use 10 ms until ReceiveProtocolString or SetReceiveTimeout changes the
                    // value.
                    comPort.ReadTimeout = MINIMUM_TIMEOUT;
                    // Invoked only when a handler is registered.
                    if (protocolPhyLayerStatusHandle != null)
                    {
                        protocolPhyLayerStatusHandle(comPort,
                            PhyLayerStatus.Connect);
                    }
                }
                catch (Exception)
                {
                    if (protocolPhyLayerStatusHandle != null)
                    {
                        protocolPhyLayerStatusHandle(comPort,
                            PhyLayerStatus.Disconnect);
                    }

                    return false;
                }
            }

            return true;
        }

        // 断开串口连接
        public override void Disconnect(Object handle)
        {
            try
            {
                comPort.Close();
                comPort.Dispose();
                // Close and Dispose act on the field whatever handle is passed.
                protocolPhyLayerStatusHandle(comPort,
                    PhyLayerStatus.Disconnect);
            }
            catch (Exception)
            {
                if (protocolPhyLayerStatusHandle != null)
                {
                    protocolPhyLayerStatusHandle(comPort,
                        PhyLayerStatus.Disconnect);
                }
            }
        }


        public override ReceivePackageInfo ReceiveProtocolFrame(int timeout, FrameType frameType)
        {
            throw new NotSupportedException();
        }

        public override string ReceiveProtocolString(int timeout)
        {
            string str = string.Empty;
            StringComparer stringComparer = StringComparer.OrdinalIgnoreCase;

            // 设置接收超时
            comPort.ReadTimeout = timeout;

            try
            {
                // ReadLine waits for the port's NewLine sequence and strips only that sequence, so
                // with the default "\n" an empty CRLF line comes back as "\r".
                str = comPort.ReadLine();
                // A line holding only a lone CR or LF is not returned here. It falls through to
                // the log and an empty string is returned instead.
                if (!stringComparer.Equals("\r", str) && !stringComparer.Equals("\n", str))
                {
                    return str;
                }
                // Only empty results reach the console log below; a real line returns earlier
                // without being logged.
                str = "";

            }
            catch (TimeoutException)
            {
                // A timeout within the given ms yields an empty string rather than an exception.
                str = "";
            }
            catch (FrameException)
            {
                str = "";
            }
            //读出来显示一下
            Console.WriteLine("finish read::" + DateTime.Now.ToString("HH:mm:ss.fff") + "  " + str);

            return str;
        }

        public override bool SendProtocolFrame(byte[] content, FrameType frameTyep)
        {
            throw new NotSupportedException();
        }

        public override bool SendProtocolFrame(byte[] content, FrameType frameTyep, out byte[] sendContent)
        {
            throw new NotSupportedException();
        }

        public override bool SendProtocolString(string contentString)
        {

            // 设置发送线程优先级为最高优先级
            Thread mainThread = Thread.CurrentThread;
            if (mainThread.Priority != ThreadPriority.Highest)
            {
                mainThread.Priority = ThreadPriority.Highest;
            }

            try
            {
                // Connect receives the current port itself and its false result is not checked; a
                // port that stays closed makes WriteLine throw into the catch.
                if (!CheckConnect(comPort))
                {
                    Connect(comPort);
                }

                // Discards unread bytes so the next ReceiveProtocolString returns the answer to
                // this line rather than older data.
                if (comPort.BytesToRead != 0)
                {
                    comPort.DiscardInBuffer();
                }

                // WriteLine appends the port's NewLine to the text.
                comPort.WriteLine(contentString);
            }
            catch (Exception)
            {
                // Disconnect already notifies when a handler exists, so subscribers get Disconnect
                // twice on this path.
                Disconnect(comPort);
 
                if (protocolPhyLayerStatusHandle != null)
                {
                    protocolPhyLayerStatusHandle(comPort,
                        PhyLayerStatus.Disconnect);
                }

                throw new FrameException(FrameException.ExceptionType.PhyCommunicationError);
            }

            return true;
        }

        public override void SetReceiveTimeout(int timeout)
        {
            // Ignored while the port is closed; the same holds for SetWriteTimeout.
            if (CheckConnect(comPort))
            {
                if (timeout != comPort.ReadTimeout)
                {
                    comPort.ReadTimeout = timeout;
                }
            }
        }

        // 设置串口写超时时间
        public override void SetWriteTimeout(int timeout)
        {
            if (CheckConnect(comPort))
            {
                if (timeout != comPort.WriteTimeout)
                {
                    comPort.WriteTimeout = timeout;
                }
            }
        }

    }
}
