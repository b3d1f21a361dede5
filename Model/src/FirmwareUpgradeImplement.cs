/*
 * Drives firmware upgrades of an LED driver or of the programmer itself, and reads firmware
 * versions and the programmer-to-driver baud rate. Every request is a register read or write
 * packet sent through the base class's locked send/receive with two retries. An upgrade runs in
 * order: enter mode, a 64-byte info frame, numbered data frames, then exit mode, with fixed sleeps
 * between the steps. For the broadcast address 0xFFFF, replies are not checked.
 * UpgradeProgressStatus must be assigned before FirmwareUpgrade, which invokes it without a null
 * check.
 */
using System;
using System.Threading;
using System.Net;

namespace Model
{
    public class FirmwareUpgradeImplement : AppProtocolImplement
    {
        #region DefaultParameter
        private const byte DEFAULT_RETRY_NUM = 2;
        /// <summary>
        /// Timeouts passed to SendOrReceivePackage for ordinary commands, for the upgrade info
        /// frame and for broadcast data frames.
        /// </summary>
        private const int NORMAL_CMD_TIMEOUT = 300;
        private const int DOWNLOAD_INFO_TIMEOUT = 500;
        private const int BROADCAST_TIMEOUT = 40;
        private const UInt16 BROADCAST_ADDR = 0xFFFF;
        private const UInt16 UNICAST_ADDR = 0x0000;
        #endregion

        #region MARCO

        //升级类型，1为驱动电源升级，2为编程器升级
        private const UInt16 UPGRADE_LED_DRIVER = 0x0001;
        private const UInt16 UPGRADE_PROGRAMMER = 0x0002;


        // master cmd
        private const byte FUN_READ_CMD = 0x03;
        private const byte FUN_WRITE_CMD = 0x10;

        /// <summary>
        /// Register addresses placed in the start-address field of each packet.
        /// </summary>
        private const UInt16 UPGRADE_ENTER = 0x851;               //Begin Upgrade Cmd
        private const UInt16 UPGRADE_EXIT = 0x0852;                //End Upgrade Cmd
        private const UInt16 UPGRADE_INFO_DOWNLOAD = 0x0853;       //Upgrade Info Download Cmd
        private const UInt16 UPGRADE_DATA_DOWNLOAD = 0x0854;        //Upgrade Data Download Cmd
        private const UInt16 QUERY_BOOT_VERSION = 0x0855;           //Read Boot Version Number
        private const UInt16 QUERY_UPGRADE_STATUS = 0x0856;        //Read Upgrade Status
        private const UInt16 PROGRAMMER_UPGRADE_ENTER = 0x0857;    //跳转到编程期升级模式
        private const UInt16 PRG_QUERY_COMPANY_INFO = 0x0901;            // 获取公司信息
        private const UInt16 PRG_SET_TO_DRIVER_BUUD_RATE = 0x0902;    // 设置编程器与驱动之间通讯波特率
        private const UInt16 PRODUCT_FIRMWARE_VERSION_CMD = 0x0A1A;
        private const UInt16 PROGRAMMER_FIRMWARE_VERSION_CMD = 0x0903;    // 编程器固件版本号

        private const UInt16 READ_REG_NUMBER = 0x0001;


        /// <summary>
        /// Status codes the device returns in the reply's RegisterNum field. The info reply uses 2
        /// and 3 and the data reply uses 4 and 5 to reject a request; any other value is accepted.
        /// </summary>
        private const UInt16 UPGRADE_INFO_NORMAL = 1;
        private const UInt16 PRODUCT_ID_DIFFERENT = 2;
        private const UInt16 TIMESTAMP_SAME = 3;

        private const UInt16 UPGRADE_DATA_NORMAL = 1;
        private const UInt16 FRAME_NUM_SAME = 2;

        private const UInt16 UPGRADE_STATUS_ERROR = 3;
        private const UInt16 UPGRADE_DATA_CRC_ERROR = 0x0004;
        private const UInt16 UPGRADE_FRAME_NUM_ERROR = 0x0005;


        #endregion

        /// <summary>
        /// Receives progress values that rise from 1 to 100 during FirmwareUpgrade.
        /// </summary>
        public delegate void UpgradeProgressStatusHandle(int progressValue);
        public UpgradeProgressStatusHandle UpgradeProgressStatus;

        public FirmwareUpgradeImplement(ProtocolFrameAbstract protocolFrameHandler)
            : base(protocolFrameHandler)
        {

        }

        public override bool SendPackage(byte[] content, ProtocolFrameAbstract.FrameType frameType)
        {
            return base.SendPackage(content, frameType);
        }

        public override ReceivePackageInfo ReceivePackage(int timeout, ProtocolFrameAbstract.FrameType frameType)
        {
            return base.ReceivePackage(timeout, frameType);
        }
        /// <summary>
        /// 读取编程器到驱动之间波特率
        /// </summary>
        /// <returns></returns>
        public uint ReadProgrammerToDriverBaudrate()
        {
            // Reads one register at the baud-rate address with a timeout of 100 and up to two
            // retries; a failed read throws rather than returning a value.
            byte[] buttomData = PackApplicationPackage(FUN_READ_CMD, PRG_SET_TO_DRIVER_BUUD_RATE, READ_REG_NUMBER, null);

            ReceivePackageInfo rcvPackage = SendOrReceivePackage(buttomData, 100, ProtocolFrameAbstract.FrameType.UartCfgCmd, 2);

            if (rcvPackage == null || rcvPackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("Read Programer Baud Rate Wrong");
            }

            // The first four payload bytes are big-endian; for example, 00 01 C2 00 becomes
            // 115200.
            return (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(rcvPackage.Package, 0));
        }
        /// <summary>
        /// 设置编程器到驱动之间波特率
        /// </summary>
        /// <param name="baudRate"></param>
        /// <returns></returns>
        public bool SetProgrammerToDriverBaudrate(uint baudRate)
        {
            // Big-endian split, so 115200 (0x0001C200) is written as 00 01 C2 00.
            byte[] writtenData = new byte[4];
            writtenData[0] = (byte)((baudRate >> 24) & 0xFF);
            writtenData[1] = (byte)((baudRate >> 16) & 0xFF);
            writtenData[2] = (byte)((baudRate >> 8) & 0xFF);
            writtenData[3] = (byte)((baudRate) & 0xFF);
            byte[] buttomData = PackApplicationPackage(FUN_WRITE_CMD, PRG_SET_TO_DRIVER_BUUD_RATE, READ_REG_NUMBER, writtenData);

            ReceivePackageInfo rcvPackage = SendOrReceivePackage(buttomData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, 2);

            // Unlike the read, a failed write returns false instead of throwing.
            if (rcvPackage == null || rcvPackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 读取产品的固件版本号
        /// </summary>
        /// <returns></returns>
        public UInt16 ReadProductFirmwareVersion()
        {

            byte[] buttomData = PackApplicationPackage(FUN_READ_CMD, PRODUCT_FIRMWARE_VERSION_CMD, READ_REG_NUMBER, null);

            ReceivePackageInfo rcvPackage = SendOrReceivePackage(buttomData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, 2);

            if (rcvPackage == null || rcvPackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("Read LED Driver firmware version communication exception");
            }

            // The first two payload bytes are read as a big-endian 16-bit version; for example, 01
            // 05 gives 0x0105.
            return (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rcvPackage.Package, 0));

        }
        /// <summary>
        /// 获取编程器本身的固件版本号
        /// </summary>
        /// <returns></returns>
        public UInt16 ReadProgrammerFirmwareVersion()
        {

            byte[] buttomData = PackApplicationPackage(FUN_READ_CMD, PROGRAMMER_FIRMWARE_VERSION_CMD, READ_REG_NUMBER, null);

            ReceivePackageInfo rcvPackage = SendOrReceivePackage(buttomData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, 2);

            if (rcvPackage == null || rcvPackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
            {
                throw new CommunicationException("Unable to read the programmer version information");
            }
            return (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(rcvPackage.Package, 0));

        }
        /// <summary>
        /// 读产品的固件版本号
        /// </summary>
        /// <param name="productType">产品种类，2为编程器，非2为产品</param>
        /// <returns></returns>
        public UInt16 ReadFirmwareVersion(UInt16 productType, byte programmerType)
        {
            UInt16 productSotfwareVersion = 0;

            // productType 2 selects the programmer's own version. Otherwise, an old programmer
            // (type 0) gets a single attempt, and its exception propagates to the caller.
            if (productType == 0x02)
            {
                productSotfwareVersion = ReadProgrammerFirmwareVersion();
            }
            else
            {
                if (programmerType == 0)  //老编程器
                {
                    productSotfwareVersion = ReadProductFirmwareVersion();
                }
                else
                {
                    try
                    {
                        productSotfwareVersion = ReadProductFirmwareVersion();
                    }
                    catch (Exception)
                    {
                        // On a new programmer, a failed read flips the programmer-to-driver rate
                        // and tries once more. A current rate of 115200 becomes 19200, and any
                        // other rate becomes 115200.
                        uint baudRate = ReadProgrammerToDriverBaudrate();
                        if (baudRate == 115200)
                        {
                            baudRate = 19200;
                        }
                        else
                        {
                            baudRate = 115200;
                        }
                        SetProgrammerToDriverBaudrate(baudRate);
                        try
                        {
                            productSotfwareVersion = ReadProductFirmwareVersion();
                        }
                        catch (Exception)
                        {
                            // If the second attempt also fails, the rate is set to 19200 and the
                            // method returns 0 instead of throwing.
                            SetProgrammerToDriverBaudrate(19200);  //恢复本身的电脑-编程器之间的通讯波特率
                        }
                    }
                }
            }

            return productSotfwareVersion;
        }

        /// <summary>
        /// 编程期进入升级模式_产品地址
        /// </summary>
        /// <param name="deviceAddr"></param>
        public void ProgrammerExternUpgrade(UInt16 deviceAddr)
        {
            byte[] writtenData = new byte[2]; //设备地址
            writtenData[0] = (byte)((deviceAddr >> 8) & 0xFF);
            writtenData[1] = (byte)(deviceAddr & 0xFF);

            // One register carries the two address bytes, so the packet is 10 08 57 00 01 02
            // followed by the address high and low bytes.
            byte[] buttomData = PackApplicationPackage(FUN_WRITE_CMD, PROGRAMMER_UPGRADE_ENTER, (ushort)(writtenData.Length / 2), writtenData);

            ReceivePackageInfo rcvPackage = SendOrReceivePackage(buttomData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, 2);

            // For the broadcast address this returns normally, whatever reply came back.
            if (deviceAddr != BROADCAST_ADDR)
            {
                if (rcvPackage == null || rcvPackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
                {
                    throw new CommunicationException("Unable to enter programmer upgrade mode, please confirm if the product supports this feature");
                }
            }
        }

        /// <summary>
        /// 产品进入升级模式_产品地址
        /// </summary>
        /// <param name="deviceAddr"></param>
        public void ExternUpgrade(UInt16 deviceAddr)
        {
            byte[] writtenData = new byte[2]; //设备地址
            writtenData[0] = (byte)((deviceAddr >> 8) & 0xFF);
            writtenData[1] = (byte)(deviceAddr & 0xFF);

            byte[] buttomData = PackApplicationPackage(FUN_WRITE_CMD, UPGRADE_ENTER, (ushort)(writtenData.Length / 2), writtenData);

            ReceivePackageInfo rcvPackage = SendOrReceivePackage(buttomData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, 2);

            if (deviceAddr != BROADCAST_ADDR)
            {
                if (rcvPackage == null || rcvPackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
                {
                    throw new CommunicationException("Unable to enter LED Driver upgrade mode, please confirm if the product supports this feature");
                }
            }
        }

        /// <summary>
        /// 产品退出升级模式_产品地址
        /// </summary>
        /// <param name="deviceAddr"></param>
        public void ExitUpgrade(UInt16 deviceAddr)
        {
            byte[] writtenData = new byte[2]; //设备地址
            writtenData[0] = (byte)((deviceAddr >> 8) & 0xFF);
            writtenData[1] = (byte)(deviceAddr & 0xFF);

            // Same packet shape as ExternUpgrade, with 0x0852 as the register address.
            byte[] buttomData = PackApplicationPackage(FUN_WRITE_CMD, UPGRADE_EXIT, (ushort)(writtenData.Length / 2), writtenData);

            ReceivePackageInfo rcvPackage = SendOrReceivePackage(buttomData, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, 2);

            if (deviceAddr != BROADCAST_ADDR)
            {
                if (rcvPackage == null || rcvPackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
                {
                    throw new CommunicationException("Exit the upgrade mode error");
                }
            }
        }

        #region Upgrade

        /// <summary>
        /// 升级信息下载_产品地址
        /// </summary>
        /// <param name="deviceAddr"></param>
        /// <param name="infoFrameData"></param>
        public void UpgradeInfoDownload(UInt16 deviceAddr, byte[] infoFrameData)
        {
            int infoFrameLen = infoFrameData.Length;

            // The info frame may be at most 64 bytes; shorter frames are zero-padded by the
            // fixed-size buffer below.
            if (infoFrameLen > 64)
            {
                throw new CommunicationException("Lenght Error of Upgrade Info Frame");
            }

            // Two address bytes plus the 64-byte frame make 66 bytes, which are sent as 33
            // registers.
            byte[] writtenData = new byte[64 + 2];

            writtenData[0] = (byte)((deviceAddr >> 8) & 0xFF);
            writtenData[1] = (byte)(deviceAddr & 0xFF);

            for (int i = 0; i < infoFrameLen; i++)
            {
                writtenData[i + 2] = infoFrameData[i];
            }

            int infoTimeout = DOWNLOAD_INFO_TIMEOUT;
            if (deviceAddr == BROADCAST_ADDR)
            {
                infoTimeout = DOWNLOAD_INFO_TIMEOUT;
            }

            byte[] buttomData = PackApplicationPackage(FUN_WRITE_CMD, UPGRADE_INFO_DOWNLOAD, (ushort)(writtenData.Length / 2), writtenData);

            ReceivePackageInfo rcvPackage = SendOrReceivePackage(buttomData, infoTimeout, ProtocolFrameAbstract.FrameType.UartCfgCmd, 2);

            if (deviceAddr != BROADCAST_ADDR)
            {
                if (rcvPackage == null || rcvPackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
                {
                    throw new CommunicationException("Download Upgrade Info Error");
                }
                else
                {
                    // A valid reply can still reject the file: code 2 reports a different product
                    // id and code 3 an identical timestamp, and both are thrown.
                    if (rcvPackage.RegisterNum == PRODUCT_ID_DIFFERENT)
                    {
                        throw new CommunicationException("Upgrade File Error");
                    }
                    else if (rcvPackage.RegisterNum == TIMESTAMP_SAME)
                    {
                        throw new CommunicationException("Timestamp Same,No need to upgrade");
                    }
                }
            }
        }

        /// <summary>
        /// 升级数据下载_产品地址
        /// </summary>
        /// <param name="deviceAddr"></param>
        /// <param name="frameNum"></param>
        /// <param name="frameData"></param>
        public void UpgradeDataDownload(UInt16 deviceAddr, UInt16 frameNum, byte[] frameData)
        {
            // Layout is the device address, then the frame number, both big-endian, then the frame
            // bytes; a 256-byte frame gives 260 bytes sent as 130 registers.
            byte[] writtenData = new byte[frameData.Length + 4];

            writtenData[0] = (byte)((deviceAddr >> 8) & 0xFF);
            writtenData[1] = (byte)(deviceAddr & 0xFF);
            writtenData[2] = (byte)((frameNum >> 8) & 0xFF);
            writtenData[3] = (byte)(frameNum & 0xFF);

            for (int i = 0; i < frameData.Length; i++)
            {
                writtenData[i + 4] = frameData[i];
            }

            // Holds the reply timeout, despite its name: 300 for a unicast address and 40 for
            // broadcast.
            int bufferLen = NORMAL_CMD_TIMEOUT;
            if (deviceAddr == BROADCAST_ADDR)
            {
                bufferLen = BROADCAST_TIMEOUT;
            }
            byte[] buttomData = PackApplicationPackage(FUN_WRITE_CMD, UPGRADE_DATA_DOWNLOAD, (ushort)(writtenData.Length / 2), writtenData);

            ReceivePackageInfo rcvPackage = SendOrReceivePackage(buttomData, bufferLen, ProtocolFrameAbstract.FrameType.UartCfgCmd, 2);


            if (deviceAddr != BROADCAST_ADDR)
            {
                if (rcvPackage == null || rcvPackage.AckCode != ReceivePackageInfo.PackageAck.PackageValid)
                {
                    throw new CommunicationException("Download Upgrade Data Error");
                }
                else
                {
                    // Reply code 5 reports a frame number the device did not expect, and code 4 a
                    // CRC mismatch.
                    if (rcvPackage.RegisterNum == UPGRADE_FRAME_NUM_ERROR)
                    {
                        throw new CommunicationException("Upgrade Data Frame Number Error");
                    }
                    else if (rcvPackage.RegisterNum == UPGRADE_DATA_CRC_ERROR)
                    {
                        throw new CommunicationException("Upgrade Data CRC Error");
                    }
                }
            }
        }

        /// <summary>
        /// 进行驱动固件升级
        /// </summary>
        /// <param name="deviceAddr">设备地址，为0xffff时采用广播升级模式</param>
        /// <param name="productType">产品种类，2为编程器，非2为产品</param>
        /// <param name="binFileArray"></param>
        public void FirmwareUpgrade(UInt16 deviceAddr, UInt16 productType, byte programmerType, byte[] binFileArray)
        {
            // Reports 1 as the first progress value.
            UpgradeProgressStatus(UPGRADE_LED_DRIVER);
            if (productType == 0x02)  //编程器升级
            {
                ProgrammerExternUpgrade(deviceAddr);
            }
            else //产品进入升级
            {
                if (programmerType == 0)  //老编程器
                {
                    ExternUpgrade(deviceAddr);
                }
                else
                {
                    // For a new programmer, a failed enter is retried once after setting the
                    // programmer-to-driver rate to 19200; a second failure propagates.
                    try
                    {
                        ExternUpgrade(deviceAddr);  //进入升级模式
                    }
                    catch (Exception)          
                    {
                        SetProgrammerToDriverBaudrate(19200);  //恢复本身的电脑-编程器之间的通讯波特率
                        ExternUpgrade(deviceAddr);  //进入升级模式
                    }
                }

            }

            // Waits 1000 ms after entering upgrade mode before the info frame is sent.
            upgrade_wait_time(1000);

            byte[] infoFrameData = new byte[64];
            // The first 64 bytes of the file form the info frame, so the file must hold at least
            // 64 bytes.
            Array.Copy(binFileArray, 0, infoFrameData, 0, 64);

            try
            {
                UpgradeInfoDownload(deviceAddr, infoFrameData);  //升级文件验证
            }
            catch (Exception exp)
            {
                // On rejection the device is told to leave upgrade mode, then the error is
                // rethrown as a plain Exception with the same message, so callers no longer see
                // the CommunicationException type.
                upgrade_wait_time(200);
                ExitUpgrade(deviceAddr);  //退出升级
                throw new Exception(exp.Message);
            }

            upgrade_wait_time(200);

            int fileLen = binFileArray.Length - 64;
            // Bytes 14 and 15 of the header hold the data frame length, high byte first.
            int frameDataLen = (binFileArray[14] << 8) + (binFileArray[15]);

            if (frameDataLen == 0)
            {
                throw new Exception("Frame Data Len Error");
            }
            // Ceiling division: 1000 data bytes with 256-byte frames gives 3 full frames plus a
            // remainder of 232, so 4 frames.
            int frameNum = fileLen / frameDataLen;

            if (fileLen % frameDataLen > 0)
            {
                frameNum++;
            }

            int upgradeIndex = 64;
            // Frame numbers start at 1.
            for (UInt16 i = 1; i <= frameNum; i++)
            {
                // The buffer is allocated before frameDataLen shrinks, so the last short frame is
                // sent zero-padded to the full length. In the example above, the fourth frame
                // copies 232 bytes into a 256-byte buffer.
                byte[] frameData = new byte[frameDataLen];

                if (((binFileArray.Length) - upgradeIndex) < frameDataLen)
                {
                    frameDataLen = (binFileArray.Length) - upgradeIndex;
                }
                Array.Copy(binFileArray, upgradeIndex, frameData, 0, frameDataLen);
                UpgradeDataDownload(deviceAddr, i, frameData); //数据升级
                upgradeIndex += frameDataLen;

                
                // With 4 frames this reports 25, 50, 75 and 100, because the integer part of 99.0
                // / 4 * i is taken and then 1 is added.
                UpgradeProgressStatus((int)(99.0 / frameNum * i) + 1);
            }
            
            ExitUpgrade(deviceAddr);  //退出升级
            UpgradeProgressStatus(100);
        }
        #endregion

        /// <summary>
        /// Blocks the calling thread for the given number of milliseconds.
        /// </summary>
        private void upgrade_wait_time(int delayMs)
        {
            Thread.Sleep(delayMs);
        }
    }
}
