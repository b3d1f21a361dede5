/*
 * Turns the configuration values in a UartProtocolParameter into a ZPL label and sends it to a
 * Zebra printer. PrintProductCofigInfo loads the label size and the last serial number through
 * Configure, asks GetConfigLabel for the label bytes, and writes them over a printer connection.
 * It stores the new serial number only when the label is not empty. GetConfigLabel picks a builder
 * by LedSeries, and for some series also by DriverTypeInfo. Each builder assembles the visible
 * text fields and, alongside them, a plain-text summary that it encodes as a QR code at the end of
 * the same label.
 */
using System;
using System.Text;
using Zebra.Sdk.Comm;
using Zebra.Sdk.Printer.Discovery;
using Model;
namespace SolteVio.Help
{
    /// <summary>
    /// The connection field is the only state. Every label builder assembles its string from its
    /// arguments plus the current date.
    /// </summary>
    class PrintProductInfo
    {
        /// <summary>
        /// Holds the connection opened by the latest PrintProductCofigInfo call, so the finally
        /// block there can close it even when writing fails.
        /// </summary>
        private Connection printConnection=null;
        /// <summary>
        /// Builds the 4-channel DMX style label. The part number is at y=20 and there is one row
        /// per channel from y=30 in steps of 10. Mode, start address and serial rows follow
        /// directly below the last channel. With ChannleNumber = 4 the channel rows sit at 30, 40,
        /// 50 and 60, and the mode, address and SN rows at 70, 80 and 90. Current and LoadVoltage
        /// must hold at least ChannleNumber entries or indexing throws.
        /// </summary>
        private byte[] CreateDMX4chLableArray(UartProtocolParameter uartProtocolParameter,int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            string Mode = string.Empty;
            // ^XA opens the ZPL format and the matching ^XZ at the end closes it. Each field in
            // between is a ^FO origin, an ^A font, ^FD data and an ^FS terminator, with ^LH0,0
            // resetting the label home before each field.
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,20" + "^AAN,10,10" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            // stringQR collects the same facts as the visible rows, separated by semicolons, and
            // becomes the data of the QR code. The two strings must be kept in step whenever a row
            // is added or changed.
            stringQR = uartProtocolParameter.PartNumber+";";
            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                // D3 pads the current to three digits and D2 pads the voltage to two, so 45 mA and
                // 9 V print as "045mA,09V". Longer values print in full. The trailing 0 or 1 is
                // bit i of ChannelOutputFlag, so a flag of 0b0101 prints 1, 0, 1, 0 for CH1 to
                // CH4.
                zPL = zPL + "^LH0,0" + "^FO80," + ((i) * 10 + 30).ToString() + "^AAN,10,10" + "^FD CH" + (i + 1).ToString() + ":" + uartProtocolParameter.Current[i].ToString("D3") + "mA," + uartProtocolParameter.LoadVoltage[i].ToString("D2") +"V,"+((uartProtocolParameter.ChannelOutputFlag>>i)&0x01) + " ^FS";
                stringQR = stringQR + " CH" + (i + 1).ToString() + ":" + uartProtocolParameter.Current[i].ToString("D3") + "mA," + uartProtocolParameter.LoadVoltage[i].ToString("D2") + "V," +((uartProtocolParameter.ChannelOutputFlag>>i)&0x01) + ";";
            }
            // Only DmxMode 0 reads as 16Bit. Every other value, not just 1, is labelled 8Bit.
            if(uartProtocolParameter.DmxMode==0)
            {
                Mode = "16Bit";
            }
            else
            { Mode = "8Bit"; }
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 30).ToString() + "^AAN,10,10 ^FD Mode:" + Mode + "^FS";
            stringQR = stringQR + " Mode:" + Mode + ";";
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 40).ToString() + "^AAN,10,10 ^FD Address:" + uartProtocolParameter.DmxStartAddress.ToString() + "^FS";
            stringQR = stringQR + " Address:" + uartProtocolParameter.DmxStartAddress.ToString() + ";";
            // The serial text is the day of year padded to three digits, then the year modulo 100
            // without padding, then the counter padded to five digits. Day 45, a year remainder of
            // 24 and counter 17 give "0452400017". A year remainder below 10 adds a single digit,
            // which makes the text one character shorter.
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 50).ToString() + "^AAN,10,10" + "^FD SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + " SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + ";";
            // The QR code sits at x=278 near the top; ^BQN,2,2 asks for a model 2 QR code at
            // magnification 2. ^BQ takes the characters up to the first comma in ^FD as QR
            // settings, so the encoded text is what follows the comma.
            zPL = zPL + "^FO278, 5 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            // These UTF-8 bytes are exactly what the connection writes. A part number or list name
            // with non-ASCII characters takes more than one byte per character.
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Uses the same rows, serial and QR code as CreateDMX4chLableArray, with the text column
        /// moved left to x=70. Because D3 only sets a minimum width, a current of 1000 prints as
        /// "1000mA".
        /// </summary>
        private byte[] CreateDmx4CHMax1000mALableArray(UartProtocolParameter uartProtocolParameter, int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            string Mode = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO70,20" + "^AAN,10,10" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + ";";
            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                zPL = zPL + "^LH0,0" + "^FO70," + ((i) * 10 + 30).ToString() + "^AAN,10,10" + "^FD CH" + (i + 1).ToString() + ":" + uartProtocolParameter.Current[i].ToString("D3") + "mA," + uartProtocolParameter.LoadVoltage[i].ToString("D2") + "V," + ((uartProtocolParameter.ChannelOutputFlag >> i) & 0x01) + " ^FS";
                stringQR = stringQR + " CH" + (i + 1).ToString() + ":" + uartProtocolParameter.Current[i].ToString("D3") + "mA," + uartProtocolParameter.LoadVoltage[i].ToString("D2") + "V," + ((uartProtocolParameter.ChannelOutputFlag >> i) & 0x01) + ";";
            }
            if (uartProtocolParameter.DmxMode == 0)
            {
                Mode = "16Bit";
            }
            else
            { Mode = "8Bit"; }
            zPL = zPL + "^LH0,0" + "^FO70," + (uartProtocolParameter.ChannleNumber * 10 + 30).ToString() + "^AAN,10,10 ^FD Mode:" + Mode + "^FS";
            stringQR = stringQR + " Mode:" + Mode + ";";
            zPL = zPL + "^LH0,0" + "^FO70," + (uartProtocolParameter.ChannleNumber * 10 + 40).ToString() + "^AAN,10,10 ^FD Address:" + uartProtocolParameter.DmxStartAddress.ToString() + "^FS";
            stringQR = stringQR + " Address:" + uartProtocolParameter.DmxStartAddress.ToString() + ";";
            zPL = zPL + "^LH0,0" + "^FO70," + (uartProtocolParameter.ChannleNumber * 10 + 50).ToString() + "^AAN,10,10" + "^FD SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + " SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + ";";
            zPL = zPL + "^FO278, 5 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Two-channel label that drops the per-channel output bit. Instead it adds a mode row and
        /// a curve row, each split into a caption line and a value line. With ChannleNumber = 2 the
        /// channel rows are at 30 and 40, then Mode: at 50, the mode name at 60, Curve: at 70, the
        /// curve name at 80 and SN at 90. The QR code moves to x=285, y=10.
        /// </summary>
        private byte[] CreateWinline0_10V_2CHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            string Mode = string.Empty;
            string curve= string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,20" + "^AAN,10,10" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + ";";
            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                zPL = zPL + "^LH0,0" + "^FO80," + ((i) * 10 + 30).ToString() + "^AAN,10,10" + "^FD CH" + (i + 1).ToString() + ":" + uartProtocolParameter.Current[i].ToString("D3") + "mA," + uartProtocolParameter.LoadVoltage[i].ToString("D2") + "V"+" ^FS";
                stringQR = stringQR + " CH" + (i + 1).ToString() + ":" + uartProtocolParameter.Current[i].ToString("D3") + "mA," + uartProtocolParameter.LoadVoltage[i].ToString("D2") + "V" + ";";
            }
            // Walks the whole name list and keeps the last index whose value equals DimmingMode.
            // DimmingModeValueList must therefore be at least as long as DimmingModeList. With no
            // match, Mode stays empty and the value row prints blank.
            for(int i=0;i< uartProtocolParameter.DimmingModeList.Length;i++)
            {
                if(uartProtocolParameter.DimmingMode== uartProtocolParameter.DimmingModeValueList[i])
                {
                    // When the matched value is the one at index 1 and the low byte of
                    // DmxMappingValue equals 0x11, the name at index 2 is shown instead, so
                    // DimmingModeList needs at least three entries for that case. Any other low
                    // byte, such as 0x12, keeps the name at index 1.
                    if((uartProtocolParameter.DimmingMode== uartProtocolParameter.DimmingModeValueList[1])&&((uartProtocolParameter.DmxMappingValue&0xff)==0x11))
                    {
                        Mode = uartProtocolParameter.DimmingModeList[2];
                    }
                    else
                    {
                        Mode = uartProtocolParameter.DimmingModeList[i];
                    }
                }
            }
            // Gives the same result as DimmingCurveList[DimmingCurve] when DimmingCurve is a valid
            // index. A negative or too-large value leaves curve empty instead of throwing.
            for (int i = 0; i < uartProtocolParameter.DimmingCurveList.Length; i++)
            {
                if (uartProtocolParameter.DimmingCurve == i)
                {
                    curve = uartProtocolParameter.DimmingCurveList[i];
                }
                    
            }
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 30).ToString() + "^AAN,10,10 ^FD Mode:^FS";
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 40).ToString() + "^AAN,10,10 ^FD " + Mode + "^FS";
            stringQR = stringQR + " Mode:" + Mode + ";";
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 50).ToString() + "^AAN,10,10 ^FD Curve:^FS";
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 60).ToString() + "^AAN,10,10 ^FD " + curve + "^FS";
            stringQR = stringQR + " Curve:" + curve + ";";
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 70).ToString() + "^AAN,10,10" + "^FD SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + " SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + ";";
            zPL = zPL + "^FO285, 10 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// One-channel label in font O: the part number, a caption with the first LBRLevelCurrent
        /// value, then day, year and serial on one row. QR entries are separated by spaces rather
        /// than semicolons.
        /// </summary>
        private byte[] CreateWinline1CHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,20" + "^AON,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + " ";
            // An empty LBRLevelCurrent skips both current rows and their QR text, leaving a gap
            // between the part number at y=20 and the date row at y=80.
            if (uartProtocolParameter.LBRLevelCurrent.Length>=1)
            {
                zPL = zPL + "^LH0,0" + "^FO80,40" + "^AON,15,12" + "^FD Config Current:^FS";
                zPL = zPL + "^LH0,0" + "^FO80,60" + "^AON,15,12" + "^FD " + uartProtocolParameter.LBRLevelCurrent[0].ToString() + "mA " + "^FS";
                stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[0].ToString() + "mA ";
            }
            // Here the day and year are separated by a comma and the serial follows " SN:", for
            // example "045,24 SN:00017". The DMX labels run these parts together instead.
            zPL = zPL + "^LH0,0" + "^FO80,80" + "^AON,15,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
            zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        
        /// <summary>
        /// Prints only LBRLevelCurrent[4], so the array needs at least five entries or the indexer
        /// throws, which the caller reports as a print error. printingLableSize 1 selects a layout
        /// with ^ADN 25,12 text from x=40 and a magnification-3 QR code at x=320. Any other value,
        /// including the fallback 0, uses ^AAN 15,12 text at x=80 and a magnification-2 QR code at
        /// x=300.
        /// </summary>
        private byte[] CreateHT1CHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            byte[] labelInfo = null;
            string zPL = string.Empty;
            string stringQR = string.Empty;
            int index = 0;
            if ((printingLableSize == 1))
            {
                zPL = "^XA";
                zPL = zPL + "^LH0,0" + "^FO40,10" + "^ADN,25,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
                stringQR = uartProtocolParameter.PartNumber + " ";
                // The current value is appended to this same field and the branch below closes it
                // with ^FS, so the caption and the value share one row at y=45.
                zPL = zPL + "^LH0,0" + "^FO40,45" + "^ADN,25,12" + "^FD Config Current:";
                index = 4;
                // D2 only sets a minimum width, so the label shows 5 as "05", 45 as "45", 350 as
                // "350" and 1200 as "1200". The QR text uses D3, which turns 45 into "045" while
                // 350 and 1200 stay unchanged.
                if (uartProtocolParameter.LBRLevelCurrent[index] < 100)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else if (uartProtocolParameter.LBRLevelCurrent[index] < 1000)
                {
                    zPL = zPL +  uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else
                {
                    zPL = zPL +uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                zPL = zPL + "^LH0,0" + "^FO40,80" + "^ADN,25,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
                stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
                zPL = zPL + "^FO320,0" + "^BQN, 2, 3" + "^FDAA," + stringQR + "^FS" + "^XZ";
                labelInfo = Encoding.UTF8.GetBytes(zPL);
            }
            else
            {
                zPL = "^XA";
                zPL = zPL + "^LH0,0" + "^FO80,20" + "^AAN,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
                stringQR = uartProtocolParameter.PartNumber + " ";
                // In this layout the caption gets its own row at y=40. The value row at y=60 is
                // opened here and closed with ^FS in the branch below.
                zPL = zPL + "^LH0,0" + "^FO80,40" + "^AAN,15,12" + "^FD Config Current:^FS";
                zPL = zPL + "^LH0,0" + "^FO80,60" + "^AAN,15,12" + "^FD ";
                index = 4;
                if (uartProtocolParameter.LBRLevelCurrent[index] < 100)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else if (uartProtocolParameter.LBRLevelCurrent[index] < 1000)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                // The date row switches to font O, while the rows above it use font A.
                zPL = zPL + "^LH0,0" + "^FO80,80" + "^AON,15,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
                stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
                zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
                labelInfo = Encoding.UTF8.GetBytes(zPL);
            }


            return labelInfo;
        }
        /// <summary>
        /// Lists every LBRLevelCurrent entry as L1, L2 and so on from y=30 in steps of 10, then the
        /// dimming-to-off setting and the serial. Extra spaces after the colon keep the values
        /// aligned: 45 prints "L1:  45mA", 450 prints "L1: 450mA" and 1050 prints "L1:1050mA".
        /// </summary>
        private byte[] CreateHT1CHPercent10LableArray(UartProtocolParameter uartProtocolParameter, int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,20" + "^AAN,10,10" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + ";";
            for (int i = 0; i < uartProtocolParameter.LBRLevelCurrent.Length; i++)
            {
                zPL = zPL + "^LH0,0" + "^FO80," + ((i) * 10 + 30).ToString() + "^AAN,10,10" + "^FD ";
                if (uartProtocolParameter.LBRLevelCurrent[i] < 100)
                {
                    zPL = zPL + "L" + (i + 1).ToString() + ":  " + uartProtocolParameter.LBRLevelCurrent[i].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "L" + (i + 1).ToString() + ":" + uartProtocolParameter.LBRLevelCurrent[i].ToString("D3") + "mA ";
                } else if (uartProtocolParameter.LBRLevelCurrent[i] < 1000)
                {
                    zPL = zPL + "L" + (i + 1).ToString() + ": " + uartProtocolParameter.LBRLevelCurrent[i].ToString("D3") + "mA " + "^FS";
                    stringQR = stringQR + "L" + (i + 1).ToString() + ":" + uartProtocolParameter.LBRLevelCurrent[i].ToString("D3") + "mA ";
                }
                else
                {
                    zPL = zPL + "L" + (i + 1).ToString() + ":" + uartProtocolParameter.LBRLevelCurrent[i].ToString("D4") + "mA " + "^FS";
                    stringQR = stringQR + "L" + (i + 1).ToString() + ":" + uartProtocolParameter.LBRLevelCurrent[i].ToString("D4") + "mA ";
                }
            }
            // The OFF and SN rows follow the last level row, so with five levels they land at y=80
            // and y=90. Only LBRDimmingToOff equal to 1 reads as enable; any other value reads as
            // disable.
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.LBRLevelCurrent.Length * 10 + 30).ToString() + "^AAN,10,10" + "^FD OFF:" + ((uartProtocolParameter.LBRDimmingToOff==1)? "enable" : "disable") + "^FS";
            stringQR = stringQR + "OFF:" + ((uartProtocolParameter.LBRDimmingToOff == 1) ? "enable" : "disable") + ";";
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.LBRLevelCurrent.Length * 10 + 40).ToString() + "^AAN,10,10" + "^FD SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + "SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + ";";
            zPL = zPL + "^FO285, 10 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Uses the same two layouts as CreateHT1CHLableArray but prints LBRLevelCurrent[2], so the
        /// array needs at least three entries. It is reached for LedSeries 28 and for MAC
        /// DriverTypeInfo 6.
        /// </summary>
        private byte[] CreateNonisolated1CHPercent5(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            byte[] labelInfo = null;
            string zPL = string.Empty;
            string stringQR = string.Empty;
            int index = 0;
            if ((printingLableSize == 1))
            {
                zPL = "^XA";
                zPL = zPL + "^LH0,0" + "^FO40,10" + "^ADN,25,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
                stringQR = uartProtocolParameter.PartNumber + " ";
                zPL = zPL + "^LH0,0" + "^FO40,45" + "^ADN,25,12" + "^FD Config Current:";
                index = 2;
                if (uartProtocolParameter.LBRLevelCurrent[index] < 100)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else if (uartProtocolParameter.LBRLevelCurrent[index] < 1000)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                zPL = zPL + "^LH0,0" + "^FO40,80" + "^ADN,25,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
                stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
                zPL = zPL + "^FO320,0" + "^BQN, 2, 3" + "^FDAA," + stringQR + "^FS" + "^XZ";
                labelInfo = Encoding.UTF8.GetBytes(zPL);
            }
            else
            {
                zPL = "^XA";
                zPL = zPL + "^LH0,0" + "^FO80,20" + "^AAN,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
                stringQR = uartProtocolParameter.PartNumber + " ";
                zPL = zPL + "^LH0,0" + "^FO80,40" + "^AAN,15,12" + "^FD Config Current:^FS";
                zPL = zPL + "^LH0,0" + "^FO80,60" + "^AAN,15,12" + "^FD ";
                index = 2;
                if (uartProtocolParameter.LBRLevelCurrent[index] < 100)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else if (uartProtocolParameter.LBRLevelCurrent[index] < 1000)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                zPL = zPL + "^LH0,0" + "^FO80,80" + "^AON,15,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
                stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
                zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
                labelInfo = Encoding.UTF8.GetBytes(zPL);
            }


            return labelInfo;
        }
        /// <summary>
        /// Joins all LBRLevelCurrent values with "/" on one value row, so [350, 700, 1050] becomes
        /// "350/700/1050mA". The check on i skips the separator after the last value. An empty
        /// array leaves just "mA".
        /// </summary>
        private byte[] CreateLBR1LableArray(UartProtocolParameter uartProtocolParameter, int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,20" + "^AON,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + " ";
            string s="";
            for(int i=0;i< uartProtocolParameter.LBRLevelCurrent.Length;i++)
            {
                // D2, D3 and D4 match the digit count of each range, so non-negative values print
                // unpadded. Only a single-digit value gains a zero, turning 5 into "05".
                if (uartProtocolParameter.LBRLevelCurrent[i] < 100)
                {
                    s+= uartProtocolParameter.LBRLevelCurrent[i].ToString("D2");
                }
                else if (uartProtocolParameter.LBRLevelCurrent[i] < 1000)
                {
                    s+= uartProtocolParameter.LBRLevelCurrent[i].ToString("D3");
                }
                else
                {
                    s+= uartProtocolParameter.LBRLevelCurrent[i].ToString("D4");
                }
                if(i!= uartProtocolParameter.LBRLevelCurrent.Length-1)
                {
                    s += "/"; ;
                }
            }
            zPL += "^LH0,0" + "^FO80,40" + "^AON,15,12" + "^FD Config Current:^FS";
            zPL = zPL + "^LH0,0" + "^FO80,60" + "^AON,15,12" + "^FD " + s +"mA" + "^FS";
            stringQR = stringQR + "Config Current:" + s + "mA ";
            zPL = zPL + "^LH0,0" + "^FO80,80" + "^AON,15,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
            zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Builds two-column rows that pair a CCT ratio with a level current, one row per index up
        /// to the longer of LBRLevelCCTRatio and LBRLevelCurrent. Rows start at y=25 in steps of
        /// 10. If one array is shorter, its side is simply left off the extra rows. The QR code is
        /// at x=282, y=5.
        /// </summary>
        private byte[] CreateLinearStantand2CHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,15" + "^AAN,10,10" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + ";";
            for (int i = 0; i < uartProtocolParameter.LBRLevelCurrent.Length||i<uartProtocolParameter.LBRLevelCCTRatio.Length; i++)
            {
                zPL = zPL + "^LH0,0" + "^FO80," + ((i) * 10 + 25).ToString() + "^AAN,10,10" + "^FD ";
                if (i< uartProtocolParameter.LBRLevelCCTRatio.Length)
                {
                    // Ratios are stored in tenths of a percent: 5 prints "0.5%", 250 prints
                    // "25.0%" and 1000 prints "100.0%". Values up to 10, which print as at most
                    // "1.0%", get an extra space after the colon so they line up with wider
                    // values.
                    if (uartProtocolParameter.LBRLevelCCTRatio[i] <= 10)
                    {
                        zPL = zPL + "L" + (i + 1).ToString() + ": " + ((float)(uartProtocolParameter.LBRLevelCCTRatio[i]) / 10f).ToString("0.0") + "%";
                    }
                    else
                    {
                        zPL = zPL + "L" + (i + 1).ToString() + ":" + ((float)(uartProtocolParameter.LBRLevelCCTRatio[i]) / 10f).ToString("0.0") + "%";
                    }
                     stringQR = stringQR + ((float)(uartProtocolParameter.LBRLevelCCTRatio[i]) / 10f).ToString("0.0") + "%";
                }
                if (i< uartProtocolParameter.LBRLevelCurrent.Length)
                {
                    // Leading spaces after the comma keep the mA column aligned: 45 gives ",
                    // 45mA", 450 gives ", 450mA" and 1050 gives ",1050mA". The QR text uses the
                    // unpadded number instead.
                    if (uartProtocolParameter.LBRLevelCurrent[i] < 100)
                    {
                        zPL = zPL + ",  " + uartProtocolParameter.LBRLevelCurrent[i].ToString("D2") + "mA";

                    }
                    else if (uartProtocolParameter.LBRLevelCurrent[i] < 1000)
                    {
                        zPL = zPL +  ", " + uartProtocolParameter.LBRLevelCurrent[i].ToString("D3") + "mA";
                    }
                    else
                    {
                        zPL = zPL + "," + uartProtocolParameter.LBRLevelCurrent[i].ToString("D4") + "mA";
                    }
                    stringQR = stringQR + "," + uartProtocolParameter.LBRLevelCurrent[i].ToString() + "mA" + ";";
                }
                zPL += "^FS";
            }
            // LBROutputChannelEnable values 1, 2 and 3 map to the texts below. Any other value
            // prints "CH:" with nothing after it.
            string CH = "";
            if(uartProtocolParameter.LBROutputChannelEnable==1)
            {
                CH = "C W";
            }
            else if(uartProtocolParameter.LBROutputChannelEnable==2)
            {
                CH = "Warm";
            }
            else if(uartProtocolParameter.LBROutputChannelEnable == 3)
            {
                CH = "Cool";
            }
            // The trailing rows are placed after LBRLevelCCTRatio.Length rows, so three ratios put
            // Min at y=55, OFF at y=65 and SN at y=75. Only LBRDimmingToOff equal to 1 reads as
            // enable.
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.LBRLevelCCTRatio.Length * 10 + 25).ToString() + "^AAN,10,10" + "^FD Min:" + uartProtocolParameter.LBRMinDimmingRatio.ToString() + "%;CH:" + CH + "^FS";
            stringQR = stringQR + "Min:" + uartProtocolParameter.LBRMinDimmingRatio.ToString() + "%;CH:" + CH + ";";
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.LBRLevelCCTRatio.Length * 10 + 35).ToString() + "^AAN,10,10" + "^FD OFF:" + ((uartProtocolParameter.LBRDimmingToOff == 1) ? "enable" : "disable") + "^FS";
            stringQR = stringQR + "OFF:" + ((uartProtocolParameter.LBRDimmingToOff == 1) ? "enable" : "disable") + ";";
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.LBRLevelCCTRatio.Length * 10 + 45).ToString() + "^AAN,10,10" + "^FD SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + "SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5");
            zPL = zPL + "^FO282, 5" + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Warm and cool current label. At most the first two LBRLevelCurrent entries are printed,
        /// labelled Warm for index 0 and Cool for index 1, followed by the dimming mode name and
        /// the serial. Size 1 uses ^AAN 15-dot text at x=45 with current rows 19 apart and the QR
        /// code at x=305. Other sizes use ^AAN 10,10 at x=80 with rows 15 apart and the QR code at
        /// x=282.
        /// </summary>
        private byte[] CreateLinearEVVANEX2CHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber,int printingLableSize)
        {
            byte[] labelInfo = null;
            string zPL = string.Empty;
            string stringQR = string.Empty;
            string Mode = string.Empty;
            if ((printingLableSize == 1))
            {
                zPL = "^XA";
                zPL = zPL + "^LH0,0" + "^FO45,05" + "^AAN,15,10" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
                stringQR = uartProtocolParameter.PartNumber + ";";
                for (int i = 0; i < uartProtocolParameter.LBRLevelCurrent.Length && i < 2; i++)
                {
                    zPL = zPL + "^LH0,0" + "^FO45," + ((i) * 19 + 24).ToString() + "^AAN,15,11" + "^FD ";
                    if (i == 0)//warm
                    {
                        zPL = zPL + "Warm Current:";
                        stringQR = stringQR + "Warm Current:";
                    }
                    else if (i == 1)//cool
                    {
                        zPL = zPL + "Cool Current:";
                        stringQR = stringQR + "Cool Current:";
                    }
                    if (i < uartProtocolParameter.LBRLevelCurrent.Length)
                    {
                        if (uartProtocolParameter.LBRLevelCurrent[i] < 100)
                        {
                            zPL = zPL + uartProtocolParameter.LBRLevelCurrent[i].ToString("D2") + "mA";

                        }
                        else if (uartProtocolParameter.LBRLevelCurrent[i] < 1000)
                        {
                            zPL = zPL + uartProtocolParameter.LBRLevelCurrent[i].ToString("D3") + "mA";
                        }
                        else
                        {
                            zPL = zPL + uartProtocolParameter.LBRLevelCurrent[i].ToString("D4") + "mA";
                        }
                        stringQR = stringQR + uartProtocolParameter.LBRLevelCurrent[i].ToString() + "mA" + ";";
                    }
                    zPL += "^FS";
                }
                for (int i = 0; i < uartProtocolParameter.EVVANEXDimmingModeList.Length; i++)
                {
                    // EVVANEXDimmingModeValueList must be at least as long as the name list. If
                    // nothing matches, the mode row is blank.
                    if(uartProtocolParameter.LBRDimmingMode== uartProtocolParameter.EVVANEXDimmingModeValueList[i])
                    {
                        Mode = uartProtocolParameter.EVVANEXDimmingModeList[i];
                    }
                }
                // The mode and serial rows use fixed positions 62, 81 and 100. These clear the
                // current rows because at most two of them are printed, at y=24 and y=43.
                zPL = zPL + "^LH0,0" + "^FO45," + (62).ToString() + "^AAN,15,10" + "^FD Dimming Mode:^FS";
                zPL = zPL + "^LH0,0" + "^FO45," + (81).ToString() + "^AAN,15,10" + "^FD " + Mode + "^FS";
                stringQR = stringQR + "Dimming Mode:" + Mode + ";";
                zPL = zPL + "^LH0,0" + "^FO45," + (100).ToString() + "^AAN,15,10" + "^FD SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + "^FS";
                stringQR = stringQR + "SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5");
                zPL = zPL + "^FO305,10" + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
                labelInfo = Encoding.UTF8.GetBytes(zPL);
            }
            else {
                zPL = "^XA";
                zPL = zPL + "^LH0,0" + "^FO80,20" + "^AAN,10,10" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
                stringQR = uartProtocolParameter.PartNumber + ";";
                for (int i = 0; i < uartProtocolParameter.LBRLevelCurrent.Length && i < 2; i++)
                {
                    zPL = zPL + "^LH0,0" + "^FO80," + ((i) * 15 + 35).ToString() + "^AAN,10,10" + "^FD ";
                    if (i == 0)//warm
                    {
                        zPL = zPL + "Warm:";
                        stringQR = stringQR + "Warm:";
                    }
                    else if (i == 1)//cool
                    {
                        zPL = zPL + "Cool:";
                        stringQR = stringQR + "Cool:";
                    }
                    if (i < uartProtocolParameter.LBRLevelCurrent.Length)
                    {
                        if (uartProtocolParameter.LBRLevelCurrent[i] < 100)
                        {
                            zPL = zPL + uartProtocolParameter.LBRLevelCurrent[i].ToString("D2") + "mA";

                        }
                        else if (uartProtocolParameter.LBRLevelCurrent[i] < 1000)
                        {
                            zPL = zPL + uartProtocolParameter.LBRLevelCurrent[i].ToString("D3") + "mA";
                        }
                        else
                        {
                            zPL = zPL + uartProtocolParameter.LBRLevelCurrent[i].ToString("D4") + "mA";
                        }
                        stringQR = stringQR + uartProtocolParameter.LBRLevelCurrent[i].ToString() + "mA" + ";";
                    }
                    zPL += "^FS";
                }
                // As in the size-1 branch, the last matching value in the list wins.
                for (int i = 0; i < uartProtocolParameter.EVVANEXDimmingModeList.Length; i++)
                {
                    if (uartProtocolParameter.LBRDimmingMode == uartProtocolParameter.EVVANEXDimmingModeValueList[i])
                    {
                        Mode = uartProtocolParameter.EVVANEXDimmingModeList[i];
                    }
                }
                zPL = zPL + "^LH0,0" + "^FO80," + (65).ToString() + "^AAN,10,10" + "^FD Dimming Mode:^FS";
                zPL = zPL + "^LH0,0" + "^FO80," + (80).ToString() + "^AAN,10,10" + "^FD " + Mode + "^FS";
                stringQR = stringQR + "Dimming Mode:" + Mode + ";";
                zPL = zPL + "^LH0,0" + "^FO80," + (95).ToString() + "^AAN,10,10" + "^FD SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + "^FS";
                stringQR = stringQR + "SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5");
                zPL = zPL + "^FO282, 15" + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
                labelInfo = Encoding.UTF8.GetBytes(zPL);
            }

            return labelInfo;
        }

        /// <summary>
        /// Lists all G2LevelCurrent values joined with "/" on one row in the same way as
        /// CreateLBR1LableArray, so [500, 700] gives "500/700mA".
        /// </summary>
        private byte[] CreateG2Compact1CHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,20" + "^AON,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + " ";
            string s = "";
            for (int i = 0; i < uartProtocolParameter.G2LevelCurrent.Length; i++)
            {
                if (uartProtocolParameter.G2LevelCurrent[i] < 100)
                {
                    s += uartProtocolParameter.G2LevelCurrent[i].ToString("D2");
                }
                else if (uartProtocolParameter.G2LevelCurrent[i] < 1000)
                {
                    s += uartProtocolParameter.G2LevelCurrent[i].ToString("D3");
                }
                else
                {
                    s += uartProtocolParameter.G2LevelCurrent[i].ToString("D4");
                }
                if (i != uartProtocolParameter.G2LevelCurrent.Length - 1)
                {
                    s += "/"; ;
                }
            }
            zPL += "^LH0,0" + "^FO80,40" + "^AON,15,12" + "^FD Config Current:^FS";
            zPL = zPL + "^LH0,0" + "^FO80,60" + "^AON,15,12" + "^FD " + s + "mA" + "^FS";
            stringQR = stringQR + "Config Current:" + s + "mA ";
            zPL = zPL + "^LH0,0" + "^FO80,80" + "^AON,15,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
            zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Prints the single G2LevelCurrent entry at index, which GetG2PrintLable passes as 0 or 4;
        /// with 4 the array needs at least five entries. The label uses D2 width and the QR text
        /// uses D3, so 80 reads "80mA" on the label and "080mA" in the QR.
        /// </summary>
        private byte[] CreateG2Linear1CHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber, int index)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,20" + "^AAN,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + " ";
            zPL += "^LH0,0" + "^FO80,40" + "^AAN,15,12" + "^FD Config Current:^FS";
            zPL = zPL + "^LH0,0" + "^FO80,60" + "^AAN,15,12" + "^FD ";
            int i = index;
            if (uartProtocolParameter.G2LevelCurrent[i] < 100)
            {
                zPL = zPL + uartProtocolParameter.G2LevelCurrent[i].ToString("D2") + "mA " + "^FS";
                stringQR = stringQR + "Config Current:" + uartProtocolParameter.G2LevelCurrent[i].ToString("D3") + "mA ";
            }
            else if (uartProtocolParameter.G2LevelCurrent[i] < 1000)
            {
                zPL = zPL + uartProtocolParameter.G2LevelCurrent[i].ToString("D2") + "mA " + "^FS";
                stringQR = stringQR + "Config Current:" + uartProtocolParameter.G2LevelCurrent[i].ToString("D3") + "mA ";
            }
            else
            {
                zPL = zPL + uartProtocolParameter.G2LevelCurrent[i].ToString("D2") + "mA " + "^FS";
                stringQR = stringQR + "Config Current:" + uartProtocolParameter.G2LevelCurrent[i].ToString("D3") + "mA ";
            }
            zPL = zPL + "^LH0,0" + "^FO80,80" + "^AON,15,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
            zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Fixed two-row label showing G2LevelCurrent[0] as Warm and [1] as Cool, so the array
        /// needs two entries. The QR text spells these "Warm Current:" and "Cool Current:", while
        /// the label uses the shorter captions.
        /// </summary>
        private byte[] CreateG2Independent2CHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,20" + "^AON,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR =uartProtocolParameter.PartNumber + " ";
            zPL = zPL + "^LH0,0" + "^FO80,40" + "^AON,15,12" + "^FD Warm:" + uartProtocolParameter.G2LevelCurrent[0].ToString() + "mA" + "^FS";
            zPL = zPL + "^LH0,0" + "^FO80,60" + "^AON,15,12" + "^FD Cool:" + uartProtocolParameter.G2LevelCurrent[1].ToString() + "mA" + "^FS";
            stringQR = stringQR + "Warm Current:" + uartProtocolParameter.G2LevelCurrent[0].ToString() + "mA ";
            stringQR = stringQR + "Cool Current:"+uartProtocolParameter.G2LevelCurrent[1].ToString()+ "mA ";
            zPL = zPL + "^LH0,0" + "^FO80,80" + "^AON,15,12" + "^FD " +DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR +DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
            zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Has the same shape as CreateG2Independent2CHLableArray, with CH1 and CH2 captions and
        /// scalable font 0 at 18 dots.
        /// </summary>
        private byte[] CreateG2DALIIndependent2CHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,20" + "^A0N,18,18" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + " ";
            zPL = zPL + "^LH0,0" + "^FO80,40" + "^A0N,18,18" + "^FD CH1 Current:" + uartProtocolParameter.G2LevelCurrent[0].ToString() + "mA" + "^FS";
            zPL = zPL + "^LH0,0" + "^FO80,60" + "^A0N,18,18" + "^FD CH2 Current:" + uartProtocolParameter.G2LevelCurrent[1].ToString() + "mA" + "^FS";
            stringQR = stringQR + "CH1 Current:" + uartProtocolParameter.G2LevelCurrent[0].ToString() + "mA ";
            stringQR = stringQR + "CH2 Current:" + uartProtocolParameter.G2LevelCurrent[1].ToString() + "mA ";
            zPL = zPL + "^LH0,0" + "^FO80,80" + "^A0N,18,18" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
            zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Three-row label with G2LevelCurrent[0] as its only current. printingLableSize is
        /// accepted but not consulted, so both sizes get this layout. Rows start at y=30 and the QR
        /// code at y=20.
        /// </summary>
        private byte[] GetSECPrintLable(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,30" + "^AAN,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + " ";
            zPL = zPL + "^LH0,0" + "^FO80,50" + "^AAN,15,12" + "^FD Current:" + uartProtocolParameter.G2LevelCurrent[0].ToString() + "mA "+ "^FS";
            stringQR = stringQR + "Current:" + uartProtocolParameter.G2LevelCurrent[0].ToString("") + "mA ";
            zPL = zPL + "^LH0,0" + "^FO80,70" + "^AAN,15,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
            zPL = zPL + "^FO300, 20" + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Chooses a G2 builder from DriverTypeInfo. Values 1, 6 and 9 list all levels; 8 and 15 to
        /// 17 print two currents; 2, 3, 4, 10, 12 and 14 print level 0; 5, 7 and 11 print level 4;
        /// 13 uses GetSECPrintLable. Any other value returns null, which GetConfigLabel turns into
        /// an empty label.
        /// </summary>
        private byte[] GetG2PrintLable(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            byte[] labelInfo = null;
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                case 6:
                case 9:
                    labelInfo = CreateG2Compact1CHLableArray(uartProtocolParameter, serialNumber);
                    break;
                case 8:
                    labelInfo = CreateG2Independent2CHLableArray(uartProtocolParameter, serialNumber);
                    break;
                case 15:
                case 16:
                case 17:
                    labelInfo = CreateG2DALIIndependent2CHLableArray(uartProtocolParameter, serialNumber);
                    break;
                case 2:
                case 3:
                case 4:
                case 10:
                case 12:
                case 14:
                    labelInfo = CreateG2Linear1CHLableArray(uartProtocolParameter, serialNumber,0);
                    break;
                case 5:
                case 7:
                case 11:
                    labelInfo = CreateG2Linear1CHLableArray(uartProtocolParameter, serialNumber,4);
                    break;
                case 13:
                    labelInfo = GetSECPrintLable(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
            }
            return labelInfo;
        }
        /// <summary>
        /// Uses the same two layouts as CreateHT1CHLableArray, but takes the LBRLevelCurrent entry
        /// at currentLevelIndex. GetMACPrintLable passes 0, 2, 3 or 4, so the array must be longer
        /// than that index.
        /// </summary>
        private byte[] CreateMACSeriesLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize,int currentLevelIndex)
        {
            byte[] labelInfo = null;
            string zPL = string.Empty;
            string stringQR = string.Empty;
            int index = 0;
            if ((printingLableSize == 1))
            {
                zPL = "^XA";
                zPL = zPL + "^LH0,0" + "^FO40,10" + "^ADN,25,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
                stringQR = uartProtocolParameter.PartNumber + " ";
                zPL = zPL + "^LH0,0" + "^FO40,45" + "^ADN,25,12" + "^FD Config Current:";
                index = currentLevelIndex;
                if (uartProtocolParameter.LBRLevelCurrent[index] < 100)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else if (uartProtocolParameter.LBRLevelCurrent[index] < 1000)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                zPL = zPL + "^LH0,0" + "^FO40,80" + "^ADN,25,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
                stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
                zPL = zPL + "^FO320,0" + "^BQN, 2, 3" + "^FDAA," + stringQR + "^FS" + "^XZ";
                labelInfo = Encoding.UTF8.GetBytes(zPL);
            }
            else
            {
                zPL = "^XA";
                zPL = zPL + "^LH0,0" + "^FO80,20" + "^AAN,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
                stringQR = uartProtocolParameter.PartNumber + " ";
                zPL = zPL + "^LH0,0" + "^FO80,40" + "^AAN,15,12" + "^FD Config Current:^FS";
                zPL = zPL + "^LH0,0" + "^FO80,60" + "^AAN,15,12" + "^FD ";
                index = currentLevelIndex;
                if (uartProtocolParameter.LBRLevelCurrent[index] < 100)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else if (uartProtocolParameter.LBRLevelCurrent[index] < 1000)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                else
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[index].ToString("D2") + "mA " + "^FS";
                    stringQR = stringQR + "Config Current:" + uartProtocolParameter.LBRLevelCurrent[index].ToString("D3") + "mA ";
                }
                zPL = zPL + "^LH0,0" + "^FO80,80" + "^AON,15,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
                stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
                zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
                labelInfo = Encoding.UTF8.GetBytes(zPL);
            }
            return labelInfo;
        }
        /// <summary>
        /// Lists every LBRLevelCurrent value joined by "/" on one row, unpadded in both the label
        /// and the QR text, so [350, 500, 700] gives "350/500/700mA". Size 1 uses ^ADN 20,12 text
        /// at x=55 with rows 25 apart and a magnification-3 QR code at x=310. Other sizes use ^ADN
        /// 15,12 at x=80 with rows 20 apart.
        /// </summary>
        private byte[] CreateMACSeries3INTLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            byte[] labelInfo = null;
            string zPL = string.Empty;
            string stringQR = string.Empty;
            if ((printingLableSize == 1))
            {
                zPL = "^XA";
                zPL = zPL + "^LH0,0" + "^FO55,10" + "^ADN,20,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
                stringQR = uartProtocolParameter.PartNumber + " ";
                zPL = zPL + "^LH0,0" + "^FO55,35" + "^ADN,20,12" + "^FD Config Current:^FS";
                zPL = zPL + "^LH0,0" + "^FO55,60" + "^ADN,20,12" + "^FD ";
                stringQR = stringQR + "Config Current:";
                for (int i = 0; i < uartProtocolParameter.LBRLevelCurrent.Length; i++)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[i].ToString() ;
                    stringQR = stringQR + uartProtocolParameter.LBRLevelCurrent[i].ToString();
                    if (i < uartProtocolParameter.LBRLevelCurrent.Length - 1)
                    {
                        zPL = zPL + "/";
                        stringQR = stringQR + "/";
                    }
                }
                zPL = zPL + "mA " + "^FS";
                stringQR = stringQR + "mA ";
                zPL = zPL + "^LH0,0" + "^FO55,85" + "^ADN,20,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
                stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
                zPL = zPL + "^FO310,0" + "^BQN, 2, 3" + "^FDAA," + stringQR + "^FS" + "^XZ";
                labelInfo = Encoding.UTF8.GetBytes(zPL);
            }
            else
            {
                zPL = "^XA";
                zPL = zPL + "^LH0,0" + "^FO80,20" + "^ADN,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
                stringQR = uartProtocolParameter.PartNumber + " ";
                zPL = zPL + "^LH0,0" + "^FO80,40" + "^ADN,15,12" + "^FD Config Current:^FS";
                zPL = zPL + "^LH0,0" + "^FO80,60" + "^ADN,15,12" + "^FD ";
                stringQR = stringQR + "Config Current:";
                for (int i = 0; i < uartProtocolParameter.LBRLevelCurrent.Length; i++)
                {
                    zPL = zPL + uartProtocolParameter.LBRLevelCurrent[i].ToString();
                    stringQR = stringQR + uartProtocolParameter.LBRLevelCurrent[i].ToString();
                    if (i < uartProtocolParameter.LBRLevelCurrent.Length - 1)
                    {
                        zPL = zPL + "/" ;
                        stringQR = stringQR + "/";
                    }
                }
                zPL = zPL + "mA " + "^FS";
                stringQR = stringQR + "mA ";
                zPL = zPL + "^LH0,0" + "^FO80,80" + "^ADN,15,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
                stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
                zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
                labelInfo = Encoding.UTF8.GetBytes(zPL);
            }
            return labelInfo;
        }
        /// <summary>
        /// Chooses a MAC builder from DriverTypeInfo. Values 1, 3 and 8 list all levels; 2 and 5
        /// print level 3; 10 prints level 2; 4 prints level 0; 7 prints level 4; 6 uses
        /// CreateNonisolated1CHPercent5, which prints level 2. Other values return null and end up
        /// as an empty label.
        /// </summary>
        private byte[] GetMACPrintLable(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            byte[] labelInfo = null;
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                case 3:
                case 8:
                    labelInfo = CreateMACSeries3INTLableArray(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
                case 2:
                case 5:
                    labelInfo = CreateMACSeriesLableArray(uartProtocolParameter, serialNumber, printingLableSize,3);
                    break;
                case 10:
                    labelInfo = CreateMACSeriesLableArray(uartProtocolParameter, serialNumber, printingLableSize, 2);
                    break;
                case 4:
                    labelInfo = CreateMACSeriesLableArray(uartProtocolParameter, serialNumber, printingLableSize, 0);
                    break;
                case 6:
                    labelInfo = CreateNonisolated1CHPercent5(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
                case 7:
                    labelInfo = CreateMACSeriesLableArray(uartProtocolParameter, serialNumber, printingLableSize, 4);
                    break;
            }
            return labelInfo;
        }
        /// <summary>
        /// Variant of the DMX 4-channel label in which each channel row shows its current and its
        /// DmxOutputStatus entry, instead of a voltage and a flag bit. DmxOutputStatus must hold
        /// ChannleNumber entries. printingLableSize is not consulted.
        /// </summary>
        private byte[] CreateNewDMX4CHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            string Mode = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,20" + "^AAN,10,10" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + ";";
            for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
            {
                zPL = zPL + "^LH0,0" + "^FO80," + ((i) * 10 + 30).ToString() + "^AAN,10,10" + "^FD CH" + (i + 1).ToString() + ":" + uartProtocolParameter.Current[i].ToString("D3") + "mA," + uartProtocolParameter.DmxOutputStatus[i].ToString()+ " ^FS";
                stringQR = stringQR + " CH" + (i + 1).ToString() + ":" + uartProtocolParameter.Current[i].ToString("D3") + "mA," + uartProtocolParameter.DmxOutputStatus[i].ToString() + ";";
            }
            if (uartProtocolParameter.DmxMode == 0)
            {
                Mode = "16Bit";
            }
            else
            { Mode = "8Bit"; }
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 30).ToString() + "^AAN,10,10 ^FD Mode:" + Mode + "^FS";
            stringQR = stringQR + " Mode:" + Mode + ";";
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 40).ToString() + "^AAN,10,10 ^FD Address:" + uartProtocolParameter.DmxStartAddress.ToString() + "^FS";
            stringQR = stringQR + " Address:" + uartProtocolParameter.DmxStartAddress.ToString() + ";";
            zPL = zPL + "^LH0,0" + "^FO80," + (uartProtocolParameter.ChannleNumber * 10 + 50).ToString() + "^AAN,10,10" + "^FD SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + " SN:" + DateTime.Now.DayOfYear.ToString("D3") + (DateTime.Now.Year % 100).ToString() + serialNumber.ToString("D5") + ";";
            zPL = zPL + "^FO278, 5 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Only DriverTypeInfo 1 has a builder; any other value returns null.
        /// </summary>
        private byte[] GetDMXPrintLable(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            byte[] labelInfo = null;
            if (uartProtocolParameter.DriverTypeInfo == 1)
            {
                labelInfo = CreateNewDMX4CHLableArray( uartProtocolParameter,  serialNumber,  printingLableSize);
            }
            return labelInfo;
        }
        /// <summary>
        /// Three-row label built from the single A2BProgramCurrent value. printingLableSize is not
        /// consulted.
        /// </summary>
        private byte[] GetA2BPrintLable(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            zPL = "^XA";
            zPL = zPL + "^LH0,0" + "^FO80,30" + "^AAN,15,12" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + " ";
            zPL = zPL + "^LH0,0" + "^FO80,50" + "^AAN,15,12" + "^FD Current:" + uartProtocolParameter.A2BProgramCurrent.ToString() + "mA " + "^FS";
            stringQR = stringQR + "Current:" + uartProtocolParameter.A2BProgramCurrent.ToString("") + "mA ";
            zPL = zPL + "^LH0,0" + "^FO80,70" + "^AAN,15,12" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
            zPL = zPL + "^FO300, 20" + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Shows either the CV voltage or the CC current, depending on the work mode. A
        /// CVCCWorkMode equal to CVCCWorkModeValueList[0] selects the first mode name and the
        /// voltage. Any other value selects the second name and the current.
        /// </summary>
        private byte[] CreateCVCCCHLableArray(UartProtocolParameter uartProtocolParameter, int serialNumber)
        {
            string zPL = string.Empty;
            string stringQR = string.Empty;
            int constCurrent=0;
            double constVoltage =0;
            zPL = "^XA";
            zPL += "^LH0,0";
            zPL = zPL + "^FO80,20" + "^A0N,16,16" + "^FD " + uartProtocolParameter.PartNumber + "^FS";
            stringQR = uartProtocolParameter.PartNumber + " ";
            if (uartProtocolParameter.CVCCWorkMode == uartProtocolParameter.CVCCWorkModeValueList[0])
            {
                // The voltage is held in tenths of a volt, so 245 prints "24.5V".
                constVoltage=(float)uartProtocolParameter.CVCCCVOutputVoltage/10f;
                zPL = zPL + "^LH0,0" + "^FO80,40" + "^A0N,16,16" + "^FD Work Mode: " + uartProtocolParameter.CVCCWorkModeList[0] + "^FS";
                zPL = zPL + "^LH0,0" + "^FO80,60" + "^A0N,16,16" + "^FD CV Output Voltage:" + constVoltage.ToString("0.0") + "V" + "^FS";
                stringQR = stringQR + "Work Mode:" + uartProtocolParameter.CVCCWorkModeList[0] + " ";
                stringQR = stringQR  + "CV Output Voltage:" + constVoltage.ToString("0.0") + "V " ;
            }
            else
            {
                // An empty CVCCCCOutputCurrent prints 0mA rather than throwing.
                if(uartProtocolParameter.CVCCCCOutputCurrent.Length>0)
                {
                    constCurrent = uartProtocolParameter.CVCCCCOutputCurrent[0];
                }
                zPL = zPL + "^LH0,0" + "^FO80,40" + "^A0N,16,16" + "^FD Work Mode: " + uartProtocolParameter.CVCCWorkModeList[1] + "^FS";
                zPL = zPL + "^LH0,0" + "^FO80,60" + "^A0N,16,16" + "^FD CC Output Current:" +constCurrent.ToString() + "mA" + "^FS";
                stringQR = stringQR + "Work Mode:" + uartProtocolParameter.CVCCWorkModeList[1] + " ";
                stringQR = stringQR + "CC Output Current:" + constCurrent.ToString()+ "mA  " ;
            }
            zPL = zPL + "^LH0,0" + "^FO80,80" + "^A0N,16,16" + "^FD " + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5") + "^FS";
            stringQR = stringQR + DateTime.Now.DayOfYear.ToString("D3") + "," + (DateTime.Now.Year % 100).ToString() + " SN:" + serialNumber.ToString("D5");
            zPL = zPL + "^FO300, 15 " + "^BQN, 2, 2" + "^FDAA," + stringQR + "^FS" + "^XZ";
            return Encoding.UTF8.GetBytes(zPL);
        }
        /// <summary>
        /// Only DriverTypeInfo 1 is handled; other values give null.
        /// </summary>
        private byte[] GetCVCCPrintLable(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            byte[] labelInfo = null;
            if (uartProtocolParameter.DriverTypeInfo == 1)
            {
                labelInfo = CreateCVCCCHLableArray(uartProtocolParameter, serialNumber);
            }
            return labelInfo;
        }
        /// <summary>
        /// First-level dispatch on LedSeries. Series 1 chooses by ChannleNumber: 2 gets the 0-10V
        /// layout, 4 gets the DMX layout, and any other count gives no label. Series 33, 34, 35 and
        /// 37 go through a second dispatch on DriverTypeInfo.
        /// </summary>
        private byte[] GetConfigLabel(UartProtocolParameter uartProtocolParameter, int serialNumber, int printingLableSize)
        {
            byte[] labelInfo = null;
            switch (uartProtocolParameter.LedSeries)
            {
                case 1:
                    if (uartProtocolParameter.ChannleNumber == 2)
                    {
                       labelInfo = CreateWinline0_10V_2CHLableArray(uartProtocolParameter, serialNumber);
                    }
                    else if (uartProtocolParameter.ChannleNumber == 4)
                    {

                        labelInfo = CreateDMX4chLableArray(uartProtocolParameter, serialNumber);
                    }
                    break;
                case 3://HDDM 
                case 6://HGV5
                    labelInfo = CreateWinline0_10V_2CHLableArray(uartProtocolParameter, serialNumber);
                    break;
                case 4://LTRG
                case 7://HGC
                    labelInfo = CreateDMX4chLableArray(uartProtocolParameter, serialNumber);
                    break;
                case 8://HTRL
                    labelInfo = CreateDmx4CHMax1000mALableArray(uartProtocolParameter, serialNumber);
                    break;
                case 16://LCBR1
                    labelInfo = CreateLBR1LableArray(uartProtocolParameter, serialNumber);
                    break;
                case 17://2CH Standard Linear
                case 23://V1S-
                    labelInfo = CreateLinearStantand2CHLableArray(uartProtocolParameter, serialNumber);
                    break;
                case 25://LLTA
                    labelInfo = CreateLinearEVVANEX2CHLableArray(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
                case 19://HTF
                case 24://HGC30/40
                    labelInfo = CreateHT1CHLableArray(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
                case 28://HGC15J
                    labelInfo = CreateNonisolated1CHPercent5(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
                case 20://HWSD&HWSC
                    labelInfo = CreateHT1CHLableArray(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
                case 26://LED620
                case 27://HGC22
                    labelInfo = CreateWinline1CHLableArray(uartProtocolParameter, serialNumber);
                    break;
                case 33://G2 Driver
                    labelInfo = GetG2PrintLable(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
                case 34://MAC series
                    labelInfo = GetMACPrintLable(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
                case 35://DMX 4CH
                    labelInfo = GetDMXPrintLable(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
                case 10://A2B LED
                    labelInfo = GetA2BPrintLable(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
                case 37://LCVC Drivers   
                    labelInfo = GetCVCCPrintLable(uartProtocolParameter, serialNumber, printingLableSize);
                    break;
            }
            // A null result becomes an empty array. Callers therefore always get a non-null buffer
            // and can test Length to see whether a layout was found.
            if (labelInfo == null)
            { 
                labelInfo = new byte[0];
            }
            return labelInfo;
        }
        /// <summary>
        /// Prints one label to the printer named by usbPrintName and advances the stored serial
        /// number. Any exception from the settings, label building or the printer is rethrown as an
        /// ApplicationException whose message is "Print error, " followed by the original message.
        /// The original exception object is not attached.
        /// </summary>
        public void PrintProductCofigInfo(string usbPrintName,UartProtocolParameter uartProtocolParameter)
        {
            try
            {
                int serialNumber = 0;
                int printingLableSize = 0;
                Configure config = new Configure();
                try
                {
                    // If the label size cannot be read, the setting is created and this print
                    // falls back to size 0, which selects the layouts used for any value other
                    // than 1.
                    printingLableSize = config.GetPrintingLableSize();
                }
                catch (Exception)
                {
                    config.CreatePrintingLableSize();
                    printingLableSize = 0;
                }
                try
                {
                     // The stored value is the last serial printed, so the next label uses that
                     // number plus one. When it cannot be read, the setting is created and
                     // numbering starts at 1.
                     serialNumber =config.GetSerialNumber();
                    serialNumber++;
                }
                catch (Exception)
                {
                    config.CreateLableInfo();
                    serialNumber = 1;
                }
                // The connection is opened only after the settings are loaded. A failure from here
                // on still reaches the finally block.
                printConnection = ZebraPrinterHelper.CreatePrinterConnection(usbPrintName);
                printConnection.Open();
                // The label is built only after the serial is decided, because the serial and the
                // current date are written into both the visible text and the QR data.
                byte[] infoArray = GetConfigLabel(uartProtocolParameter, serialNumber, printingLableSize);
                printConnection.Write(infoArray);
                // The serial is saved only after Write returns and only for a non-empty label. An
                // unknown series or a failed write therefore leaves the stored number unchanged,
                // and the next print reuses it.
                if(infoArray.Length>0)
                {
                    config.SetSerialNumber(serialNumber);
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Print error, " + ex.Message);
            }
            finally
            {
                // Close runs whether or not printing succeeded. The null check covers the case
                // where no connection has been created.
                if (printConnection != null)
                {
                    printConnection.Close();
                }
            }
        }
    }
}
