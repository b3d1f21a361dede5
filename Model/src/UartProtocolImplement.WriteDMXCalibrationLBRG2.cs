/*
 * Sets and reads driver configuration registers over a UART link, one method per setting, all
 * taking the same UartProtocolParameter bag as input. Each write method turns one or more fields
 * into a big-endian byte payload and wraps it with PackApplicationPackage as a write command for a
 * register. It then sends the frame through SendOrReceivePackage as a UartCfgCmd frame with the
 * shared timeout and retry constants. A missing reply or any acknowledgement other than
 * PackageValid becomes a CommunicationException, so callers see success only as a normal return.
 * The two read methods send a read command with no payload and decode the reply into
 * CalibrationAllData, and several LBR writes log the exchange through
 * AddWriteCommandFrameInformation once the device has accepted it.
 */
namespace Model
{
    using System;
    using System.IO.Ports;
    using System.Net;
    using System.Runtime.InteropServices;

    //Uart：UART
    public partial class UartProtocolImplement : AppProtocolImplement
    {
        /// <summary>
        /// 写DMX设备ID
        /// </summary>
        public void WriteDMXDeviceId(UartProtocolParameter uartProtocolParameter)
        {
            // The full 32-bit id is sent most significant byte first; for example, id 513
            // (0x00000201) becomes the bytes 00 00 02 01.
            int value = uartProtocolParameter.DmxDeviceId;
            byte[] package = new byte[4];
            package[0] = (byte) (value >> 24);
            package[1] = (byte) (value >> 16);
            package[2] = (byte) (value >> 8);
            package[3] = (byte) (value);

            // The register count comes from a named constant rather than from the payload length,
            // so the 4-byte payload and that constant have to describe the same span.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, NV_INDEX_DEV_ID_REG, DMX_DEVICE_ID_REG_NUMBER, package);
            // The shared timeout and retry constants are passed, so this write waits and retries
            // just like every other configuration write in the class.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,DEFAULT_RETRY_NUM);
            // A null reply is treated the same as a negative acknowledgement, so any result other
            // than a valid ack stops the method.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // Nothing is retried at this level: the exception leaves the call, and the caller
                // decides what to do next.
                throw new CommunicationException("Write Device ID Exception");
            }

        }

        /// <summary>
        /// 写DMX lost power on level
        /// </summary>
        public void WriteDMXPowerOnLevel(UartProtocolParameter uartProtocolParameter)
        {
            // A DmxMode of 0 selects the 16-bit table; any other value, not only one specific
            // code, takes the 8-bit branch.
            if (uartProtocolParameter.DmxMode == 0)
            {
                //dmx 16bit
                for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
                {
                    // Register addresses come from the dmx16BitPowerOnLevelAddr field rather than
                    // from a constant, and this array must hold at least ChannleNumber entries or
                    // indexing throws.
                    ushort addr = this.dmx16BitPowerOnLevelAddr[i];
                    // Dmx16BitPowerOnLevel must be at least as long as the channel count, since it
                    // is indexed in step with the address table.
                    ushort value = uartProtocolParameter.Dmx16BitPowerOnLevel[i];
                    // Each channel gets its own 2-byte frame, so a level of 0x1234 goes out as 12
                    // 34 to that channel's register.
                    byte[] package = new byte[2];
                    package[0] = (byte) (value >> 8);
                    package[1] = (byte) (value);

                    // One register is written per frame. Channels are sent one after another, so a
                    // failure part-way leaves the earlier channels already written on the device.
                    byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, addr, 1, package);
                    // Every channel's frame goes through the full send, wait and retry cycle
                    // before the next channel is attempted.
                    ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,DEFAULT_RETRY_NUM);
                    if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
                    {
                        // Throwing inside the loop skips all remaining channels, so they keep
                        // whatever level they held before.
                        throw new CommunicationException("Write Dmx signal lost output level Exception");
                    }
                }

            }
            else
            {
                //dmx 8bit
                for (int i = 0; i < uartProtocolParameter.ChannleNumber/2; i++)
                {
                    // The 8-bit path runs ChannleNumber/2 times with integer division, so 4
                    // channels give 2 writes and 5 channels also give 2.
                    ushort addr = this.dmx8BitPowerOnLevelAddr[i];
                    // Dmx8BitPowerOnLevel is read as a ushort and sent as a full 16-bit register,
                    // the same as in the 16-bit branch.
                    ushort value = uartProtocolParameter.Dmx8BitPowerOnLevel[i];
                    // The frame layout matches the 16-bit branch: high byte first, then low byte.
                    byte[] package = new byte[2];
                    package[0] = (byte)(value >> 8);
                    package[1] = (byte)(value);

                    // The address comes from the dmx8BitPowerOnLevelAddr field, which must hold at
                    // least ChannleNumber/2 entries.
                    byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, addr, 1, package);
                    // The send is synchronous per channel, so the total time grows with the
                    // channel count times the per-frame timeout and retries.
                    ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,DEFAULT_RETRY_NUM);
                    if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
                    {
                        // The exception message is the same in both branches, so it does not show
                        // which table, 16-bit or 8-bit, was being written.
                        throw new CommunicationException("Write Dmx signal lost output level Exception");
                    }
                }
            
            }

        }

        /// <summary>
        /// 写DMX Address Mapping
        /// </summary>
        public void WriteDMXAddressMapping(UartProtocolParameter uartProtocolParameter)
        {
            // The mapping value is a ushort, so it fills exactly one register; for example, 0x0102
            // is sent as 01 02.
            ushort value = uartProtocolParameter.DmxMappingValue;
            byte[] package = new byte[2];
            package[0] = (byte) (value >> 8);
            package[1] = (byte) (value);

            // This is a single-register write to a named register, with no dependency on the
            // channel count.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, DMX_GROUP_CHANNAL_MAPPING_REG, 1, package);
            // The call uses the standard configuration-frame send with the shared timeout and
            // retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,DEFAULT_RETRY_NUM);
            // An absent or rejected reply gets the same treatment as in the other writes.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // No mapping state is cached locally, so a failed write leaves nothing on the host
                // side to roll back.
                throw new CommunicationException("Write DMX Address Mapping  Exception");
            }
        }


        /// <summary>
        /// 写通道输出状态
        /// </summary>
        public void WriteChannelOutput(UartProtocolParameter uartProtocolParameter)
        {
            // The flag is a single byte, and it shares the register with the channel number.
            byte value = uartProtocolParameter.ChannelOutputFlag;
            // Byte 0 carries the channel number, cut to its low 8 bits, and byte 1 carries the
            // output flag. For example, channel 3 with flag 1 is sent as 03 01.
            byte[] package = new byte[2];
            package[0] = (byte)(uartProtocolParameter.ChannleNumber);
            package[1] = (byte)(value);
            

            // Although it carries two separate byte fields, the payload is written as one 16-bit
            // register.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, DRIVER_CH_STATUS_REG, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,DEFAULT_RETRY_NUM);
            // A reply that is null or carries any ack other than PackageValid counts as a failure.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The caller receives only this message; the reply's ack code is not passed on.
                throw new CommunicationException("Write Channel Output Status  Exception");
            }
        }

        /// <summary>
        /// 写最低调光比
        /// </summary>
        public void WriteMinDimmingRatio(UartProtocolParameter uartProtocolParameter)
        {
            // Only the low 16 bits of the int are sent. For example, 300 (0x012C) becomes 01 2C,
            // and anything above 0xFFFF loses its upper bits.
            int value = uartProtocolParameter.MinDimmingRatio;
            // The payload is a fixed 2 bytes for a single register.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);
            

            // The target is MIN_DIMMING_RATIO, which is a different constant from the
            // MINIMUM_DIM_RATIO used by the LBR method and the SET_MINIMUM_DIM_RATIO used by the
            // G2 method.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, MIN_DIMMING_RATIO, 1, package);
            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A missing or negative acknowledgement aborts the call.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // This message text also appears in the LBR and G2 minimum-ratio writes, so it
                // alone does not tell the three apart.
                throw new CommunicationException("Write Minimum Dimming Ratio Exception");
            }
        }


        /// <summary>
        /// 写DMX OVP Value
        /// </summary>
        public void WriteDMXOVPValue(UartProtocolParameter uartProtocolParameter)
        {
            // The OVP value is a ushort and is sent unchanged as one big-endian register.
            ushort value = uartProtocolParameter.DmxOVPValue;
            // The payload is 2 bytes: high byte, then low byte.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);


            // This is a single-register write to DMX_OVP_REG.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, DMX_OVP_REG, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // Failure is decided only by the reply's ack code, or by the reply being null.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The exception is thrown with no partial state, because only one register was
                // involved.
                throw new CommunicationException("Write DMX OLP Value Exception");
            }
        }


        /// <summary>
        /// 写Calibration Mode
        /// </summary>
        public void WriteCalibrationMode(UartProtocolParameter uartProtocolParameter)
        {
            // The calibration mode is taken from an int and cut to 16 bits. For example, mode 2 is
            // sent as 00 02.
            int value = uartProtocolParameter.CalibrationMode;
            // The payload is a fixed 2 bytes.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);


            // The mode goes to SET_CALIBRATION_MODE, which is a separate register from the one
            // that receives the calibration data values.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_CALIBRATION_MODE, 1, package);
            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or one with an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The method has no return value, so the exception is the only signal of failure.
                throw new CommunicationException("Write Calibration Mode Exception");
            }
        }


        /// <summary>
        /// 写校准数据
        /// </summary>
        public void WriteCalibrationData(UartProtocolParameter uartProtocolParameter)
        {
            // Both the type and the data are cut to 16 bits each before packing.
            int type = uartProtocolParameter.CalibrationType;
            // Any bits of CalibrationData above bit 15 are dropped in this format.
            int data = uartProtocolParameter.CalibrationData;

            // The layout is type high, type low, data high, data low. For example, type 3 with
            // data 1000 (0x03E8) gives 00 03 03 E8.
            byte[] package = new byte[4];
            package[0] = (byte)(type >> 8);
            package[1] = (byte)(type);
            package[2] = (byte)(data >> 8);
            package[3] = (byte)(data);

            // This writes two registers at SET_CALIBRATION_DATA. The MacP3 and AD010A variants
            // reuse this same register and count with different byte layouts.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_CALIBRATION_DATA, 2, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd,DEFAULT_RETRY_NUM);
            // A missing or negative acknowledgement is handled here just like in every other
            // write.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The same message is used by the other calibration writes and by the reads.
                throw new CommunicationException("Write Calibration Data Exception");
            }

        }


        /// <summary>
        /// 写MacP3校准数据
        /// </summary>
        public void WriteMACP3CalibrationData(UartProtocolParameter uartProtocolParameter)
        {
            // Unlike WriteCalibrationData, no type field is sent here: the whole 32-bit
            // CalibrationData value is the payload.
            int data = uartProtocolParameter.CalibrationData;

            // The value is packed big-endian, so 0x00012345 becomes 00 01 23 45, which fills both
            // registers.
            byte[] package = new byte[4];
            package[0] = (byte)(data >> 24);
            package[1] = (byte)(data >> 16);
            package[2] = (byte)(data >> 8);
            package[3] = (byte)(data);

            // It uses the same register and count of 2 as WriteCalibrationData, but the 4 bytes
            // hold one 32-bit value instead of two 16-bit values.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_CALIBRATION_DATA, 2, package);

            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The exception text is shared with the other calibration writes.
                throw new CommunicationException("Write Calibration Data Exception");
            }

        }

        /// <summary>
        /// 写AD010A校准数据
        /// </summary>
        public void WriteAD010ACalibrationData(UartProtocolParameter uartProtocolParameter)
        {
            // The data is sent as a full 32-bit value, with the type placed ahead of it.
            int data = uartProtocolParameter.CalibrationData;

            // The payload is 5 bytes: the low byte of CalibrationType, then the data big-endian.
            // For example, type 1 with data 0x000003E8 gives 01 00 00 03 E8.
            byte[] package = new byte[5];
            package[0] = (byte)(uartProtocolParameter.CalibrationType);
            package[1] = (byte)(data >> 24);
            package[2] = (byte)(data >> 16);
            package[3] = (byte)(data >> 8);
            package[4] = (byte)(data);

            // The register count passed is 2, the same as the 4-byte variants, even though this
            // payload is 5 bytes long.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_CALIBRATION_DATA, 2, package);

            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A missing or negative acknowledgement aborts the call.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The same exception message as the other calibration writes is used here.
                throw new CommunicationException("Write Calibration Data Exception");
            }

        }



        /// <summary>
        /// 读取校准数据
        /// </summary>
        public void ReadCalibrationData(UartProtocolParameter uartProtocolParameter)
        {
            // This is a read command, so no payload is supplied; it asks for two registers at
            // SET_CALIBRATION_DATA.
            byte[] pack = PackApplicationPackage(FUN_READ_CMD, SET_CALIBRATION_DATA, 2, null);
            // The reply's Package bytes carry the values that are decoded below.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // Decoding starts only after a valid acknowledgement, so CalibrationAllData is left
            // unchanged on failure.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // This message reuses the calibration write text.
                throw new CommunicationException("Write Calibration Data Exception");
            }

            // The length of CalibrationAllData, set by the caller, decides how many values are
            // read. info.Package must hold at least twice that many bytes, or BitConverter throws.
            for (int i = 0; i < uartProtocolParameter.CalibrationAllData.Length; i++)
            {
                // Each value is two bytes at offset i*2, read with BitConverter and then put into
                // host order. For example, bytes 01 02 decode to 0x0102, which is 258.
                uartProtocolParameter.CalibrationAllData[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt16(info.Package, i * 2));
            }
        }

        /// <summary>
        /// 读取12个校准数据 -- MacP3
        /// </summary>
        public void ReadMACP3CalibrationData(UartProtocolParameter uartProtocolParameter)
        {
            // The request is the same as in ReadCalibrationData; only the decoding of the reply is
            // different.
            byte[] pack = PackApplicationPackage(FUN_READ_CMD, SET_CALIBRATION_DATA, 2, null);
            // The reply is sent and received with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A failed reply throws before any element of CalibrationAllData is overwritten.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The exception text is shared with the other calibration methods.
                throw new CommunicationException("Write Calibration Data Exception");
            }

            // Each element here takes 4 bytes, so info.Package must hold at least four times the
            // array length.
            for (int i = 0; i < uartProtocolParameter.CalibrationAllData.Length; i++)
            {
                // Values are 32-bit big-endian at offset i*4. For example, bytes 00 01 23 45
                // decode to 0x00012345, which is 74565.
                uartProtocolParameter.CalibrationAllData[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(info.Package, i * 4));
            }
        }

        /// <summary>
        /// 保存校准数据
        /// </summary>
        public void WriteSaveCalibrationData(UartProtocolParameter uartProtocolParameter)
        {
            // The parameter object is not read here: the method always sends the constant 1.
            ushort data = 0x01;
            // The payload is fixed as 00 01.
            byte[] package = new byte[2];
            package[0] = (byte)(data >> 8);
            package[1] = (byte)(data);


            // This writes one register at SAVE_CALIBRATION_DATA, which is separate from the
            // register that holds the calibration values.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SAVE_CALIBRATION_DATA, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or a reply with any ack other than PackageValid counts as a failure.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // This shares its message with the calibration data writes, so the text does not
                // show that it was the save step that failed.
                throw new CommunicationException("Write Calibration Data Exception");
            }
        }






        /// <summary>
        /// 写LBR 工作电流
        /// </summary>
        public void WriteLBRLevelCurrent(UartProtocolParameter uartProtocolParameter)
        {
            // The register count depends on the LED series and sets both the payload size and how
            // many LBRLevelCurrent entries are read.
            ushort number;
            // The switch is on LedSeries alone; no other field affects the count, except through
            // the helper used for 0x22.
            switch (uartProtocolParameter.LedSeries)
            {
                // Series 0x10 uses 3 registers, which is the same count the default case gives.
                case 0x10:
                    // A count of 3 gives a 6-byte payload.
                    number = 3;
                    break;
                // These six series values all share the 5-register layout.
                case 0x11:
                case 0x12:
                case 0x13:
                case 0x14:
                case 0x17:
                case 0x18:
                    // A count of 5 gives 10 bytes, so LBRLevelCurrent must have at least 5
                    // entries.
                    number = 5;
                    break;
                // Series 0x19 sends two current values.
                case 0x19:
                    // A count of 2 gives a 4-byte payload.
                    number = 2;
                    break;
                // Series 0x1a and 0x1b send a single current value.
                case 0x1a:
                case 0x1b:
                    // A count of 1 gives a 2-byte payload.
                    number = 1;
                    break;
                // Series 0x1c is listed on its own but still resolves to 3, the same as the
                // default.
                case 0x1c:
                    number = 3;
                    break;
                // For series 0x22 the count is not fixed here; it comes from the helper in Common,
                // which is given the whole parameter object.
                case 0x22:
                    // The helper's result is used unchanged as both the register count and the
                    // loop bound.
                    number = Common.GetMacReadCurrentRegisterNumber(uartProtocolParameter);
                    break;
                // Any series not listed here, such as 0x15 or 0x16, falls back to 3 registers.
                default:
                    number = 3;
                    break;
            }

            //组包
            byte[] package = new byte[number*2];
            // Each current is stored high byte first in its own 2-byte slot. For example, with
            // series 0x11 and a first current of 350 (0x015E), the payload starts with 01 5E and
            // is 10 bytes long in total.
            for (int i = 0; i < number; i++)
            {
                // Only the first 'number' entries of LBRLevelCurrent are sent, and any entries
                // beyond that are ignored.
                int value = uartProtocolParameter.LBRLevelCurrent[i];
                package[i * 2] = (byte)(value >> 8);
                package[i * 2 + 1] = (byte)(value);
            }

            // The same count is passed as the register count, so the frame covers exactly the
            // values that were packed.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, CONF_LEVEL_CURRENT, number, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            // The check has to come before logging, so that only frames the device accepted are
            // recorded.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // If the write fails, the method throws and no log entry is added.
                throw new CommunicationException("Write Level Current Exception");
            }

            // Logging runs only after a successful write; it receives the reply together with a
            // fixed label.
            this.AddWriteCommandFrameInformation("Write Current", uartProtocolParameter, info);
        }


        /// <summary>
        /// 写LBR CCT比例
        /// </summary>
        public void WriteLBRLevelCCTRatio(UartProtocolParameter uartProtocolParameter)
        {
            // For the CCT ratio, the count also depends on LedSeries, but its table is different
            // from the one used for the current write.
            ushort number;
            // The count decides how many LBRLevelCCTRatio entries are sent.
            switch (uartProtocolParameter.LedSeries)
            {
                // Series 0x10 uses 4 registers, whereas it uses 3 for current.
                case 0x10:
                    // A count of 4 gives an 8-byte payload.
                    number = 4;
                    break;
                // Only 0x11, 0x12, 0x13 and 0x17 get 5 here. Series 0x14 and 0x18 are not listed,
                // so they fall to the default of 4.
                case 0x11:
                case 0x12:
                case 0x13:
                case 0x17:
                    // A count of 5 gives a 10-byte payload.
                    number = 5;
                    break;
                // Series 0x19 gives 4 registers here, compared with 2 for the current write.
                case 0x19:
                    // This matches the default count.
                    number = 4;
                    break;
                // For series 0x22, a separate Common helper gives the CCT register count.
                case 0x22:
                    // The helper's result is used directly as the register count.
                    number = Common.GetMacReadCCTRatioRegisterNumber(uartProtocolParameter);
                    break;
                // Any series not listed gets 4 ratio registers.
                default:
                    number = 4;
                    break;
            }

            //组包
            byte[] package = new byte[number * 2];
            // The values are packed the same way as currents. For example, a ratio of 1000
            // (0x03E8) becomes 03 E8.
            for (int i = 0; i < number; i++)
            {
                // LBRLevelCCTRatio must hold at least 'number' entries, or indexing throws.
                int value = uartProtocolParameter.LBRLevelCCTRatio[i];
                package[i * 2] = (byte)(value >> 8);
                package[i * 2 + 1] = (byte)(value);
            }

            // The count passed matches the payload, which is 'number' registers of 2 bytes each.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, CONF_LEVEL_CCT, number, package);
            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);

            // A failure throws before anything is logged.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The exception message is specific to the CCT ratio write.
                throw new CommunicationException("Write Level CCT Ratio Exception");
            }

            // Logging happens only after the device has accepted the write.
            this.AddWriteCommandFrameInformation("Write CCT Ratio", uartProtocolParameter, info);
        }

        /// <summary>
        /// 写LBR 最低调光比
        /// </summary>
        public void WriteLBRMinDimmingRatio(UartProtocolParameter uartProtocolParameter)
        {
            // Only the low 16 bits of the int are sent. For example, 50 becomes 00 32.
            int value = uartProtocolParameter.LBRMinDimmingRatio;
            // The payload is a fixed 2 bytes.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);

            // This writes to MINIMUM_DIM_RATIO, which is not the constant used by
            // WriteMinDimmingRatio or WriteG2MinDimmingRatio.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, MINIMUM_DIM_RATIO, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // The ack is compared against PackageValid cast to byte; as in the other writes, a
            // null reply also counts as a failure.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // A failure stops the method before the log entry is added.
                throw new CommunicationException("Write Minimum Dimming Ratio Exception");
            }

            // The log entry is added only after a valid acknowledgement.
            this.AddWriteCommandFrameInformation("Write Minimum Dimmming Ratio", uartProtocolParameter, info);
        }

        /// <summary>
        /// 写LBR 调光到关灯
        /// </summary>
        public void WriteLBRDimmingToOff(UartProtocolParameter uartProtocolParameter)
        {
            // Only the low 16 bits of LBRDimmingToOff are sent.
            int value = uartProtocolParameter.LBRDimmingToOff;
            // The payload is 2 bytes, high byte first.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);

            // This is a single-register write to DIMMING_TO_OFF.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, DIMMING_TO_OFF, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The exception prevents the log entry from being added.
                throw new CommunicationException("Write Dimming To Off Exception");
            }

            // The exchange is logged only after a successful write.
            this.AddWriteCommandFrameInformation("Write Dimming to Off", uartProtocolParameter, info);
        }

        /// <summary>
        /// 写LBR 调光方式
        /// </summary>
        public void WriteLBRDimmingMode(UartProtocolParameter uartProtocolParameter)
        {
            // The dimming mode is a ushort and is sent as a full register. For example, mode 2
            // becomes 00 02.
            ushort value = uartProtocolParameter.LBRDimmingMode;
            // The payload is a fixed 2 bytes.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);

            // This is a single-register write to SET_DIMMING_MODE.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_DIMMING_MODE, 1, package);
            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A missing or negative acknowledgement aborts the call.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The method throws before anything is logged.
                throw new CommunicationException("Write Dimming Mode Exception");
            }
            // Logging runs only after the device has accepted the write.
            this.AddWriteCommandFrameInformation("Write Dimming Mode", uartProtocolParameter, info);
        }

        /// <summary>
        /// 写LBR 输出路数设置
        /// </summary>
        public void WriteLBROutputChannelEnable(UartProtocolParameter uartProtocolParameter)
        {
            // The enable value is a 16-bit ushort and is sent as-is. For example, 0x0003 becomes
            // 00 03.
            ushort value = uartProtocolParameter.LBROutputChannelEnable;
            // The payload is a fixed 2 bytes.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);

            // This is a single-register write to SET_OUTPUT_CHANNEL.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_OUTPUT_CHANNEL, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // A failure skips the log entry.
                throw new CommunicationException("Write Output Channel Enable Exception");
            }

            // The log entry is added only after the write succeeds.
            this.AddWriteCommandFrameInformation("Write Output Channel", uartProtocolParameter, info);
        }

        /// <summary>
        /// 写LBR 过温保护Value
        /// </summary>
        public void WriteLBROTPValue(UartProtocolParameter uartProtocolParameter)
        {
            // The OTP value is a byte, so when it is shifted into a 16-bit slot its high byte is
            // always 0.
            byte otp = uartProtocolParameter.LBROtpValue;
            // The maximum comes first in the payload.
            byte maxOTP = uartProtocolParameter.LBRSetMaxOTPValue;
            // The minimum comes second in the payload.
            byte minOTP = uartProtocolParameter.LBRSetMinOTPValue;
            // The layout is max, min, 00, otp. For example, max 120, min 80 and otp 100 give 78 50
            // 00 64.
            byte[] package = new byte[4];
            package[0] = maxOTP;
            package[1] = minOTP;
            package[2] = (byte)(otp >> 8);
            package[3] = (byte)(otp);

            // These 4 bytes are written as two registers at SET_OTP_VALUE.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_OTP_VALUE, 2, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A missing or negative acknowledgement aborts the call.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // A failure skips the log entry.
                throw new CommunicationException("Write OTP Value Exception");
            }

            // Logging happens only after a valid acknowledgement.
            this.AddWriteCommandFrameInformation("Write OTP Value", uartProtocolParameter, info);
        }


        /// <summary>
        /// 写LBR 调光曲线
        /// </summary>
        public void WriteLBRDimmingCurve(UartProtocolParameter uartProtocolParameter)
        {
            // The curve is a byte, so the first payload byte is always 0. For example, curve 2
            // becomes 00 02.
            byte value = uartProtocolParameter.LBRDimmingCurve;
            // The payload is a fixed 2 bytes.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);
            // This is a single-register write to SET_DIMMING_CURVE. Unlike the LBR writes above
            // it, this method does not log the exchange.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_DIMMING_CURVE, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The exception is the only failure signal.
                throw new CommunicationException("Write Dimming Curve Exception");
            }
        }

        /// <summary>
        /// 写LBR CCT调频
        /// </summary>
        public void WriteLBRCCTFrequency(UartProtocolParameter uartProtocolParameter)
        {
            // The CCT frequency is a ushort and is sent unchanged. For example, 1000 becomes 03
            // E8.
            ushort value = uartProtocolParameter.LBRCCTFrequency;
            // The payload is a fixed 2 bytes.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);
            // This is a single-register write to SET_CCT_FREQUENCY.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_CCT_FREQUENCY, 1, package);
            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A failure throws before anything is logged.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The message names the CCT frequency write.
                throw new CommunicationException("Write CCT Frequency Exception");
            }

            // The exchange is logged only after the device has accepted the write.
            this.AddWriteCommandFrameInformation("Write CCT Frequency", uartProtocolParameter, info);
        }

        /// <summary>
        /// 写Talvelin 静态白光色温
        /// </summary>
        public void WriteTalvelinStaticWhiteCCTRatio(UartProtocolParameter uartProtocolParameter)
        {
            // The property read here is LBRSelderelStaticWhiteCCTRatio. It is sent as one
            // big-endian 16-bit register to 0x010B.
            ushort value = uartProtocolParameter.LBRSelderelStaticWhiteCCTRatio;
            // The payload is a fixed 2 bytes, high byte first.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);
            // This write is not logged, unlike the LBR writes above.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_STATIC_WHITE_CCT, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The exception is the only failure signal.
                throw new CommunicationException("Write Static White CCT Exception");
            }
        }

        /// <summary>
        /// 写Talvelin 亮度值渐变时间
        /// </summary>
        public void WriteTalvelinIntensityFadeTime(UartProtocolParameter uartProtocolParameter)
        {
            // The fade time is a uint, but only its low 16 bits are packed. For example,
            // 0x00012345 goes out as 23 45.
            uint value = uartProtocolParameter.LBRIntensityFadeTime;
            // The payload is a fixed 2 bytes, which is one register.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);
            // This is a single-register write to SET_INTENSITY_FADE_TIME.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_INTENSITY_FADE_TIME, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A missing or negative acknowledgement aborts the call.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The exception carries the fade-time message.
                throw new CommunicationException("Write Intensity Fade Time Exception");
            }
        }

        /// <summary>
        /// 写Talvelin 色温渐变时间
        /// </summary>
        public void WriteTalvelinCCTFadeTime(UartProtocolParameter uartProtocolParameter)
        {
            // This is also a uint cut to its low 16 bits. For example, 500 goes out as 01 F4.
            uint value = uartProtocolParameter.LBRCCTFadeTime;
            // The payload is a fixed 2 bytes.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);
            // This is a single-register write to SET_CCT_FADE_TIME, which is separate from the
            // intensity fade register.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_CCT_FADE_TIME, 1, package);
            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The exception carries the CCT fade-time message.
                throw new CommunicationException("Write CCT Fade Time Exception");
            }
        }

        /// <summary>
        /// 写LBR 调光开亮灭电压范围
        /// </summary>
        public void WriteLBRDimmingVoltageRange(UartProtocolParameter uartProtocolParameter)
        {
            // The four voltages are packed in a fixed order: off, on, minimum, maximum, each
            // 16-bit big-endian. For example, an off voltage of 100 becomes 00 64 in bytes 0 and
            // 1.
            byte[] package = new byte[8];
            package[0] = (byte)(uartProtocolParameter.LBRLightOffVoltage  >>8);
            package[1] = (byte)(uartProtocolParameter.LBRLightOffVoltage);
            package[2] = (byte)(uartProtocolParameter.LBRLightOnVoltage >> 8);
            package[3] = (byte)(uartProtocolParameter.LBRLightOnVoltage);
            package[4] = (byte)(uartProtocolParameter.LBRDimmingMinimumVoltage >> 8);
            package[5] = (byte)(uartProtocolParameter.LBRDimmingMinimumVoltage);
            package[6] = (byte)(uartProtocolParameter.LBRDimmingMaximumVoltage >> 8);
            package[7] = (byte)(uartProtocolParameter.LBRDimmingMaximumVoltage);

            // The register count is worked out as 8 / 2 = 4 and cast to byte, so it always matches
            // this payload length.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_DIM_VOLTAGE, (byte)(package.Length / 2), package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A failure throws before anything is logged.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The message covers all four voltages, because they are written in a single
                // frame.
                throw new CommunicationException("Write Dimming Voltage Information Exception");
            }
            // Logging runs only after the device has accepted the write.
            this.AddWriteCommandFrameInformation("Write Dimmig Voltage", uartProtocolParameter, info);

        }

        /// <summary>
        /// 写LBR温度相关信息
        /// </summary>
        public void WriteLBRNTCInfo(UartProtocolParameter uartProtocolParameter)
        {
            // The layout is 11 bytes: the enable byte, then the start resistance and end
            // resistance as 32-bit big-endian values, then the minimum output ratio as 16 bits.
            // For example, a start resistance of 10000 fills bytes 1 to 4 with 00 00 27 10.
            byte[] package = new byte[11];
            package[0] = uartProtocolParameter.LBRNTCEnable;
            package[1] = (byte)(uartProtocolParameter.LBRNTCStartResistances >> 24);
            package[2] = (byte)(uartProtocolParameter.LBRNTCStartResistances >> 16);
            package[3] = (byte)(uartProtocolParameter.LBRNTCStartResistances >> 8);
            package[4] = (byte)(uartProtocolParameter.LBRNTCStartResistances);
            package[5] = (byte)(uartProtocolParameter.LBRNTCEndResistances >> 24);
            package[6] = (byte)(uartProtocolParameter.LBRNTCEndResistances >> 16);
            package[7] = (byte)(uartProtocolParameter.LBRNTCEndResistances >> 8);
            package[8] = (byte)(uartProtocolParameter.LBRNTCEndResistances);
            package[9] = (byte)(uartProtocolParameter.LBRNTCMinOutputRatio>>8);
            package[10] = (byte)(uartProtocolParameter.LBRNTCMinOutputRatio);

            // The register count passed is 1, even though the payload is 11 bytes long.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_LINEAR_NTC_VALUE, 1, package);
            // The frame is sent with the standard timeout and retry count. This write is not
            // logged.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The exception text is shared with WriteG2NTCInfo.
                throw new CommunicationException("Write NTC Parameter Exception");
            }
        }










        /// <summary>
        /// 写GenII 工作电流
        /// </summary>
        public void WriteG2LevelCurrent(UartProtocolParameter uartProtocolParameter)
        {
            // For GenII devices the count comes from DriverTypeInfo instead of LedSeries. It
            // decides both the payload size and how many G2LevelCurrent entries are read.
            ushort number;
            // Only DriverTypeInfo is consulted here.
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                // These three types use 3 registers, which is the same as the default.
                case 0x01:
                case 0x06:
                case 0x09:
                    // A count of 3 gives a 6-byte payload.
                    number = 3;
                    break;
                // Types 0x05, 0x07 and 0x0B use 5 registers.
                case 0x05:
                case 0x07:
                case 0x0B:
                    // A count of 5 gives 10 bytes, so G2LevelCurrent must have at least 5 entries.
                    number = 5;
                    break;
                // These seven types send a single current value.
                case 0x02:
                case 0x03:
                case 0x04:
                case 0x0A:
                case 0x0C:
                case 0x0D:
                case 0x0E:
                    // A count of 1 gives a 2-byte payload.
                    number = 1;
                    break;
                // Types 0x08, 0x0F, 0x10 and 0x11 send two values.
                case 0x08:
                case 0x0F:
                case 0x10:
                case 0x11:
                    // A count of 2 gives a 4-byte payload.
                    number = 2;
                    break;
                // Any type not listed falls back to 3 registers.
                default:
                    number = 3;
                    break;
            }

            //组包
            byte[] package = new byte[number * 2];
            // Each current is stored big-endian in its own slot. For example, type 0x08 with
            // currents 350 and 700 gives 01 5E 02 BC.
            for (int i = 0; i < number; i++)
            {
                // Only the first 'number' entries of G2LevelCurrent are used.
                int value = uartProtocolParameter.G2LevelCurrent[i];
                package[i * 2] = (byte)(value >> 8);
                package[i * 2 + 1] = (byte)(value);
            }

            // It uses the same CONF_LEVEL_CURRENT register as the LBR current write, with the
            // count taken from the driver-type table.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, CONF_LEVEL_CURRENT, number, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure. No log entry is made here.
            if ((info == null) || (info.AckCode != ReceivePackageInfo.PackageAck.PackageValid))
            {
                // The message is the same as the LBR current write's.
                throw new CommunicationException("Write Level Current Exception");
            }
        }

        /// <summary>
        /// 写G2 最低调光比
        /// </summary>
        public void WriteG2MinDimmingRatio(UartProtocolParameter uartProtocolParameter)
        {
            // Only the low 16 bits of the int are sent.
            int value = uartProtocolParameter.G2MinDimmingRatio;
            // The payload is 2 bytes, high byte first.
            byte[] package = new byte[2];
            package[0] = (byte)(value >> 8);
            package[1] = (byte)(value);

            // The G2 variant writes to SET_MINIMUM_DIM_RATIO.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_MINIMUM_DIM_RATIO, 1, package);
            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A missing or negative acknowledgement aborts the call.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The exception text is shared with the other minimum-ratio writes.
                throw new CommunicationException("Write Minimum Dimming Ratio Exception");
            }
        }

        /// <summary>
        /// 写G2 调光到关灯
        /// </summary>
        public void WriteG2DimmingToOff(UartProtocolParameter uartProtocolParameter)
        {
            // The value is a single byte and is sent without widening.
            byte value = uartProtocolParameter.G2DimmingToOff;
            
            // The payload is just 1 byte, unlike the 2-byte LBR dimming-to-off write.
            byte[] package = new byte[1];
            package[0] = value;

            // It is written with a register count of 1 to SET_DIM_TO_OFF.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_DIM_TO_OFF, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The exception is the only failure signal.
                throw new CommunicationException("Write Dimming To Off Value Exception");
            }
        }

        /// <summary>
        /// 写G2 End Life参数
        /// </summary>
        public void WriteG2EndLife(UartProtocolParameter uartProtocolParameter)
        {
            // The end-life time is a ushort placed after the enable byte.
            ushort value = uartProtocolParameter.G2EndLifeTime;

            // The layout is enable, then time high, then time low. For example, enable 1 with time
            // 500 gives 01 01 F4.
            byte[] package = new byte[3];
            package[0] = uartProtocolParameter.G2EndLifeEnable;
            package[1] = (byte)(value >> 8);
            package[2] = (byte)(value);

            // The 3 bytes are written with a register count of 1 to SET_END_LIFE.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_END_LIFE, 1, package);
            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A missing or negative acknowledgement aborts the call.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The exception carries the end-life message.
                throw new CommunicationException("Write End Life Parameter Exception");
            }
        }

        /// <summary>
        /// 写G2 Fade In参数设置
        /// </summary>
        public void WriteG2FadeIn(UartProtocolParameter uartProtocolParameter)
        {
            // The fade-in time follows the enable byte, just as in the end-life write.
            ushort value = uartProtocolParameter.G2FadeInTime;

            // The payload is 3 bytes: enable, then the time in big-endian order.
            byte[] package = new byte[3];
            package[0] = uartProtocolParameter.G2FadeInEnable;
            package[1] = (byte)(value >> 8);
            package[2] = (byte)(value);

            // The register address here is written as a literal instead of a named constant.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, 0x0116, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The exception carries the fade-in message.
                throw new CommunicationException("Write Fade In Parameter Exception");
            }
        }

        /// <summary>
        /// 写G2 Fixed Dimming参数设置
        /// </summary>
        public void WriteG2FixedDimming(UartProtocolParameter uartProtocolParameter)
        {
            // The output ratio is a ushort, and the enable flag is placed ahead of it.
            ushort value = uartProtocolParameter.G2DimmingOutputRatio;
            // The layout is enable, ratio high, ratio low. For example, enable 1 with ratio 800
            // gives 01 03 20.
            byte[] package = new byte[3];
            package[0] = uartProtocolParameter.G2DimmingOutputEnable;
            package[1] = (byte)(value >> 8);
            package[2] = (byte)(value);

            // This is written with a register count of 1 to SET_DIMMING_OUTPUT.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_DIMMING_OUTPUT, 1, package);
            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A missing or negative acknowledgement aborts the call.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The exception carries the fixed-dimming message.
                throw new CommunicationException("Write Fixed Dimming Parameter Exception");
            }
        }

        /// <summary>
        /// 写G2 过温保护参数
        /// </summary>
        public void WriteG2OTPInfo(UartProtocolParameter uartProtocolParameter)
        {
            // The minimum output ratio is the only 16-bit field in this payload.
            ushort value = uartProtocolParameter.G2OTPMinOutputRatio;

            // The layout is enable, start temperature, end temperature, then the ratio big-endian.
            // For example, 1, 85, 105 with ratio 300 gives 01 55 69 01 2C.
            byte[] package = new byte[5];
            package[0] = uartProtocolParameter.G2OTPEnable;
            package[1] = uartProtocolParameter.G2OTPStartTemperature;
            package[2] = uartProtocolParameter.G2OTPEndTemperature;
            package[3] = (byte)(value >> 8);
            package[4] = (byte)(value);

            // The 5 bytes are written with a register count of 1 to SET_LINEAR_OTP_VALUE.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_LINEAR_OTP_VALUE, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The exception carries the OTP parameter message.
                throw new CommunicationException("Write OTP Parameter Exception");
            }
        }

        /// <summary>
        /// 写G2 线性过温Value
        /// </summary>
        public void WriteG2LinearOTPValue(UartProtocolParameter uartProtocolParameter)
        {
            // As in the LBR version, the OTP value is a byte, so its high byte in the payload is
            // always 0.
            byte otp = uartProtocolParameter.G2LinearOTPValue;
            // The maximum is placed first.
            byte maxOTP = uartProtocolParameter.G2LinearSetMaxOTPValue;
            // The minimum is placed second.
            byte minOTP = uartProtocolParameter.G2LinearSetMinOTPValue;
            // The layout is max, min, 00, otp. For example, max 110, min 70 and otp 90 give 6E 46
            // 00 5A.
            byte[] package = new byte[4];
            package[0] = maxOTP;
            package[1] = minOTP;
            package[2] = (byte)(otp >> 8);
            package[3] = (byte)(otp);

            // These are two registers at a literal address instead of a named constant.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, 0x0108, 2, package);
            // The frame is sent with the standard timeout and retry count.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A missing or negative acknowledgement aborts the call.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The message is shared with WriteLBROTPValue.
                throw new CommunicationException("Write OTP Value Exception");
            }
        }

        /// <summary>
        /// 写G2温度相关信息
        /// </summary>
        public void WriteG2NTCInfo(UartProtocolParameter uartProtocolParameter)
        {
            // This uses the same 11-byte layout as WriteLBRNTCInfo but takes its values from the
            // G2 fields. For example, an end resistance of 5000 fills bytes 5 to 8 with 00 00 13
            // 88.
            byte[] package = new byte[11];
            package[0] = uartProtocolParameter.G2NTCEnable;
            package[1] = (byte)(uartProtocolParameter.G2NTCStartResistances >> 24);
            package[2] = (byte)(uartProtocolParameter.G2NTCStartResistances >> 16);
            package[3] = (byte)(uartProtocolParameter.G2NTCStartResistances >> 8);
            package[4] = (byte)(uartProtocolParameter.G2NTCStartResistances);
            package[5] = (byte)(uartProtocolParameter.G2NTCEndResistances >> 24);
            package[6] = (byte)(uartProtocolParameter.G2NTCEndResistances >> 16);
            package[7] = (byte)(uartProtocolParameter.G2NTCEndResistances >> 8);
            package[8] = (byte)(uartProtocolParameter.G2NTCEndResistances);
            package[9] = (byte)(uartProtocolParameter.G2NTCMinOutputRatio >> 8);
            package[10] = (byte)(uartProtocolParameter.G2NTCMinOutputRatio);

            // It is sent to the same SET_LINEAR_NTC_VALUE register with a register count of 1.
            byte[] pack = PackApplicationPackage(FUN_WRITE_CMD, SET_LINEAR_NTC_VALUE, 1, package);
            // The frame is sent with the shared timeout and retry constants.
            ReceivePackageInfo info = SendOrReceivePackage(pack, NORMAL_CMD_TIMEOUT, ProtocolFrameAbstract.FrameType.UartCfgCmd, DEFAULT_RETRY_NUM);
            // A null reply or an invalid ack counts as a failure.
            if ((info == null) || (info.AckCode != (byte)(ReceivePackageInfo.PackageAck.PackageValid)))
            {
                // The exception text matches the LBR NTC write's.
                throw new CommunicationException("Write NTC Parameter Exception");
            }
        }


    }
}
