/*
 * Polls an inverter over a serial link, driven by a measure list read from an XML file.
 * InitCommInterface fills MeasElementList once, and each TXRXData pass walks that list in order.
 * For each entry it builds an eight-byte request plus CRC in the static TxDataBuffer, sends it
 * through AuroraComm.TXRX, and decodes a four-byte value from AuroraComm.RX_Buffer; the values
 * gathered in the pass go to the callback. OnAuroraDataReceive is a serial receive handler that
 * fills RxDataBuffer and sets WaitEvent when its CRC check passes. The buffers, port and event are
 * static, so every instance shares them.
 */
using System;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using RenviLin.Crc;
using System.Threading;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;


namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Receives the measures decoded by one polling pass.
    /// </summary>
    public delegate void AuroraDataUpdate(AuroraInverterData.AuroraMeasureList auroraMeasureList);

    /// <summary>
    /// A polling interface: load the measure list once, then poll it and hand the values to the callback.
    /// </summary>
    interface ICommInterfacecs
    {
        void InitCommInterface();
        void TXRXData(AuroraDataUpdate auroraDataUpdate);
    }

    /// <summary>
    /// InitCommInterface must run before TXRXData; otherwise a pass walks an empty list and sends
    /// nothing.
    /// </summary>
    class AuroraComm_ExtNewReact : ICommInterfacecs
    {
        public const Int32 TXBYTESIZE = 8;
        public const Int32 RXBYTESIZE = 6;
        /// <summary>
        /// Byte positions in the request frame: the values from a measure's TX frame fill indexes 0
        /// to 7, and the CRC over those eight bytes goes into 8 and 9.
        /// </summary>
        public enum AuroraCom { UnitAddr,           //!<  index 0 --> Inverter Address 
                  Cmd,                              //!<  index 1 --> Command
                  CmdType,                   //!<  index 2
                  Global,                       //!<  index 3
                  Filler1,                      //!<  index 4
                  Filler2,                      //!<  index 5
                  Filler3,                      //!<  index 6
                  Filler4,                      //!<  index 7
                  CrcHi,                          //!<  index 8 --> CRC High Byte
                  CrcLow }                        //!<  index 9 --> CRC Low Byte

        /// <summary>
        /// Rebuilt for each measure; only the first ten bytes are set and the rest stay zero, and
        /// 130 bytes from index 2 are copied out as the send payload.
        /// </summary>
        public static byte[] TxDataBuffer = new byte[132];
        /// <summary>
        /// Filled by OnAuroraDataReceive; the decoding in TXRXData reads AuroraComm.RX_Buffer
        /// instead.
        /// </summary>
        public static byte[] RxDataBuffer = new byte[132];

        public static ManualResetEvent WaitEvent = new ManualResetEvent(false);
        /// <summary>
        /// Static, so each constructor call replaces the port seen by every instance and by the
        /// static receive handler.
        /// </summary>
        public static SerialPort AuroraPort;
    

        /// <summary>
        /// Filled in file order by InitCommInterface, so TXRXData sends its requests in that order.
        /// Nothing here clears it, so a second InitCommInterface call appends a second copy of
        /// every element.
        /// </summary>
        private List<AuroraInverterData.MeasElement> MeasElementList = new List<AuroraInverterData.MeasElement>();

        /// <summary>
        /// Only stores the port; it neither opens it nor attaches OnAuroraDataReceive.
        /// </summary>
        public AuroraComm_ExtNewReact(SerialPort aurPort)
        {
            AuroraPort = aurPort;
        }

        #region ICommInterfacecs Members

        /// <summary>
        /// Reads CONF_files\ESS_Collecting_List.xml under the startup folder. Each Item of the
        /// State_Inverter, Measure_Inverter, Meter_Inverter and Synoptic_Items sections, in that
        /// order, becomes one MeasElement. A load or parse failure returns quietly and leaves the
        /// list unchanged.
        /// </summary>
        public void InitCommInterface()
        {
            XmlNodeList xmlNodeList =null;;

            XmlDocument xmlStartupDocument = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not resolved
            // during loading.
            xmlStartupDocument.XmlResolver = null;
            AuroraInverterData.MeasElement measElement;

            try
            {
                xmlStartupDocument.Load(Application.StartupPath + "\\CONF_files\\ESS_Collecting_List.xml");
                xmlNodeList = xmlStartupDocument.GetElementsByTagName("ESS_COLLECTING_LIST");
          }
            catch (Exception e)
            {
                return;
            }
                // Only the first ESS_COLLECTING_LIST element is read, and the file must contain
                // one. Otherwise the indexer yields null and the SelectNodes calls below throw,
                // outside the try.
                int nodeCount = 0;
            
                    XmlNodeList stateInverterRows = xmlNodeList[nodeCount].SelectNodes("State_Inverter");
                    XmlNodeList measureInverterRows = xmlNodeList[nodeCount].SelectNodes("Measure_Inverter");
                    XmlNodeList meterInverterRows = xmlNodeList[nodeCount].SelectNodes("Meter_Inverter");
                    XmlNodeList synopticItemsRows = xmlNodeList[nodeCount].SelectNodes("Synoptic_Items");

                    foreach (XmlNode node in stateInverterRows)
                {
                    // Each Item needs all seven child elements read below. A missing one makes the
                    // indexer return null, and the InnerText read throws out of InitCommInterface.
                    XmlNodeList itemNodes = node.SelectNodes("Item");

                    foreach (XmlNode itemNode in itemNodes)
                    {
                        measElement = new AuroraInverterData.MeasElement();
                        measElement.MeasType = itemNode["Item_Type"].InnerText;
                        measElement.MeasLabel = itemNode["Item_Label"].InnerText;
                        measElement.MeasProtocol = itemNode["Item_Comm_Protocol"].InnerText;
                        measElement.MeasTxFrame = itemNode["Item_TX_Frame"].InnerText;
                        // Only an integer such as "2" parses; anything else throws FormatException
                        // to the caller, and the elements added so far stay in the list.
                        measElement.MeasRxOffset = int.Parse(itemNode["Item_RX_Offset"].InnerText);
                        measElement.MeasDataType = itemNode["Item_Data_Type"].InnerText;
                        measElement.MeasNetworkByteOrder = itemNode["Item_Endianess"].InnerText;
                        MeasElementList.Add(measElement);
                    }
                }
                foreach (XmlNode node in measureInverterRows)
                {
                    XmlNodeList itemNodes = node.SelectNodes("Item");

                    foreach (XmlNode itemNode in itemNodes)
                    {
                        measElement = new AuroraInverterData.MeasElement();
                        measElement.MeasType = itemNode["Item_Type"].InnerText;
                        measElement.MeasLabel = itemNode["Item_Label"].InnerText;
                        measElement.MeasProtocol = itemNode["Item_Comm_Protocol"].InnerText;
                        measElement.MeasTxFrame = itemNode["Item_TX_Frame"].InnerText;
                        measElement.MeasRxOffset = int.Parse(itemNode["Item_RX_Offset"].InnerText);
                        measElement.MeasDataType = itemNode["Item_Data_Type"].InnerText;
                        measElement.MeasNetworkByteOrder = itemNode["Item_Endianess"].InnerText;
                        MeasElementList.Add(measElement);
                    }
                    }
                    foreach (XmlNode node in meterInverterRows)
                    {
                        XmlNodeList itemNodes = node.SelectNodes("Item");

                    foreach (XmlNode itemNode in itemNodes)
                    {
                        measElement = new AuroraInverterData.MeasElement();
                        measElement.MeasType = itemNode["Item_Type"].InnerText;
                        measElement.MeasLabel = itemNode["Item_Label"].InnerText;
                        measElement.MeasProtocol = itemNode["Item_Comm_Protocol"].InnerText;
                        measElement.MeasTxFrame = itemNode["Item_TX_Frame"].InnerText;
                        measElement.MeasRxOffset = int.Parse(itemNode["Item_RX_Offset"].InnerText);
                        measElement.MeasDataType = itemNode["Item_Data_Type"].InnerText;
                        measElement.MeasNetworkByteOrder = itemNode["Item_Endianess"].InnerText;
                        MeasElementList.Add(measElement);
                    }
                    }
                    foreach (XmlNode node in synopticItemsRows)
                    {
                        XmlNodeList itemNodes = node.SelectNodes("Item");

                        foreach (XmlNode itemNode in itemNodes)
                        {
                            measElement = new AuroraInverterData.MeasElement();
                            measElement.MeasType = itemNode["Item_Type"].InnerText;
                            measElement.MeasLabel = itemNode["Item_Label"].InnerText;
                            measElement.MeasProtocol = itemNode["Item_Comm_Protocol"].InnerText;
                            measElement.MeasTxFrame = itemNode["Item_TX_Frame"].InnerText;
                            measElement.MeasRxOffset = int.Parse(itemNode["Item_RX_Offset"].InnerText);
                            measElement.MeasDataType = itemNode["Item_Data_Type"].InnerText;
                            measElement.MeasNetworkByteOrder = itemNode["Item_Endianess"].InnerText;
                        MeasElementList.Add(measElement);
                    }
                }
            
            }
        

        /// <summary>
        /// Sends one request per measure to the address in the selected unit's Address column and
        /// collects the decoded replies. The callback runs once at the end with everything gathered
        /// in this pass.
        /// </summary>
        public void TXRXData(AuroraDataUpdate auroraDataUpdate)
        {
            string delimiter = ";";
            AuroraInverterData.AuroraMeasure auroraValue;
            AuroraInverterData.AuroraMeasureList auroraMeasureList = new AuroraInverterData.AuroraMeasureList();
            byte unitAddress;
            float returnValue = 0;
            DataRow dr = RenviLin.Aurora.AuroraData.ActualSelectedUnit.UnitRow;
            // The unboxing cast needs the Address column to hold a byte; any other stored type,
            // such as an int, throws InvalidCastException.
            unitAddress = (byte)dr["Address"];
            byte[] tx_diagnostic_dataBufNn = new byte[150];

            byte[] tx_diagnostic_dataBuf = new byte[150];

            foreach (AuroraInverterData.MeasElement measurement in MeasElementList)
            {
                // Clears the first 132 bytes of each buffer so nothing from the previous measure
                // leaks into this request.
                for (int counter = 0; counter < TxDataBuffer.Length; counter++)
                {
                    TxDataBuffer[counter] = 0;
                    tx_diagnostic_dataBufNn[counter] = 0;
                    tx_diagnostic_dataBuf[counter] = 0;
                }

                auroraValue = new AuroraInverterData.AuroraMeasure();
                // MeasTxFrame holds eight ';'-separated decimal values, and token 0 is ignored
                // because the unit address replaces it. For example "0;50;3;0;0;0;0;0" gives the
                // address followed by 50, 3, 0, 0, 0, 0, 0. Fewer tokens throw
                // IndexOutOfRangeException, and a value above 255 throws OverflowException.
                String[] tokens = System.Text.RegularExpressions.Regex.Split(measurement.MeasTxFrame, delimiter);
                TxDataBuffer[(int)AuroraCom.UnitAddr] = unitAddress;
                TxDataBuffer[(int)AuroraCom.Cmd] = Convert.ToByte(tokens[1]);
                TxDataBuffer[(int)AuroraCom.CmdType] = Convert.ToByte(tokens[2]);
                TxDataBuffer[(int)AuroraCom.Global] = Convert.ToByte(tokens[3]);
                TxDataBuffer[(int)AuroraCom.Filler1] = Convert.ToByte(tokens[4]);
                TxDataBuffer[(int)AuroraCom.Filler2] = Convert.ToByte(tokens[5]);
                TxDataBuffer[(int)AuroraCom.Filler3] = Convert.ToByte(tokens[6]);
                TxDataBuffer[(int)AuroraCom.Filler4] = Convert.ToByte(tokens[7]);
                // CRC16 over the first eight bytes (Filler4 + 1), with the high byte stored at
                // index 8 and the low byte at 9.
                Crc16Static.CalcCrc16(TxDataBuffer, (int)AuroraCom.Filler4 + 1, out TxDataBuffer[(int)AuroraCom.CrcHi], out TxDataBuffer[(int)AuroraCom.CrcLow], false);
                // Skips the address and command bytes, which SendAuroraMessage takes as separate
                // arguments. The payload therefore starts at CmdType, ends with the two CRC bytes,
                // and is zero after that. Copying 130 bytes from index 2 reaches exactly the end
                // of the 132-byte TxDataBuffer.
                System.Array.Copy(TxDataBuffer, 2, tx_diagnostic_dataBufNn, 0, 130);
                // A reply counts only when the send returns COMM_OK and the first byte of the shared
                // RX buffer is 0. Other replies add no value for this measurement.
                if (AuroraComm.TXRX.SendAuroraMessage(TxDataBuffer[(int)AuroraCom.UnitAddr], TxDataBuffer[(int)AuroraCom.Cmd], tx_diagnostic_dataBufNn, true, 3)
                                                                                                               == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK && RenviLin.Aurora.AuroraComm.RX_Buffer[(int)AuroraCom.UnitAddr] == 0)
                {
                    // The value is four bytes starting at RX_Buffer index 2. Any
                    // MeasNetworkByteOrder other than "BigEndian" is read as little-endian, and a
                    // MeasDataType other than "float" or "int" adds nothing.
                    if (RenviLin.Aurora.AuroraComm.RX_Buffer[(int)AuroraCom.UnitAddr] == 0) {
                        if (measurement.MeasDataType == "float") {
                            returnValue = measurement.MeasNetworkByteOrder == "BigEndian" ?
                                AuroraUtility.Convert4ByteBigEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2) :
                                AuroraUtility.Convert4ByteLittleEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                            auroraValue.AuroraMeas = measurement;
                            // Rounding to zero digits sends halves to the even neighbour, so 12.5
                            // becomes 12 and 13.5 becomes 14.
                            auroraValue.Value = (float)Math.Round((double)returnValue, 0);

                            auroraMeasureList.Add(auroraValue);
                        }
                        if (measurement.MeasDataType == "int") {
                            auroraValue.AuroraMeas = measurement;
                            auroraValue.Value = measurement.MeasNetworkByteOrder == "BigEndian" ?
                                AuroraUtility.Convert4ByteBigEndianInInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2) :
                                AuroraUtility.Convert4ByteLittleEndianInInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);

                            auroraMeasureList.Add(auroraValue);
                        }
                    }                    
                    else {
                        if (measurement.MeasDataType == "int") {
                            auroraValue.AuroraMeas = measurement;
                            auroraValue.Value = measurement.MeasNetworkByteOrder == "BigEndian" ?
                                AuroraUtility.Convert4ByteBigEndianInInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2) :
                                AuroraUtility.Convert4ByteLittleEndianInInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);

                            auroraMeasureList.Add(auroraValue);
                        }

                    }
                }
            }

            // With the port closed the whole pass is dropped: the gathered values are discarded
            // and the callback is not called.
            if (AuroraPort.IsOpen)
            {
                auroraDataUpdate(auroraMeasureList);
            }
        }

        /// <summary>
        /// Reads from AuroraPort rather than from sender, so it always uses the port stored by the
        /// last constructor.
        /// </summary>
        public static void OnAuroraDataReceive(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

            try
            {
                // A null AuroraPort makes the lock throw, and the catch below absorbs it.
                lock (AuroraPort)
                {
                    int counter;

                    // Zeroing first means bytes past a short read stay 0, since the count returned
                    // by Read is not used.
                    for (counter = 0; counter < AuroraComm_ExtNewReact.RxDataBuffer.Length; counter++)
                        AuroraComm_ExtNewReact.RxDataBuffer[counter] = 0;
                    AuroraComm_ExtNewReact.AuroraPort.Read(AuroraComm_ExtNewReact.RxDataBuffer, 0,
                        AuroraComm_ExtNewReact.RxDataBuffer.Length);
                    // A failed check, or any exception swallowed below, leaves WaitEvent as it
                    // was.
                    Boolean isCRCOk = Crc16Static.CalcCrc16(AuroraComm_ExtNewReact.RxDataBuffer, 8, false);

                    // Signals waiting senders that a reply with a valid CRC arrived; the
                    // event is manual-reset, so it stays set until reset elsewhere.
                    if (isCRCOk)
                        WaitEvent.Set();
                }
            }
            catch { /* Catch serial port Exception here */ }
        }



        #endregion

        
    }
}
