/*
 * Carries binary request and reply frames over a SerialPort. A send builds either a UartCfgCmd
 * frame (header 0x68, payload, 16-bit big-endian sum) or an A2BCfgCmd frame (header 0x68, payload,
 * 8-bit sum, end byte), clears stale input and writes the frame. A receive then feeds incoming
 * bytes one at a time into the matching state machine, which rebuilds the frame in receiveFrame,
 * checks its sum and hands it to UnpackReceiveFrame. The parse state lives in instance fields that
 * each receive resets, so one instance must not run two receives at once. Write failures close the
 * port, notify protocolPhyLayerStatusHandle and surface as FrameException, while receive errors
 * come back as a PackageNull result.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Threading;


namespace Model
{
    public class ProtocolFrameImplement : ProtocolFrameAbstract
    {
        /// <summary>
        /// States of the UartCfgCmd reply parser, walked as header, then function code, then the
        /// length byte for reads only, then content.
        /// </summary>
        private enum ReceiveState
        {
            ReceiveHeaderState,                                     // 接收帧头
            ReceiveFunCmd,                                          // 接收功能码
            ReceiveStartAddr,                                       // 接收数据读取起始地址
            ReceiveRegisterNum,                                     // 接收读取的寄存器个数 
            ReceiveLength,                                          // 接收发送报文长度
            ReceiveContent                                          // 接收发送报文
        }

        /// <summary>
        /// States of the A2BCfgCmd reply parser. ReceiveResponse shares the ReceiveCommand case,
        /// which stores three bytes after the header, so the length byte always lands at index 4.
        /// </summary>
        private enum A2BReceiveState
        {
            ReceiveHeader,                                          // 接收帧头
            ReceiveCommand,                                         // 接收指令字
            ReceiveResponse,                                        // 接收类型字
            ReceiveDataLen,                                         // 接收长度字
            ReceiveContent,                                         // 接收数据内容
            ReceiveCS,                                              // 接收校验字段
            ReceiveEnd                                              // 接收帧尾
        }


        /// <summary>
        /// Every read and write goes through this port; Connect replaces it and Disconnect closes
        /// and disposes it.
        /// </summary>
        private SerialPort comPort;
        private ReceiveState receiveState;
        private A2BReceiveState a2BReceiveState;
        /// <summary>
        /// Next write index into receiveFrame, reset by each header byte.
        /// </summary>
        private int receiveOffset;
        /// <summary>
        /// Expected total size of the frame being parsed, known once the length byte or the write
        /// function code has arrived.
        /// </summary>
        private int receiveLength;
        /// <summary>
        /// Number of raw bytes stored in BytesBuf during the current receive; bytes beyond the
        /// 1024th are not stored.
        /// </summary>
        int BytesLen;
        byte[] receiveFrame;
        private byte[] BytesBuf = new byte[1024];

        /// <summary>
        /// Read timeout in ms applied right after Connect opens the port; each ReceiveProtocolFrame
        /// overrides it with its own timeout.
        /// </summary>
        private const int MINIMUM_TIMEOUT = 10;

        // Uart落井速Bridge配置属性
        // Uart帧类型
        private const byte UART_FRAME_HEADER = 0x68;                    // 帧头字节

        // A2B帧类型
        private const byte A2B_FRAME_HEADER = 0x68;                     // 帧头字节
        /// <summary>
        /// Requests end with 0x16, but replies are accepted only when they end with
        /// A2B_RECEIVE_FRAME_END.
        /// </summary>
        private const byte A2B_SEND_FRAME_END = 0x16;                   // 发送帧尾字节
        private const byte A2B_RECEIVE_FRAME_END = 0x26;                // 响应帧尾字节

        /// <summary>
        /// A read reply carries a length byte, while a write reply is a fixed 8-byte frame.
        /// </summary>
        private const byte FUN_READ_CMD = 0x03;                         // 读命令
        private const byte FUN_WRITE_CMD = 0x10;                        // 写命令

        /// <summary>
        /// Holds the function code seen in ReceiveFunCmd until the length byte allocates
        /// receiveFrame and it can be written at index 1.
        /// </summary>
        private byte funCmd;
        /// <summary>
        /// Sum taken when only the checksum bytes of a frame are still missing, then compared with
        /// the received checksum at the frame's end.
        /// </summary>
        private ushort checkSumValue;

        public ProtocolFrameImplement(SerialPort serialport)
        {
            comPort = serialport;
        }

        /// <summary>
        /// 发送协议帧
        /// </summary>
        /// <param name="frameTyep">帧类型: 串口落井速Bridge帧、A2B协议帧、DMX协议帧</param>
        /// <returns></returns>
        public override bool SendProtocolFrame(byte[] content, FrameType frameTyep)
        {
            byte[] sendFrame;                                         // 发送帧

            // Raises the calling thread to Highest priority and leaves it there after the call
            // returns.
            Thread mainThread = Thread.CurrentThread;
            if (mainThread.Priority != ThreadPriority.Highest)
            {
                mainThread.Priority = ThreadPriority.Highest;
            }

            // Frame building runs before the try, so DmxCfgCmd, an unknown type or null content
            // throws ArgumentException without touching the port.
            switch (frameTyep)
            {
                case FrameType.UartCfgCmd:                          // 落井速帧
                    sendFrame = CreateUartDataPackage(content);
                    break;

                case FrameType.A2BCfgCmd:                           // A2B协议帧
                    sendFrame = CreateA2BUartDataPackage(content);
                    break;

                case FrameType.DmxCfgCmd:
                    throw new ArgumentException("unrealized Frame Type ");

                default:
                    throw new ArgumentException("Invalid Frame Type");
            }

            try
            {
                // CheckConnect ignores its argument and tests the field. Connect receives the same
                // port object, so it closes and disposes it before trying to open it again. Its
                // false result is not checked; a port that stays closed makes Write throw into the
                // catch below.
                if (!CheckConnect(comPort))
                {
                    Connect(comPort);
                }

                // Drops unread bytes so the following ReceiveProtocolFrame sees only the reply to
                // this frame.
                if (comPort.BytesToRead != 0)
                {
                    comPort.DiscardInBuffer();
                }

                comPort.Write(sendFrame, 0, sendFrame.Length);
                // Reports Connect after every successful write, not only when the state changes.
                if (protocolPhyLayerStatusHandle != null)
                {
                    protocolPhyLayerStatusHandle(comPort,
                        PhyLayerStatus.Connect);
                }
            }
            catch (Exception)
            {
                // Disconnect already raises Disconnect when a handler exists, so subscribers
                // receive it twice on this path.
                Disconnect(comPort);

                if (protocolPhyLayerStatusHandle != null)
                {
                    protocolPhyLayerStatusHandle(comPort,
                        PhyLayerStatus.Disconnect);
                }

                // Callers see every send failure, including an open failure or a write timeout, as
                // PhyCommunicationError.
                throw new FrameException(FrameException.ExceptionType.PhyCommunicationError);
            }

            return true;
        }

        /// <summary>
        /// 发送协议帧并获取发送的数据
        /// </summary>
        /// <param name="content"></param>
        /// <param name="frameTyep"></param>
        /// <param name="sendContent"></param>
        /// <returns></returns>
        public override bool SendProtocolFrame(byte[] content, FrameType frameTyep, out byte[] sendContent)
        {
            byte[] sendFrameData;                                         // 发送帧

            Thread mainThread = Thread.CurrentThread;
            if (mainThread.Priority != ThreadPriority.Highest)
            {
                mainThread.Priority = ThreadPriority.Highest;
            }

            switch (frameTyep)
            {
                case FrameType.UartCfgCmd:                          // 落井速帧
                    sendFrameData = CreateUartDataPackage(content);
                    break;

                case FrameType.A2BCfgCmd:                           // A2B协议帧
                    sendFrameData = CreateA2BUartDataPackage(content);
                    break;

                case FrameType.DmxCfgCmd:
                    throw new ArgumentException("unrealized Frame Type ");

                default:
                    throw new ArgumentException("Invalid Frame Type");
            }

            try
            {
                // The copy is made before any I/O, so it holds exactly the header, payload and
                // checksum bytes that Write sends.
                sendContent = new byte[sendFrameData.Length];
                Array.Copy(sendFrameData, 0, sendContent, 0, sendFrameData.Length);

                if (!CheckConnect(comPort))
                {
                    Connect(comPort);
                }

                if (comPort.BytesToRead != 0)
                {
                    comPort.DiscardInBuffer();
                }

                comPort.Write(sendFrameData, 0, sendFrameData.Length);
                if (protocolPhyLayerStatusHandle != null)
                {
                    protocolPhyLayerStatusHandle(comPort,
                        PhyLayerStatus.Connect);
                }
            }
            catch (Exception)
            {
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

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <param name="timeout">超时时间(ms)</param>
        /// <param name="frameType">接收的数据类型</param>
        /// <returns></returns>
        public override ReceivePackageInfo ReceiveProtocolFrame(int timeout, FrameType frameType)
        {
            ReceivePackageInfo packageInfo = null;

            // The first Read asks for up to three bytes; readSize drops to 1 at the bottom of the
            // loop for every later read.
            int readSize = 3;                                           // uart 转 A2B上传格式

            // 设置接收超时
            comPort.ReadTimeout = timeout;

            bool hasReceive = false;                                    // 接收帧标注

            // 设置接收状态机初始值 
            receiveState = ReceiveState.ReceiveHeaderState;
            // Resetting the parser state on every call discards any frame left half-parsed by an
            // earlier timeout or error.
            a2BReceiveState = A2BReceiveState.ReceiveHeader;
            receiveLength = 0;
            receiveOffset = 0;

            // BytesBuf is reused across calls; resetting only the count is enough because
            // BytesToString stops after BytesLen bytes.
            BytesLen =  0;

            try
            {
                do
                {
                    byte[] readByte = new byte[readSize];

                    // Read blocks until at least one byte arrives or ReadTimeout elapses, and may
                    // return fewer bytes than asked for.
                    int readCount = comPort.Read(readByte, 0, readSize);

                    for (int i = 0; i < readCount; i++)
                    {
                        if (BytesLen < 1024)
                        {
                            BytesBuf[BytesLen++] = readByte[i];
                        }
                    }

                    // DmxCfgCmd matches neither branch, so hasReceive stays false and the loop
                    // runs until a read times out, giving PackageNull.
                    for (int i = 0; i < readCount; i++)
                    {
                        // 解析接收到的报文
                        if (frameType == FrameType.UartCfgCmd)
                        {
                            hasReceive = AnalyseUartReceiveFrame(readByte[i]);
                        }
                        else if (frameType == FrameType.A2BCfgCmd)
                        {
                            hasReceive = AnalyseA2BUartReceiveFrame(readByte[i]);
                        }

                        if (hasReceive)
                        {
                            // 解析接收报文数据
                            packageInfo = UnpackReceiveFrame(frameType);
                            // Leaves the for loop and then ends the do-while; any bytes after the
                            // completing one in this read are not parsed.
                            break;
                        }

                    }

                    readSize = 1;
                }
                while (!hasReceive);

            }
            catch (TimeoutException)
            {
                // A timeout before a whole frame arrives ends as PackageNull, as does any
                // FrameException: a checksum or end-byte mismatch from the parsers or a too-short
                // frame from UnpackReceiveFrame. Any other port exception reaches the caller.
                packageInfo = new ReceivePackageInfo();
                packageInfo.AckCode = ReceivePackageInfo.PackageAck.PackageNull;
            }
            catch (FrameException)
            {
                packageInfo = new ReceivePackageInfo();
                packageInfo.AckCode = ReceivePackageInfo.PackageAck.PackageNull;
            }

            // Hex text of the raw bytes read during this call, such as " 68 03 02".
            var str = BytesToString(BytesBuf, BytesLen);

            return packageInfo;
        }

        /// <summary>
        /// 设置超时时间
        /// </summary>
        /// <param name="timeout">超时时间(ms)</param>
        public override void SetReceiveTimeout(int timeout)
        {
            // Only applies while the port is open; a closed port keeps its old value until Connect
            // sets MINIMUM_TIMEOUT.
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
            // Like SetReceiveTimeout, this is ignored while the port is closed.
            if (CheckConnect(comPort))
            {
                if (timeout != comPort.WriteTimeout)
                {
                    comPort.WriteTimeout = timeout;
                }
            }
        }

        /// <summary>
        /// 物理层是否连接成功
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public override bool CheckConnect(Object content)
        {
            // The argument is ignored, so the answer always concerns the current comPort field.
            if (comPort == null)
            {
                return false;
            }

            return comPort.IsOpen;
        }

        /// <summary>
        /// 连接串口
        /// </summary>
        /// <returns></returns>
        public override bool Connect(Object handle)
        {
            // The handle must be a SerialPort; any other object throws InvalidCastException before
            // the port is touched.
            SerialPort serialPort = (SerialPort)handle;

            if (comPort == null)
            {
                comPort = serialPort;
            }
            else if (comPort != null)
            {
                // An existing port is closed and disposed even when it is the same object as
                // handle, and then becomes the current port again.
                Disconnect(comPort);
                comPort = serialPort;
            }

            if (!CheckConnect(comPort))
            {
                try
                {
                    // Buffers are cleared right after opening so no bytes from before the
                    // connection reach the parsers.
                    comPort.Open();
                    comPort.DiscardInBuffer();
                    comPort.DiscardOutBuffer();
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

                    // A failure to open is reported by the return value and a Disconnect
                    // notification, not by an exception.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 断开串口连接
        /// </summary>
        public override void Disconnect(Object handle)
        {
            try
            {
                // Close and Dispose act on the field whatever handle is passed, and the field
                // keeps referring to the disposed object.
                comPort.Close();
                comPort.Dispose();
                // Called without a null check. With no handler it throws and the catch skips the
                // notification, while the port stays closed.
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


        /// <summary>
        /// 构造uart透传报文数据
        /// </summary>
        /// <param name="content">待发送的数据</param>
        /// <returns></returns>
        private byte[] CreateUartDataPackage(byte[] content)
        {
            if (content == null)
            {
                throw new ArgumentException("invalid data");
            }

            // The frame holds the header, the content, then two checksum bytes; for example,
            // content 03 00 10 gives a 6-byte frame.
            int frameLen = content.Length + 3;                          // 发送帧报文长度
            byte[] FrameBytes = new byte[frameLen];

            Array.Copy(content, 0, FrameBytes, 1, content.Length);
            FrameBytes[0] = UART_FRAME_HEADER;                      // 帧头

            // Summed while the last two bytes are still zero, so the sum covers header and content
            // only. For example, 0x68+0x03+0x00+0x10 = 0x7B, giving trailing bytes 00 7B, high
            // byte first.
            ushort sumValue = CheckSum(FrameBytes);

            FrameBytes[frameLen - 2] = (byte)((sumValue >> 8) & 0xff);
            FrameBytes[frameLen - 1] = (byte)(sumValue & 0xff);

            return FrameBytes;
        }

        /// <summary>
        /// 构造A2B透传报文数据
        /// </summary>
        /// <param name="content">待发送的数据</param>
        /// <returns></returns>
        private byte[] CreateA2BUartDataPackage(byte[] content)
        {
            int frameLen = 0;                                           // 发送帧报文长度

            if (content == null)
            {
                throw new ArgumentException("invalid data");
            }

            // Same layout as the UART frame, except the tail is one sum byte followed by the end
            // byte 0x16.
            frameLen = content.Length + 3;
            byte[] FrameBytes = new byte[frameLen];

            Array.Copy(content, 0, FrameBytes, 1, content.Length);
            FrameBytes[0] = A2B_FRAME_HEADER;                      // 帧头

            ushort sumValue = CheckSum(FrameBytes);

            // Only the low byte of the sum is sent; for example, content 01 02 00 gives 68 01 02
            // 00 6B 16.
            FrameBytes[frameLen - 2] = (byte)(sumValue & 0xff);
            FrameBytes[frameLen - 1] = A2B_SEND_FRAME_END;

            return FrameBytes;
        }

        /// <summary>
        /// 解析Uart接收到的报文
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        private bool AnalyseUartReceiveFrame(byte Data)
        {
            // Consumes one byte and returns true only when the last checksum byte of a matching
            // frame arrives. A mismatch throws FrameException ReceiveError.
            switch (receiveState)
            {
                case ReceiveState.ReceiveHeaderState:                   // 接收帧头状态
                    // Bytes before a 0x68 header are skipped.
                    if (Data == UART_FRAME_HEADER)
                    {
                        receiveOffset = 0;
                        receiveState = ReceiveState.ReceiveFunCmd;
                    }
                    break;

                case ReceiveState.ReceiveFunCmd:                        // 读取功能码
                    // Any other function code leaves the state unchanged, so the next byte is also
                    // tried as a function code, and funCmd is overwritten each time.
                    if (Data == FUN_READ_CMD)                           // 读命令
                    {
                        receiveState = ReceiveState.ReceiveLength;      // 转接收读取数据长度状态
                    }
                    else if (Data == FUN_WRITE_CMD)                     // 写命令
                    {
                        receiveState = ReceiveState.ReceiveContent;
                        // A write reply is fixed at 8 bytes: header, function code, four address
                        // and count bytes, and two checksum bytes.
                        receiveLength = 8;
                        receiveFrame = new byte[receiveLength];
                        receiveFrame[receiveOffset++] = UART_FRAME_HEADER;
                        receiveFrame[receiveOffset++] = Data;
                    }

                    funCmd = Data;
                    break;

                case ReceiveState.ReceiveLength:                        //  数据部分长度状态
                    // Total size is the data length plus header, function code, length byte and
                    // two checksum bytes; for example, a length of 4 gives 9 bytes.
                    receiveLength = Data + 5;

                    receiveFrame = new byte[receiveLength];
                    receiveFrame[receiveOffset++] = UART_FRAME_HEADER;  // 帧头
                    receiveFrame[receiveOffset++] = funCmd;
                    receiveFrame[receiveOffset++] = Data;

                    receiveState = ReceiveState.ReceiveContent;
                    break;

                case ReceiveState.ReceiveContent:                       // 获取到报文数量
                    receiveFrame[receiveOffset++] = Data;
                    // The sum is taken once all but the checksum bytes are in, while the tail is
                    // still zero; in the 9-byte example this happens when the offset reaches 7.
                    if (receiveLength - 2 == receiveOffset)
                    {
                        checkSumValue = CheckSum(receiveFrame);
                    }
                    else if (receiveLength == receiveOffset)
                    {
                        // The received checksum is read big-endian, matching
                        // CreateUartDataPackage.
                        int getSumValue = receiveFrame[receiveLength - 2] << 8 | receiveFrame[receiveLength - 1];
                        if (checkSumValue == getSumValue)
                        {
                            return true;
                        }

                        throw new FrameException(FrameException.ExceptionType.ReceiveError);
                    }
                    break;
            }

            return false;
        }


        /// <summary>
        /// 解析A2B接收到的报文
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool AnalyseA2BUartReceiveFrame(byte data)
        {
            // Parses a reply laid out as header, three bytes, a length byte, data, one sum byte
            // and end byte 0x26, throwing FrameException on a bad sum or end byte.
            switch (a2BReceiveState)
            {
                case A2BReceiveState.ReceiveHeader:                         // 接收帧头状态
                    if (data == A2B_FRAME_HEADER)
                    {
                        receiveOffset = 0;
                        // Four bytes hold the header and the three bytes that follow; the array
                        // grows once the length byte is known.
                        receiveFrame = new byte[4];
                        receiveFrame[receiveOffset++] = A2B_FRAME_HEADER;
                        a2BReceiveState = A2BReceiveState.ReceiveCommand;
                    }
                    break;

                case A2BReceiveState.ReceiveCommand:                        // 读取指令字
                case A2BReceiveState.ReceiveResponse:                       // 读取类型字
                    receiveFrame[receiveOffset++] = data;

                    // The state stays ReceiveCommand until the offset reaches 4, so three bytes
                    // are stored here.
                    if (receiveOffset == 4)
                    {
                        a2BReceiveState = A2BReceiveState.ReceiveDataLen;      // 转接收读取数据长度状态
                    }
                    break;

                case A2BReceiveState.ReceiveDataLen:                        //  数据部分长度状态
                    // Total size is the data length plus seven fixed bytes; for example, length 2
                    // gives 9 bytes with data at indices 5 and 6.
                    receiveLength = data + 7;

                    // Keeps the first four bytes so they survive reallocating receiveFrame at its
                    // full size.
                    byte[] temp = new byte[receiveFrame.Length];
                    Array.Copy(receiveFrame, 0, temp, 0, receiveFrame.Length);
                    receiveFrame = new byte[receiveLength];
                    Array.Copy(temp, 0, receiveFrame, 0, temp.Length);

                    receiveFrame[receiveOffset++] = data;
                    if (receiveLength - 2 == receiveOffset)
                    {
                        checkSumValue = CheckSum(receiveFrame);
                        a2BReceiveState = A2BReceiveState.ReceiveCS;
                    }
                    else
                    {
                        a2BReceiveState = A2BReceiveState.ReceiveContent;
                    }
                    break;

                case A2BReceiveState.ReceiveContent:                        // 获取到报文数据状态
                    receiveFrame[receiveOffset++] = data;
                    // With a data length of zero the length byte state moves straight to the
                    // checksum state, so this state only sees content bytes.
                    if (receiveLength - 2 == receiveOffset)
                    {
                        checkSumValue = CheckSum(receiveFrame);
                        a2BReceiveState = A2BReceiveState.ReceiveCS;
                    }
                    break;

                case A2BReceiveState.ReceiveCS:                             // 获取到校验字段状态
                    // Only the low 8 bits of the sum are compared, matching the single sum byte
                    // that CreateA2BUartDataPackage writes.
                    if (data == (checkSumValue & 0xff))                     // 校验和匹配
                    {
                        receiveFrame[receiveOffset++] = data;
                        a2BReceiveState = A2BReceiveState.ReceiveEnd;
                    }
                    else
                    {
                        throw new FrameException(FrameException.ExceptionType.ReceiveError);
                    }
                    break;

                case A2BReceiveState.ReceiveEnd:                            // 获取到帧尾状态
                    if (data == A2B_RECEIVE_FRAME_END)                      // 帧尾匹配
                    {
                        receiveFrame[receiveOffset++] = data;
                        return true;
                    }
                    else
                    {
                        throw new FrameException(FrameException.ExceptionType.ReceiveError);
                    }
            }

            return false;

        }


        /// <summary>
        /// 接收到的报文数据解包
        /// </summary>
        /// <param name="frameType">报文类型</param>
        /// <returns></returns>
        private ReceivePackageInfo UnpackReceiveFrame(FrameType frameType)
        {
            ReceivePackageInfo receiveFrameInfo = new ReceivePackageInfo();

            // A missing frame, or one of two bytes or fewer, throws NoRespondError, which
            // ReceiveProtocolFrame turns into PackageNull.
            if (receiveFrame == null || receiveFrame.Length <= 2)
            {
                throw new FrameException(FrameException.ExceptionType.NoRespondError);
            }

            byte dataLen = receiveFrame[1];
            // Byte 1 is the function code in a UART frame and the first byte after the header in
            // an A2B frame; for UART the zero test below is on this byte.
            receiveFrameInfo.command = receiveFrame[1];

            switch (frameType)
            {
                case FrameType.UartCfgCmd:
                    if (dataLen != 0)
                    {
                        if (receiveFrameInfo.command == FUN_READ_CMD)
                        {
                            // Package holds the data bytes after header, function code and length
                            // byte, leaving out the two checksum bytes.
                            dataLen = receiveFrame[2];
                            receiveFrameInfo.Package = new byte[dataLen];

                            Array.Copy(receiveFrame, 3, receiveFrameInfo.Package, 0, dataLen);
                        }
                        else if (receiveFrameInfo.command == FUN_WRITE_CMD)
                        {
                            // Start address and register count are big-endian pairs at indices 2–3
                            // and 4–5 of the 8-byte write reply.
                            receiveFrameInfo.StartAddr = (ushort)(receiveFrame[2] << 8 | receiveFrame[3]);
                            receiveFrameInfo.RegisterNum = (ushort)(receiveFrame[4] << 8 | receiveFrame[5]);
                        }

                        receiveFrameInfo.AckCode = ReceivePackageInfo.PackageAck.PackageValid;
                        // ReceiveFrameData is a copy of the whole frame, checksum bytes included.
                        receiveFrameInfo.ReceiveFrameData = new byte[receiveFrame.Length];
                        Array.Copy(receiveFrame, 0, receiveFrameInfo.ReceiveFrameData, 0, receiveFrame.Length);
                    }
                    else
                    {
                        receiveFrameInfo.AckCode = ReceivePackageInfo.PackageAck.PackageNull;

                    }
                    break;

                case FrameType.A2BCfgCmd:                               // 获取A2B响应帧数据
                    // The data length sits at index 4 and the data starts at index 5, where
                    // AnalyseA2BUartReceiveFrame placed them.
                    dataLen = receiveFrame[4];
                    receiveFrameInfo.Package = new byte[dataLen];
                    Array.Copy(receiveFrame, 5, receiveFrameInfo.Package, 0, dataLen);

                    receiveFrameInfo.AckCode = ReceivePackageInfo.PackageAck.PackageValid;
                    receiveFrameInfo.ReceiveFrameData = new byte[receiveFrame.Length];
                    Array.Copy(receiveFrame, 0, receiveFrameInfo.ReceiveFrameData, 0, receiveFrame.Length);
                    break;

                // Returns the object with default fields; ReceiveProtocolFrame does not reach this
                // case because no parser completes a DMX frame.
                case FrameType.DmxCfgCmd:
                    break;

                default:
                    throw new FrameException(FrameException.ExceptionType.InvalidTypeError);
            }
            return receiveFrameInfo;
        }

        /// <summary>
        /// 计算校验和
        /// </summary>
        /// <param name="content">校验数据内容</param>
        /// <returns></returns>
        private static ushort CheckSum(byte[] content)
        {
            if (content == null)
            {
                throw new Exception("Crc sum: invalid parameter");
            }

            // Sums every byte of the array as an int and keeps the low 16 bits, so callers pass
            // frames whose checksum positions are still zero.
            return (ushort)content.Sum(p => p);
        }

        #region 测试
        /// <summary>
        /// Writes each of the first len bytes as two hex digits preceded by a space; for example,
        /// {0x68, 0x03} with len 2 gives " 68 03", and len 0 gives an empty string.
        /// </summary>
        private string BytesToString(byte[] content, int len)
        {
            string str = "";
            foreach (var b in content)
            {
                if (len == 0)
                {
                    break;
                }
                str += " " +  b.ToString("X2"); 
                len = len - 1;
            }
            return str;
        }

        #endregion
        /// <summary>
        /// This frame-based implementation does not handle text lines, so both string methods
        /// throw.
        /// </summary>
        public override bool SendProtocolString(string contentString)
        {
            throw new NotSupportedException();
        }

        public override string ReceiveProtocolString(int timeout)
        {
            throw new NotSupportedException();
        }
    }
}
