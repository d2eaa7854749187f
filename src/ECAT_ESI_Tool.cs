/*
 * Loads EtherCAT slave description (ESI) XML files from an "XML" folder under the working
 * directory and builds one ECAT_ESI_Device per Device element. Each device is hung under vendor
 * and group nodes of a WinForms TreeView, with the parsed object in the node's Tag.
 * parseXML_ToTreeView drives the work: for each file it asks parseXML_FileEncoding for the
 * declared encoding and loads the document. It then parses, in that order, sync managers, DC
 * modes, PDOs, data types, objects, init commands, slots and modules, using the small get*FromStr
 * converters for numeric text. The order matters because objects look up data types by name and
 * init commands look up objects by index. transEsiClassToSoemStruct is a separate step that
 * flattens one parsed device into an ECAT_SOEM_Device record, reading each PDO's selected flag,
 * which the parser here never sets.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel; //列表数组必须
using System.Linq;
using System.Text;
using System.Xml; //XML这里新加的NameSpace
using System.Windows.Forms;
using System.IO;


namespace IxsaNor
{
    /// <summary>
    /// All members are static and the class keeps no fields, so each call works only on its
    /// arguments; every parse builds fresh objects, and the only shared target is the TreeView
    /// passed in.
    /// </summary>
    public class ECAT_ESI_Tool
    {
        /// <summary>
        /// Parses a 32-bit unsigned value written either in decimal or in the ESI hex form "#x...".
        /// The test looks for "#x" anywhere in the text, but the substring always drops the first
        /// two characters, so the prefix has to lead the string: "#x1C13" becomes "1C13" and yields
        /// 7187, while "100" yields 100. Null input throws at Contains; empty, non-numeric or
        /// out-of-range text makes Convert throw FormatException or OverflowException, which
        /// reaches the caller unhandled.
        /// </summary>
        public static uint getUintFromStr(string str)
        {
            uint uint32 = 0;
            if (str.Contains("#x"))
            {
                uint32 = Convert.ToUInt32(str.Substring(2, str.Length - 2), 16);
            }
            else
            {
                uint32 = Convert.ToUInt32(str);
            }

            return uint32;
        }

        /// <summary>
        /// Same decimal-or-"#x" rule as getUintFromStr, narrowed to 16 bits: "#x1A00" gives 6656,
        /// while "#x10000" or "70000" throw OverflowException because Convert.ToUInt16 checks the
        /// range instead of truncating.
        /// </summary>
        public static ushort getUshortFromStr(string str)
        {
            ushort uint16 = 0;
            if (str.Contains("#x"))
            {
                uint16 = Convert.ToUInt16(str.Substring(2, str.Length - 2), 16);
            }
            else
            {
                uint16 = Convert.ToUInt16(str);
            }

            return uint16;
        }


        /// <summary>
        /// Same rule narrowed to one byte, used for sub-indices, bit lengths and sync-manager
        /// numbers; "#xFF" gives 255, and anything above 255 throws OverflowException.
        /// </summary>
        public static byte getByteFromStr(string str)
        {
            byte uint8 = 0;
            if (str.Contains("#x"))
            {
                uint8 = Convert.ToByte(str.Substring(2, str.Length - 2), 16);
            }
            else
            {
                uint8 = Convert.ToByte(str);
            }

            return uint8;
        }

        /// <summary>
        /// Only the exact lowercase words "true" and "false" are matched as words. Everything else
        /// is read as a byte, where zero means false and any other value true, so "1", "#x01" and
        /// "#xFF" all give true. Mixed-case text such as "True" is not matched and falls through to
        /// Convert.ToByte, which throws FormatException.
        /// </summary>
        public static bool getBoolFromStr(string str)
        {
            if (str == "true")
            {
                return true;
            }
            else if (str == "false")
            {
                return false;
            }

            byte uint8 = 0;
            if (str.Contains("#x"))
            {
                uint8 = Convert.ToByte(str.Substring(2, str.Length - 2), 16);
                if (uint8 == 0)
                {
                    return false;
                }
                return true;
            }
            else
            {
                uint8 = Convert.ToByte(str);
                if (uint8 == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns the text of the first child that matches the XPath in nodeName. It gives an
        /// empty string when the parent is null or nothing matches, so optional Name elements in
        /// slots and modules never throw through this helper.
        /// </summary>
        public static string getNameFromNode(XmlNode parentNode, string nodeName)
        {
            if (parentNode == null) return "";

            XmlNodeList nodeList = parentNode.SelectNodes(nodeName);
            if (nodeList == null || nodeList.Count == 0) return "";

            return nodeList[0].InnerText;
        }


        /// <summary>
        /// Flattens one parsed device into the fixed-layout SOEM record. It takes the mailbox type
        /// from the sync-manager names and copies the addresses and control values of the third and
        /// fourth sync managers. It sets the DC flag from the text of the selected OpMode. It sums
        /// bit lengths and entry counts over the PDOs whose selected flag is set, counting RxPdo as
        /// outputs and TxPdo as inputs. The byte arrays nc1, nc2 and nc3 are only allocated at
        /// their fixed lengths and left zeroed.
        /// </summary>
        public static ECAT_SOEM_Device transEsiClassToSoemStruct(ECAT_ESI_Device esiDev)
        {
            ECAT_SOEM_Device soemDev = new ECAT_SOEM_Device();

            /// <summary>
            ///* unique SLAVE number
            /// </summary>
            soemDev.man = getUintFromStr(esiDev.vendorId);

            /// <summary>
            ///       importance 	card ID	
            /// </summary>
            soemDev.id = esiDev.productCode;

            byte[] devTypebytes = System.Text.Encoding.UTF8.GetBytes(esiDev.deviceType);
            // The name buffer is a fixed 41 bytes, and the UTF-8 bytes of the device type are
            // copied into its start with the rest left zero. A type "ABC123" fills bytes 0 to 5
            // and leaves 6 to 40 at 0. A type whose UTF-8 form is longer than 41 bytes makes
            // Array.Copy throw ArgumentException.
            soemDev.name = new byte[41];
            Array.Copy(devTypebytes, soemDev.name, devTypebytes.Length);

            // Dtype starts at 7 and is lowered to 1 unless the sync-manager list holds both an
            // entry named "MBoxOut" and one named "MBoxIn". The names must match exactly, case
            // included, so "MboxOut" counts as missing.
            soemDev.Dtype = 7;
            bool MBoxOutExist = false;
            bool MBoxInExist = false;
            foreach (ECAT_ESI_SM s in esiDev.smList)
            {
                if (s.name == "MBoxOut")
                {
                    MBoxOutExist = true;
                }
                else if (s.name == "MBoxIn")
                {
                    MBoxInExist = true;
                }
            }
            if (MBoxOutExist == false || MBoxInExist == false)
            {
                soemDev.Dtype = 1;
            }

            // Ibits and Obits count bits, not bytes; they start at zero and are accumulated from
            // the selected PDO entries in the loop below.
            soemDev.Ibits = 0;
            soemDev.Obits = 0;

            // Sync managers are taken by position, not by name: entry 2 feeds the SM2 fields and
            // entry 3 the SM3 fields. Both are copied only when at least four sync managers exist.
            // With fewer, SM2a, SM2f, SM3a and SM3f keep their default values, yet the PDO loop
            // below still ORs bit 16 into the flag fields.
            if (esiDev.smList.Count >= 4)
            {
                soemDev.SM2a = esiDev.smList[2].Addr;
                soemDev.SM2f = esiDev.smList[2].Flag;
            }

            soemDev.nc1 = new byte[2];//nc1[2]
            
            // Same four-entry guard as above, so a device with exactly three sync managers gets
            // neither SM2 nor SM3 address and flag values.
            if (esiDev.smList.Count >= 4)
            {
                //SM 3, physical 0x1C13, Inputs
                soemDev.SM3a = esiDev.smList[3].Addr;
                soemDev.SM3f = esiDev.smList[3].Flag;
            }
            
            // Both FMMU activation values start at 0 and become 1 only when at least one selected
            // PDO of the matching direction exists: FM0ac follows RxPdo (outputs) and FM1ac
            // follows TxPdo (inputs).
            soemDev.FM0ac = 0;//FM0ac; 0: deactivate FMMU0. 
            soemDev.FM1ac = 0;

            // dc stays 0 when the device has no OpMode. When the list is not empty, dcSelectIdx
            // must be a valid index into dcDescList, otherwise the indexer throws
            // ArgumentOutOfRangeException.
            soemDev.dc = 0;//int:               distributed clocks 0 or 1
            if (esiDev.dcDescList.Count > 0)
            {
                // The selected description must contain "DC" in capitals and none of the listed
                // off-words, which are plain substring tests in a few spellings. "DC-Synchron"
                // gives 1, "DC unused" gives 0, and "Free Run" gives 0 because it has no "DC". "DC
                // with offset" also gives 0, because "offset" contains "off".
                if (esiDev.dcDescList[esiDev.dcSelectIdx].Contains("DC"))
                {
                    if (esiDev.dcDescList[esiDev.dcSelectIdx].Contains("unused") ||
                esiDev.dcDescList[esiDev.dcSelectIdx].Contains("UNUSED") ||
                esiDev.dcDescList[esiDev.dcSelectIdx].Contains("Unused") ||
                esiDev.dcDescList[esiDev.dcSelectIdx].Contains("UnUsed") ||
                esiDev.dcDescList[esiDev.dcSelectIdx].Contains("disable") ||
                esiDev.dcDescList[esiDev.dcSelectIdx].Contains("DISABLE") ||
                esiDev.dcDescList[esiDev.dcSelectIdx].Contains("Disable") ||
                esiDev.dcDescList[esiDev.dcSelectIdx].Contains("off") ||
                esiDev.dcDescList[esiDev.dcSelectIdx].Contains("OFF") ||
                esiDev.dcDescList[esiDev.dcSelectIdx].Contains("Off"))
                    {
                        soemDev.dc = 0;
                    }
                    else
                    {
                        soemDev.dc = 1;
                    }
                }
            }

            soemDev.nc2 = new byte[1];//nc2[1]

            // startNum adds the counts of both start lists; Convert.ToUInt16 throws
            // OverflowException if the sum passes 65535. The two mapping counters begin at zero
            // and grow with each selected PDO.
            soemDev.startNum = Convert.ToUInt16(esiDev.mapStartList.Count + esiDev.esiStartList.Count);
            soemDev.inMapNum = 0;  
            soemDev.outMapNum = 0;


            // Only PDOs whose selected flag is set contribute. Direction comes from the type set
            // while parsing the element name, not from the PDO's Sm attribute. Example: a selected
            // TxPdo with 16-bit and 32-bit entries plus a selected RxPdo with one 16-bit entry
            // give Ibits 48, inMapNum 2, Obits 16, outMapNum 1, FM1ac 1 and FM0ac 1. Padding
            // entries with index 0 are counted in both the bit total and the entry count.
            foreach (ECAT_ESI_PDO pdo in esiDev.pdoList)
            {
                if (pdo.selected)
                {
                    if (pdo.type == ECAT_PDO_TYPE.TPDO)
                    {
                        //SubItem
                        foreach (ECAT_ESI_OBJ_SubItem item in pdo.mapList)
                        {
                            // bitLen of each entry is a byte read from BitLen, so every entry adds
                            // at most 255 bits to the input total.
                            soemDev.Ibits += item.bitLen;
                        }
                        // ORing bit 16 into the SM3 control value is idempotent, so several
                        // selected TxPdos leave the same result as one, and the lower bits taken
                        // from ControlByte are kept.
                        soemDev.SM3f = soemDev.SM3f | 0x00010000;
                        soemDev.FM1ac = 1;
                        // inMapNum grows by the number of entries in each selected TxPdo;
                        // Convert.ToUInt16 throws once the running total passes 65535.
                        soemDev.inMapNum = Convert.ToUInt16(soemDev.inMapNum + pdo.mapList.Count);
                    }
                    else if (pdo.type == ECAT_PDO_TYPE.RPDO)
                    {
                        //add all SubItem lengths, the result is fmmu' length
                        foreach (ECAT_ESI_OBJ_SubItem item in pdo.mapList)
                        {
                            // The output total adds up the entry lengths of every selected RxPdo,
                            // the same way the input total is built above.
                            soemDev.Obits += item.bitLen;
                        }
                        // Mirror of the TxPdo branch for outputs: bit 16 goes into the SM2 control
                        // value and FMMU0 is activated.
                        soemDev.SM2f = soemDev.SM2f | 0x00010000;
                        soemDev.FM0ac = 1;

                        soemDev.outMapNum = Convert.ToUInt16(soemDev.outMapNum + pdo.mapList.Count);
                    }
                }
            }

            // nc3 is allocated zeroed like nc1 and nc2; nothing in this method writes into any of
            // the three.
            soemDev.nc3 = new byte[2];

            return soemDev;
        }

        /// <summary>
        /// Parse XML
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>解析编码</returns>
        public static string parseXML_FileEncoding(string path)
        {
            // Reads only the first node of the file to get the encoding named in the XML
            // declaration. When there is no declaration, the first node is of another type and the
            // default "UTF-8" is returned. A declaration without an encoding attribute also gives
            // "UTF-8". Otherwise the name is returned exactly as written, so callers may see
            // "utf-8" or "ISO-8859-1" verbatim.
            XmlTextReader xml = new XmlTextReader(path);
            // A null XmlResolver keeps the reader from fetching external entities or a DTD while
            // it looks at the declaration.
            xml.XmlResolver = null;
            string encoding = "UTF-8";//ESI默认UTF-8
            try
            {
                // One Read is enough because an XML declaration, when present, has to be the very
                // first node of the document.
                if (xml.Read())
                {
                    switch (xml.NodeType)
                    {
                        case XmlNodeType.XmlDeclaration:
                            string encodingType = xml.GetAttribute("encoding");
                            if (encodingType == null)
                            {
                                encoding = "UTF-8";
                            }
                            else
                            {
                                encoding = encodingType;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            finally
            {
                // The reader is closed before the file is opened again for loading, and also when
                // Read throws on a malformed file.
                xml.Close();
            }
            return encoding;
        }



        /// <summary>
        /// 解析XML文件并显示到TreeView
        /// </summary>
        /// <param name="treeView">需要显示的TreeView</param>
        public static void parseXML_ToTreeView(TreeView treeView)
        {
            // Walks every .xml file in the "XML" folder and adds one tree node per Device element,
            // under vendor and group nodes. The folder path is relative, so it resolves against
            // the process working directory. It is created when absent, so a missing folder gives
            // an empty tree instead of an exception.
            if (Directory.Exists(@"XML") == false)
            {
                Directory.CreateDirectory("XML");
            }

            DirectoryInfo dir = new DirectoryInfo(@"XML");
            // Files are handled in the order GetFiles returns them. Nothing here catches
            // exceptions, so a failure in one file ends the whole method: later files are not
            // read, and nodes already added stay in the tree.
            foreach (FileInfo file in dir.GetFiles())
            {
                // Only the exact extensions ".xml" and ".XML" are accepted; a mixed-case ".Xml"
                // file is skipped.
                if (file.Extension == ".xml" || file.Extension == ".XML")
                {//如果是XML文件

                    XmlDocument myDocument = new XmlDocument();
                    // As in parseXML_FileEncoding, a null resolver keeps Load and LoadXml from
                    // resolving external DTDs or entities.
                    myDocument.XmlResolver = null;

                    //先获取文件编码
                    string encoding = ECAT_ESI_Tool.parseXML_FileEncoding(@"XML/" + file.Name);
                    // Only the spellings "UTF-8" and "utf-8" take the direct Load path. Any other
                    // declared name, including other casings of UTF-8, is decoded through
                    // Encoding.GetEncoding, which throws ArgumentException for a name it does not
                    // know.
                    if ((encoding != "UTF-8") && (encoding != "utf-8"))
                    {
                        System.Diagnostics.Debug.WriteLine(file.Name + " Encoding = " + encoding);
                        //按声明的编码读取
                        string sourceStr = System.IO.File.ReadAllText(@"XML/" + file.Name, System.Text.Encoding.GetEncoding(encoding));
                        // LoadXml parses from a string, so the encoding named in the declaration
                        // is not used to decode any bytes again.
                        myDocument.LoadXml(sourceStr);

                    }
                    else
                    {
                        // Load reads the file bytes itself and detects UTF-8 and byte-order marks
                        // on its own.
                        myDocument.Load(@"XML/" + file.Name);
                    }

                    // Vendor Id and Name are read once per file and shared by every device in it.
                    // If either element is missing, SelectSingleNode returns null and reading
                    // InnerText throws NullReferenceException, ending this file and all later
                    // ones. The Id stays a string here and is converted only in
                    // transEsiClassToSoemStruct.
                    string vendorId = myDocument.SelectSingleNode("EtherCATInfo/Vendor/Id").InnerText;
                    string vendorName = myDocument.SelectSingleNode("EtherCATInfo/Vendor/Name").InnerText;


                    XmlNodeList nodeDescList = myDocument.SelectNodes("EtherCATInfo/Descriptions/Devices/Device");
                    foreach (XmlNode descNode in nodeDescList)
                    {
                        // Every list is allocated up front, so later code can iterate each one
                        // even when the Device element has no matching children; only slots and
                        // moduleList are left unassigned when their elements are absent.
                        ECAT_ESI_Device tempDev = new ECAT_ESI_Device();
                        //initialize 
                        tempDev.fmmuList = new List<string>();
                        tempDev.smList = new List<ECAT_ESI_SM>();
                        tempDev.dcDescList = new List<string>();
                        tempDev.pdoList = new List<ECAT_ESI_PDO>();
                        tempDev.esiDTypeList = new List<ECAT_ESI_DataType>();
                        tempDev.esiObjList = new List<ECAT_ESI_OBJ>();
                        tempDev.mapStartList = new List<ECAT_ESI_START_SDO>();
                        tempDev.esiStartList = new List<ECAT_ESI_START_SDO>();


                        //Device Infomation
                        tempDev.vendorId = vendorId;
                        tempDev.vendorName = vendorName;
                        // GroupType, Type and Name are required, and a missing one throws
                        // NullReferenceException. ProductCode is optional and leaves productCode
                        // at its default when absent; when present it accepts decimal or "#x" hex.
                        tempDev.groupType = descNode.SelectSingleNode("GroupType").InnerText;
                        tempDev.deviceType = descNode.SelectSingleNode("Type").InnerText;
                        if (descNode.SelectSingleNode("Type").Attributes["ProductCode"] != null)
                        {
                            tempDev.productCode = getUintFromStr(descNode.SelectSingleNode("Type").Attributes["ProductCode"].Value);
                        }
                        tempDev.deviceName = descNode.SelectSingleNode("Name").InnerText;

                        
                        // Fmmu elements are kept only as their text, in document order.
                        XmlNodeList fmmuList = descNode.SelectNodes("Fmmu");
                        foreach (XmlNode fmmu in fmmuList)
                        {
                            tempDev.fmmuList.Add(fmmu.InnerText);
                        }


                        // Sync managers keep document order, which matters because
                        // transEsiClassToSoemStruct reads entries 2 and 3 by position. The element
                        // text becomes the name that is compared with "MBoxOut" and "MBoxIn".
                        // DefaultSize, StartAddress and ControlByte are each optional and leave
                        // their field at its default when missing. StartAddress "#x1000" gives
                        // Addr 4096.
                        XmlNodeList smList = descNode.SelectNodes("Sm");
                        foreach (XmlNode node in smList)
                        {
                            ECAT_ESI_SM sm = new ECAT_ESI_SM();
                            sm.name = node.InnerText;
                            if (node.Attributes["DefaultSize"] != null)
                            {
                                sm.size = getUshortFromStr(node.Attributes["DefaultSize"].Value);
                            }
                            if (node.Attributes["StartAddress"] != null)
                            {
                                sm.Addr = getUshortFromStr(node.Attributes["StartAddress"].Value);
                            }
                            if (node.Attributes["ControlByte"] != null)
                            {
                                sm.Flag = getUintFromStr(node.Attributes["ControlByte"].Value);
                            }

                            tempDev.smList.Add(sm);
                        }


                        // Each Dc/OpMode adds its Desc text in document order, so dcSelectIdx
                        // refers to that same order; an OpMode without Desc throws
                        // NullReferenceException.
                        XmlNodeList dcList = descNode.SelectNodes("Dc/OpMode");
                        foreach (XmlNode node in dcList)
                        {
                            string desc = node.SelectSingleNode("Desc").InnerText;

                            tempDev.dcDescList.Add(desc);
                        }



                        // All RxPdo elements are appended to pdoList before any TxPdo, so outputs
                        // always come first in that list. Fixed and Sm are optional attributes;
                        // Index and Name are required elements.
                        XmlNodeList rxPdoList = descNode.SelectNodes("RxPdo");
                        foreach (XmlNode node in rxPdoList)
                        {
                            ECAT_ESI_PDO rxPdoTemp = new ECAT_ESI_PDO();
                            rxPdoTemp.excludeList = new List<ushort>();

                            rxPdoTemp.mapList = new List<ECAT_ESI_OBJ_SubItem>();
                            rxPdoTemp.type = ECAT_PDO_TYPE.RPDO;

                            if (node.Attributes["Fixed"] != null)
                            {
                                rxPdoTemp.fix = ECAT_ESI_Tool.getBoolFromStr(node.Attributes["Fixed"].Value);
                            }

                            if (node.Attributes["Sm"] != null)
                            {
                                rxPdoTemp.sm = ECAT_ESI_Tool.getByteFromStr(node.Attributes["Sm"].Value);
                            }

                            // Index is read through InnerXml, which only matches the plain text
                            // when the element holds no markup or entity references; "#x1600"
                            // parses to 5632.
                            rxPdoTemp.index = ECAT_ESI_Tool.getUshortFromStr(node.SelectSingleNode("Index").InnerXml);
                            rxPdoTemp.name = node.SelectSingleNode("Name").InnerText;

                            // Exclude values are stored as numbers in document order; nothing in
                            // this parser acts on them.
                            XmlNodeList excludeList = node.SelectNodes("Exclude");
                            foreach (XmlNode exclude in excludeList)
                            {
                                ushort excludeNum = ECAT_ESI_Tool.getUshortFromStr(exclude.InnerText);

                                rxPdoTemp.excludeList.Add(excludeNum);
                            }

                            // Each Entry becomes one mapping sub-item in document order. Index and
                            // BitLen are required. SubIndex defaults to 0, and Name and DataType
                            // default to empty strings when absent.
                            XmlNodeList entryList = node.SelectNodes("Entry");
                            foreach (XmlNode entry in entryList)
                            {
                                ECAT_ESI_OBJ_SubItem entryTemp = new ECAT_ESI_OBJ_SubItem();

                                // Padding entries written with index "#x0" or "0" parse to 0 like
                                // any other number and stay in the map list.
                                entryTemp.index = ECAT_ESI_Tool.getUshortFromStr(entry.SelectSingleNode("Index").InnerXml);


                                if (entry.SelectSingleNode("SubIndex") != null)
                                {
                                    entryTemp.subIndex = ECAT_ESI_Tool.getByteFromStr(entry.SelectSingleNode("SubIndex").InnerXml);
                                }
                                else
                                {
                                    entryTemp.subIndex = 0x00;
                                }


                                // BitLen is parsed as a single byte, so an entry longer than 255
                                // bits throws OverflowException.
                                entryTemp.bitLen = ECAT_ESI_Tool.getByteFromStr(entry.SelectSingleNode("BitLen").InnerXml);

                                if (entry.SelectSingleNode("Name") != null)
                                {
                                    entryTemp.name = entry.SelectSingleNode("Name").InnerText;
                                }
                                else
                                {
                                    entryTemp.name = "";
                                }



                                if (entry.SelectSingleNode("DataType") != null)
                                {
                                    entryTemp.DType = entry.SelectSingleNode("DataType").InnerText;
                                }
                                else
                                {
                                    entryTemp.DType = "";
                                }

                                rxPdoTemp.mapList.Add(entryTemp);
                            }

                            tempDev.pdoList.Add(rxPdoTemp);
                        }


                        // TxPdo parsing mirrors the RxPdo loop except that type is TPDO, which is
                        // what transEsiClassToSoemStruct uses to count these PDOs as inputs.
                        XmlNodeList txPdoList = descNode.SelectNodes("TxPdo");
                        foreach (XmlNode node in txPdoList)
                        {
                            ECAT_ESI_PDO txPdo = new ECAT_ESI_PDO();
                            txPdo.excludeList = new List<ushort>();

                            txPdo.mapList = new List<ECAT_ESI_OBJ_SubItem>();
                            txPdo.type = ECAT_PDO_TYPE.TPDO;

                            if (node.Attributes["Fixed"] != null)
                            {
                                txPdo.fix = ECAT_ESI_Tool.getBoolFromStr(node.Attributes["Fixed"].Value);
                            }

                            if (node.Attributes["Sm"] != null)
                            {
                                txPdo.sm = ECAT_ESI_Tool.getByteFromStr(node.Attributes["Sm"].Value);

                            }

                            txPdo.index = ECAT_ESI_Tool.getUshortFromStr(node.SelectSingleNode("Index").InnerXml);
                            txPdo.name = node.SelectSingleNode("Name").InnerText;


                            XmlNodeList excludeList = node.SelectNodes("Exclude");
                            foreach (XmlNode exclude in excludeList)
                            {
                                ushort excludeNum = ECAT_ESI_Tool.getUshortFromStr(exclude.InnerText);

                                txPdo.excludeList.Add(excludeNum);
                            }

                            XmlNodeList entryList = node.SelectNodes("Entry");
                            foreach (XmlNode entry in entryList)
                            {
                                ECAT_ESI_OBJ_SubItem entryTemp = new ECAT_ESI_OBJ_SubItem();

                                entryTemp.index = ECAT_ESI_Tool.getUshortFromStr(entry.SelectSingleNode("Index").InnerXml);



                                if (entry.SelectSingleNode("SubIndex") != null)
                                {
                                    entryTemp.subIndex = ECAT_ESI_Tool.getByteFromStr(entry.SelectSingleNode("SubIndex").InnerXml);
                                }
                                else
                                {
                                    entryTemp.subIndex = 0x00;
                                }


                                entryTemp.bitLen = ECAT_ESI_Tool.getByteFromStr(entry.SelectSingleNode("BitLen").InnerXml);


                                if (entry.SelectSingleNode("Name") != null)
                                {
                                    entryTemp.name = entry.SelectSingleNode("Name").InnerText;
                                }
                                else
                                {
                                    entryTemp.name = "";
                                }



                                if (entry.SelectSingleNode("DataType") != null)
                                {
                                    entryTemp.DType = entry.SelectSingleNode("DataType").InnerText;
                                }
                                else
                                {
                                    entryTemp.DType = "";
                                }


                                txPdo.mapList.Add(entryTemp);
                            }

                            tempDev.pdoList.Add(txPdo);
                        }


                        //Profile
                        XmlNodeList esiDTypeList = descNode.SelectNodes("Profile/Dictionary/DataTypes/DataType");

                        // Data types are parsed in document order and appended as they go, which
                        // lets a later type reuse an earlier one. Each type ends up in one of
                        // three shapes: explicit sub-items, an array expanded from ArrayInfo, or a
                        // single scalar sub-item. Name and BitSize are required for every type.
                        foreach (XmlNode node in esiDTypeList)
                        {
                            ECAT_ESI_DataType dataType = new ECAT_ESI_DataType();
                            dataType.subList = new List<ECAT_ESI_DataType_SubItem>();

                            dataType.name = node.SelectSingleNode("Name").InnerText;
                            dataType.bitLen = ECAT_ESI_Tool.getUintFromStr(node.SelectSingleNode("BitSize").InnerText);

                            // When SubItem elements exist, the type is stored even if none of them
                            // produce a sub-item.
                            if (node.SelectNodes("SubItem").Count != 0)
                            {
                                foreach (XmlNode subNode in node.SelectNodes("SubItem"))
                                {
                                    // A sub-item with SubIdx is taken over directly. SubIdx, Name,
                                    // Type, BitSize and BitOffs are then all required, and a
                                    // missing one throws NullReferenceException.
                                    if (subNode.SelectSingleNode("SubIdx") != null)
                                    {
                                        ECAT_ESI_DataType_SubItem subItem = new ECAT_ESI_DataType_SubItem();

                                        subItem.subIndex = ECAT_ESI_Tool.getByteFromStr(subNode.SelectSingleNode("SubIdx").InnerText);
                                        subItem.name = subNode.SelectSingleNode("Name").InnerText;
                                        subItem.DType = subNode.SelectSingleNode("Type").InnerText;
                                        subItem.bitLen = ECAT_ESI_Tool.getUintFromStr(subNode.SelectSingleNode("BitSize").InnerText);
                                        subItem.bitOffset = ECAT_ESI_Tool.getUintFromStr(subNode.SelectSingleNode("BitOffs").InnerText);

                                        dataType.subList.Add(subItem);
                                    }
                                    else
                                    {
                                        //no SubIdx: take over the sub items of the referenced dataType
                                        foreach (ECAT_ESI_DataType baseDataType in tempDev.esiDTypeList)
                                        {
                                            // The lookup only sees types already parsed for this
                                            // device, so a referenced type defined later in the
                                            // file is not found, and nothing is added for this
                                            // sub-item. The first type with a matching name wins.
                                            // A SubItem without Type throws NullReferenceException
                                            // here.
                                            if (baseDataType.name == subNode.SelectSingleNode("Type").InnerText)
                                            {
                                                foreach (ECAT_ESI_DataType_SubItem baseSubItem in baseDataType.subList)
                                                {
                                                    dataType.subList.Add(baseSubItem);
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }

                                tempDev.esiDTypeList.Add(dataType);
                            }
                            else if ((node.SelectSingleNode("BaseType") != null) && (node.SelectSingleNode("ArrayInfo/LBound") != null) && (node.SelectSingleNode("ArrayInfo/Elements") != null))
                            {
                                // Array types without sub-items are expanded into one sub-item per
                                // element. Sub-indices start at LBound, each element gets an equal
                                // share of BitSize by integer division, and offsets step by that
                                // share. Example: type "ARR", BitSize 64, LBound 1 and Elements 4
                                // give ARR1 to ARR4 with sub-indices 1 to 4, 16 bits each, at
                                // offsets 0, 16, 32 and 48. Elements 0 gives no sub-items, so the
                                // division never runs.
                                string baseType = node.SelectSingleNode("BaseType").InnerText;
                                uint lBound = ECAT_ESI_Tool.getUintFromStr(node.SelectSingleNode("ArrayInfo/LBound").InnerText);
                                uint elementCount = ECAT_ESI_Tool.getUintFromStr(node.SelectSingleNode("ArrayInfo/Elements").InnerText);
                                for (int i = 0; i < elementCount; i++)
                                {
                                    ECAT_ESI_DataType_SubItem subItem = new ECAT_ESI_DataType_SubItem();

                                    // The mask keeps sub-indices within a byte, so LBound 255 with
                                    // 3 elements gives 255, 0 and 1.
                                    subItem.subIndex = Convert.ToByte((lBound + i) & 0xFF);
                                    // Sub-item names are the type name followed by the decimal
                                    // sub-index.
                                    subItem.name = dataType.name + subItem.subIndex;
                                    subItem.DType = baseType;
                                    // Integer division drops any remainder, so BitSize 10 with 4
                                    // elements gives 2 bits each and offsets 0, 2, 4 and 6.
                                    subItem.bitLen = dataType.bitLen / elementCount;
                                    subItem.bitOffset = Convert.ToUInt32(subItem.bitLen * i);

                                    dataType.subList.Add(subItem);
                                }

                                tempDev.esiDTypeList.Add(dataType);
                            }
                            else
                            {
                                // A scalar type becomes a single sub-item at sub-index 0 and
                                // offset 0, whose type name is the type's own name, so an object
                                // using it finds exactly one sub-item.
                                ECAT_ESI_DataType_SubItem subItem = new ECAT_ESI_DataType_SubItem();

                                subItem.subIndex = 0x00;
                                subItem.name = dataType.name;
                                subItem.DType = dataType.name;
                                subItem.bitLen = dataType.bitLen;
                                subItem.bitOffset = 0x00;

                                dataType.subList.Add(subItem);

                                tempDev.esiDTypeList.Add(dataType);
                            }
                        }

                        // Objects are parsed after all data types so their Type can be resolved.
                        // Index, Name, Type and BitSize are required, and BitSize must fit in 16
                        // bits.
                        XmlNodeList objList = descNode.SelectNodes("Profile/Dictionary/Objects/Object");

                        foreach (XmlNode node in objList)
                        {
                            ECAT_ESI_OBJ objTemp = new ECAT_ESI_OBJ();
                            objTemp.subList = new List<ECAT_ESI_OBJ_SubItem>();

                            objTemp.index = ECAT_ESI_Tool.getUshortFromStr(node.SelectSingleNode("Index").InnerXml);
                            objTemp.name = node.SelectSingleNode("Name").InnerText;
                            objTemp.DType = node.SelectSingleNode("Type").InnerText;
                            objTemp.bitLen = ECAT_ESI_Tool.getUshortFromStr(node.SelectSingleNode("BitSize").InnerXml);

                            // An object with Info/SubItem elements gets one sub-item per
                            // Info/SubItem node, paired by position with the sub-items of its data
                            // type.
                            if (node.SelectNodes("Info/SubItem").Count != 0)
                            {//存在Info/SubItem节点，说明为数组/struct等

                                ECAT_ESI_DataType dataTypeEsi = new ECAT_ESI_DataType();
                                dataTypeEsi.subList = new List<ECAT_ESI_DataType_SubItem>();

                                //1. first find dataType
                                //2. slect right dataType from dataType list
                                foreach (ECAT_ESI_DataType eachDatatype in tempDev.esiDTypeList)
                                {
                                    // The first data type with exactly the object's type name
                                    // wins. When none matches, dataTypeEsi stays an empty
                                    // placeholder, and the object is stored with no sub-items and
                                    // only a debug message.
                                    if (eachDatatype.name == objTemp.DType)
                                    {
                                        dataTypeEsi = eachDatatype;
                                        break;
                                    }
                                }

                                if (dataTypeEsi.subList.Count > 0)
                                {
                                    // Pairing is by position, not by SubIdx value. Example: a type
                                    // with sub-items at indices 0, 1 and 2 and an object with five
                                    // Info/SubItem nodes gives sub-indices 0, 1, 2, 2 and 2, so
                                    // the extra nodes all repeat the last type entry.
                                    int dataTypeCnt = 0;
                                    //3. 1 Obj node can match many dataType subitem
                                    foreach(XmlNode infoSub in node.SelectNodes("Info/SubItem"))
                                    {
                                        //if dataTypeCnt beyond dataType subitem, use last one
                                        if(dataTypeCnt >= dataTypeEsi.subList.Count)
                                        {
                                            dataTypeCnt = dataTypeEsi.subList.Count - 1;
                                        }
                                        ECAT_ESI_OBJ_SubItem objSubItem = new ECAT_ESI_OBJ_SubItem();

                                        objSubItem.index = objTemp.index;
                                        // An Info/SubItem without Name gets the literal name
                                        // "Name". Type, bit length and sub-index always come from
                                        // the data type, never from the Info node.
                                        if (infoSub.SelectSingleNode("Name") != null)
                                        {
                                            objSubItem.name = infoSub.SelectSingleNode("Name").InnerText;
                                        }
                                        else
                                        {
                                            objSubItem.name = "Name";
                                        }
                                        objSubItem.DType = dataTypeEsi.subList[dataTypeCnt].DType;
                                        // Convert.ToUInt16 throws OverflowException for a type
                                        // sub-item longer than 65535 bits.
                                        objSubItem.bitLen = Convert.ToUInt16(dataTypeEsi.subList[dataTypeCnt].bitLen);
                                        objSubItem.subIndex = dataTypeEsi.subList[dataTypeCnt].subIndex;

                                        dataTypeCnt += 1;


                                        objTemp.subList.Add(objSubItem);
                                    }
                                }
                                else
                                {
                                    System.Diagnostics.Debug.WriteLine("Error: dataType.subList.Count " + dataTypeEsi.name);
                                }
                            }
                            else
                            {
                                // Without Info/SubItem, sub-items come from the data type alone. A
                                // type with several sub-items is copied entry by entry. A type
                                // with one sub-item or none gives a single sub-item at index 0,
                                // built from the object's own name, type and size.
                                ECAT_ESI_DataType dataTypeEsi = new ECAT_ESI_DataType();
                                dataTypeEsi.subList = new List<ECAT_ESI_DataType_SubItem>();

                                //1. first find dataType
                                //2. slect right dataType from dataType list
                                foreach (ECAT_ESI_DataType eachDatatype in tempDev.esiDTypeList)
                                {
                                    if (eachDatatype.name == objTemp.DType)
                                    {
                                        dataTypeEsi = eachDatatype;
                                        break;
                                    }
                                }
                                if (dataTypeEsi.subList.Count > 1)
                                {
                                    //3. 1 Obj node can match many dataType subitem
                                    foreach (ECAT_ESI_DataType_SubItem eachSub in dataTypeEsi.subList)
                                    {
                                        ECAT_ESI_OBJ_SubItem objSubItem = new ECAT_ESI_OBJ_SubItem();
                                        objSubItem.index = objTemp.index;
                                        objSubItem.name = eachSub.name;
                                        objSubItem.DType = eachSub.DType;
                                        // The modulo keeps only the low 16 bits, so a 65536-bit
                                        // sub-item is stored as 0 here instead of throwing as in
                                        // the Info branch.
                                        objSubItem.bitLen = Convert.ToUInt16(eachSub.bitLen % 0x10000);
                                        objSubItem.subIndex = eachSub.subIndex;

                                        objTemp.subList.Add(objSubItem);
                                    }
                                }
                                else if (dataTypeEsi.subList.Count > 0)
                                {
                                    // With exactly one type sub-item, the object's own values are
                                    // used, so the object's Name and BitSize replace those of the
                                    // scalar sub-item.
                                    ECAT_ESI_OBJ_SubItem objSubItem = new ECAT_ESI_OBJ_SubItem();

                                    objSubItem.name = objTemp.name;
                                    objSubItem.DType = objTemp.DType;
                                    objSubItem.bitLen = objTemp.bitLen;
                                    objSubItem.subIndex = 0x00;
                                    objSubItem.index = objTemp.index;

                                    objTemp.subList.Add(objSubItem);
                                }
                                else
                                {
                                    ECAT_ESI_OBJ_SubItem objSubItem = new ECAT_ESI_OBJ_SubItem();

                                    objSubItem.name = objTemp.name;
                                    objSubItem.DType = objTemp.DType;
                                    objSubItem.bitLen = objTemp.bitLen;
                                    objSubItem.subIndex = 0x00;
                                    objSubItem.index = objTemp.index;

                                    objTemp.subList.Add(objSubItem);

                                    // The unresolved type still yields one usable sub-item; only
                                    // the debug line records that no type was found.
                                    System.Diagnostics.Debug.WriteLine("dataType.subList.Count == 0" + file.Name + objTemp.name);
                                }
                            }
                            tempDev.esiObjList.Add(objTemp);
                        }


                        // Init commands are parsed after the objects because their bit length is
                        // looked up in esiObjList. Transition, Index, SubIndex and Data are all
                        // required here, unlike in the module version below.
                        XmlNodeList startSdoList = descNode.SelectNodes("Mailbox/CoE/InitCmd");
                        foreach (XmlNode node in startSdoList)
                        {
                            ECAT_ESI_START_SDO sdo = new ECAT_ESI_START_SDO();
                            sdo.status = node.SelectSingleNode("Transition").InnerText;
                            // Index and SubIndex go through the decimal-or-"#x" helpers, unlike
                            // Data on the next lines.
                            sdo.index = getUshortFromStr(node.SelectSingleNode("Index").InnerText);
                            sdo.subIndex = getByteFromStr(node.SelectSingleNode("SubIndex").InnerText);
                            // Data is always read as hexadecimal, without the "#x" handling. "01"
                            // parses to 1, "#x01" throws FormatException, and more than eight hex
                            // digits throw OverflowException.
                            sdo.data = Convert.ToUInt32(node.SelectSingleNode("Data").InnerText, 16);
                            // Eight bits is the fallback width, kept when no matching object
                            // sub-item is found.
                            sdo.bitLen = 0x08;



                            //find its Index/subIndex bitLen from objlist.


                            foreach (ECAT_ESI_OBJ obj in tempDev.esiObjList)
                            {
                                // Only the first object with the same index is searched. If it has
                                // no sub-item with the same sub-index, the loop still stops and
                                // the width stays 8. Only the low byte of the sub-item length is
                                // kept: 32 stays 32, while 256 would become 0.
                                if (obj.index == sdo.index)
                                {
                                    foreach (ECAT_ESI_OBJ_SubItem subItem in obj.subList)
                                    {
                                        if (subItem.subIndex == sdo.subIndex)
                                        {
                                            sdo.bitLen = Convert.ToByte(subItem.bitLen & 0xFF);
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }


                            // Comment is optional; desc keeps its default when it is missing.
                            if (node.SelectSingleNode("Comment") != null)
                            {
                                sdo.desc = node.SelectSingleNode("Comment").InnerText;
                            }

                            tempDev.esiStartList.Add(sdo);
                        }

                        // Slots are optional, and tempDev.slots is assigned only when the device
                        // has a Slots element. All four Slots attributes are optional. The
                        // increments accept decimal or "#x" hex. DownloadModuleIdentList goes
                        // through getBoolFromStr, so "1" and "true" both mean true.
                        XmlNode slotsNode = descNode.SelectSingleNode("Slots");
                        if (slotsNode != null)
                        {
                            ECAT_ESI_Slots slots = new ECAT_ESI_Slots();
                            slots.slotList = new List<ECAT_ESI_Slot>();
                            slots.pdoGroupList = new List<ECAT_ESI_ModulePdoGroup>();

                            if (slotsNode.Attributes["SlotIndexIncrement"] != null)
                            {
                                slots.slotIndexIncrement = ECAT_ESI_Tool.getUintFromStr(slotsNode.Attributes["SlotIndexIncrement"].Value);
                            }
                            if (slotsNode.Attributes["SlotPdoIncrement"] != null)
                            {
                                slots.slotPdoIncrement = ECAT_ESI_Tool.getUintFromStr(slotsNode.Attributes["SlotPdoIncrement"].Value);
                            }
                            if (slotsNode.Attributes["IdentifyModuleBy"] != null)
                            {
                                slots.identifyModuleBy = slotsNode.Attributes["IdentifyModuleBy"].Value;
                            }
                            if (slotsNode.Attributes["DownloadModuleIdentList"] != null)
                            {
                                slots.downloadModuleIdentList = ECAT_ESI_Tool.getBoolFromStr(slotsNode.Attributes["DownloadModuleIdentList"].Value);
                            }

                            // Each Slot holds its instance limits, its module classes and its
                            // allowed module idents. MinInstances and MaxInstances keep their
                            // defaults when missing.
                            XmlNodeList slotList = slotsNode.SelectNodes("Slot");
                            foreach (XmlNode node in slotList)
                            {
                                ECAT_ESI_Slot slot = new ECAT_ESI_Slot();
                                slot.moduleClassList = new List<ECAT_ESI_ModuleClass>();
                                slot.moduleIdentList = new List<uint>();
                                slot.defaultModuleIdent = 0;

                                if (node.Attributes["MinInstances"] != null)
                                {
                                    slot.minInstances = ECAT_ESI_Tool.getUintFromStr(node.Attributes["MinInstances"].Value);
                                }
                                if (node.Attributes["MaxInstances"] != null)
                                {
                                    slot.maxInstances = ECAT_ESI_Tool.getUintFromStr(node.Attributes["MaxInstances"].Value);
                                }
                                // getNameFromNode gives an empty string when the slot has no Name,
                                // so a nameless slot does not throw.
                                slot.name = getNameFromNode(node, "Name");

                                XmlNodeList moduleClassNodeList = node.SelectNodes("ModuleClass");
                                foreach (XmlNode moduleClassNode in moduleClassNodeList)
                                {
                                    ECAT_ESI_ModuleClass moduleClass = new ECAT_ESI_ModuleClass();
                                    
                                    // A ModuleClass without Class leaves className at its default,
                                    // and its name uses the same empty-string fallback.
                                    XmlNode classNode = moduleClassNode.SelectSingleNode("Class");
                                    if (classNode != null)
                                    {
                                        moduleClass.className = classNode.InnerText;
                                    }

                                    moduleClass.name = getNameFromNode(moduleClassNode, "Name");

                                    slot.moduleClassList.Add(moduleClass);
                                }

                                XmlNodeList moduleIdentList = node.SelectNodes("ModuleIdent");
                                foreach (XmlNode moduleIdentNode in moduleIdentList)
                                {
                                    // Idents are kept in document order and must be decimal or
                                    // "#x" hex. Only the exact attribute text "1" marks the
                                    // default; "true" or "#x1" do not. When several are marked,
                                    // the last one wins, and with none marked defaultModuleIdent
                                    // stays 0.
                                    uint moduleIdent = getUintFromStr(moduleIdentNode.InnerText);

                                    slot.moduleIdentList.Add(moduleIdent);

                                    if (moduleIdentNode.Attributes != null && moduleIdentNode.Attributes["Default"] != null)
                                    {
                                        if ((moduleIdentNode.Attributes["Default"].Value == "1"))
                                        {
                                            slot.defaultModuleIdent = moduleIdent;
                                        }
                                    }
                                }

                                slots.slotList.Add(slot);
                            }

                            // Module PDO groups sit directly under Slots. Alignment, RxPdo and
                            // TxPdo are each optional and use the shared number parsing.
                            XmlNodeList ModulePdoGroupList = slotsNode.SelectNodes("ModulePdoGroup");
                            foreach (XmlNode node in ModulePdoGroupList)
                            {
                                ECAT_ESI_ModulePdoGroup group = new ECAT_ESI_ModulePdoGroup();

                                if (node.Attributes["Alignment"] != null)
                                {
                                    group.alignment = getUintFromStr(node.Attributes["Alignment"].Value);
                                }

                                if (node.Attributes["RxPdo"] != null)
                                {
                                    group.rxPdo = getUshortFromStr(node.Attributes["RxPdo"].Value);
                                }
                                if (node.Attributes["TxPdo"] != null)
                                {
                                    group.txPdo = getUshortFromStr(node.Attributes["TxPdo"].Value);
                                }

                                slots.pdoGroupList.Add(group);
                            }

                            tempDev.slots = slots;
                        }

                        // Modules are read from the file-wide Modules section, not from inside the
                        // Device. So every device of a file gets its own separately parsed copy of
                        // all modules in that file. When the file has no modules, moduleList is
                        // not assigned at all.
                        XmlNodeList moduleNodeList = myDocument.SelectNodes("EtherCATInfo/Descriptions/Modules/Module");
                        if (moduleNodeList != null && moduleNodeList.Count > 0)
                        {
                            tempDev.moduleList = new List<ECAT_ESI_Module>();

                            foreach (XmlNode moduleNode in moduleNodeList)
                            {
                                ECAT_ESI_Module module = new ECAT_ESI_Module();
                                module.rxPdoList = new List<ECAT_ESI_PDO>();
                                module.txPdoList = new List<ECAT_ESI_PDO>();
                                module.dataTypeList = new List<ECAT_ESI_DataType>();
                                module.objectList = new List<ECAT_ESI_OBJ>();
                                module.initCmdList = new List<ECAT_ESI_START_SDO>();

                                // Type is optional; without it, the module's type, ident, class
                                // and PDO group keep their defaults. The module name uses the
                                // empty-string fallback.
                                XmlNode moduleTypeNode = moduleNode.SelectSingleNode("Type");
                                if (moduleTypeNode != null)
                                {
                                    module.type = moduleTypeNode.InnerText;

                                    if (moduleTypeNode.Attributes["ModuleIdent"] != null)
                                    {
                                        // ModuleIdent uses the same number parsing as the slot
                                        // idents, which is what allows a module to be matched
                                        // against a slot's moduleIdentList.
                                        module.moduleIdent = getUintFromStr(moduleTypeNode.Attributes["ModuleIdent"].Value);
                                    }
                                    if (moduleTypeNode.Attributes["ModuleClass"] != null)
                                    {
                                        module.moduleClass = moduleTypeNode.Attributes["ModuleClass"].Value;
                                    }
                                    if (moduleTypeNode.Attributes["ModulePdoGroup"] != null)
                                    {
                                        module.modulePdoGroup = getUintFromStr(moduleTypeNode.Attributes["ModulePdoGroup"].Value);
                                    }
                                }

                                module.name = getNameFromNode(moduleNode, "Name");


                                // Module RxPdo and TxPdo parsing follows the device version but
                                // reads no Exclude elements, so excludeList stays empty. Index,
                                // Name, and each Entry's Index and BitLen are required.
                                XmlNodeList moduleRxPdoList = moduleNode.SelectNodes("RxPdo");
                                foreach (XmlNode node in moduleRxPdoList)
                                {
                                    ECAT_ESI_PDO rxPdoTemp = new ECAT_ESI_PDO();
                                    rxPdoTemp.excludeList = new List<ushort>();

                                    rxPdoTemp.mapList = new List<ECAT_ESI_OBJ_SubItem>();
                                    rxPdoTemp.type = ECAT_PDO_TYPE.RPDO;

                                    if (node.Attributes["Fixed"] != null)
                                    {
                                        rxPdoTemp.fix = ECAT_ESI_Tool.getBoolFromStr(node.Attributes["Fixed"].Value);
                                    }

                                    if (node.Attributes["Sm"] != null)
                                    {
                                        rxPdoTemp.sm = ECAT_ESI_Tool.getByteFromStr(node.Attributes["Sm"].Value);
                                    }

                                    rxPdoTemp.index = ECAT_ESI_Tool.getUshortFromStr(node.SelectSingleNode("Index").InnerXml);
                                    rxPdoTemp.name = node.SelectSingleNode("Name").InnerText;

                                    XmlNodeList entryList = node.SelectNodes("Entry");
                                    foreach (XmlNode entry in entryList)
                                    {
                                        ECAT_ESI_OBJ_SubItem entryTemp = new ECAT_ESI_OBJ_SubItem();

                                        entryTemp.index = ECAT_ESI_Tool.getUshortFromStr(entry.SelectSingleNode("Index").InnerXml);

                                        if (entry.SelectSingleNode("SubIndex") != null)
                                        {
                                            entryTemp.subIndex = ECAT_ESI_Tool.getByteFromStr(entry.SelectSingleNode("SubIndex").InnerXml);
                                        }
                                        else
                                        {
                                            entryTemp.subIndex = 0x00;
                                        }


                                        entryTemp.bitLen = ECAT_ESI_Tool.getByteFromStr(entry.SelectSingleNode("BitLen").InnerXml);

                                        if (entry.SelectSingleNode("Name") != null)
                                        {
                                            entryTemp.name = entry.SelectSingleNode("Name").InnerText;
                                        }
                                        else
                                        {
                                            entryTemp.name = "";
                                        }

                                        if (entry.SelectSingleNode("DataType") != null)
                                        {
                                            entryTemp.DType = entry.SelectSingleNode("DataType").InnerText;
                                        }
                                        else
                                        {
                                            entryTemp.DType = "";
                                        }

                                        rxPdoTemp.mapList.Add(entryTemp);
                                    }

                                    module.rxPdoList.Add(rxPdoTemp);
                                }


                                // Same as the module RxPdo loop but with type TPDO; a module keeps
                                // rx and tx in separate lists rather than in one pdoList.
                                XmlNodeList moduleTxPdoList = moduleNode.SelectNodes("TxPdo");
                                foreach (XmlNode node in moduleTxPdoList)
                                {
                                    ECAT_ESI_PDO txPdo = new ECAT_ESI_PDO();
                                    txPdo.excludeList = new List<ushort>();

                                    txPdo.mapList = new List<ECAT_ESI_OBJ_SubItem>();
                                    txPdo.type = ECAT_PDO_TYPE.TPDO;

                                    if (node.Attributes["Fixed"] != null)
                                    {
                                        txPdo.fix = ECAT_ESI_Tool.getBoolFromStr(node.Attributes["Fixed"].Value);
                                    }

                                    if (node.Attributes["Sm"] != null)
                                    {
                                        txPdo.sm = ECAT_ESI_Tool.getByteFromStr(node.Attributes["Sm"].Value);
                                    }

                                    txPdo.index = ECAT_ESI_Tool.getUshortFromStr(node.SelectSingleNode("Index").InnerXml);
                                    txPdo.name = node.SelectSingleNode("Name").InnerText;

                                    XmlNodeList entryList = node.SelectNodes("Entry");
                                    foreach (XmlNode entry in entryList)
                                    {
                                        ECAT_ESI_OBJ_SubItem entryTemp = new ECAT_ESI_OBJ_SubItem();

                                        entryTemp.index = ECAT_ESI_Tool.getUshortFromStr(entry.SelectSingleNode("Index").InnerXml);

                                        if (entry.SelectSingleNode("SubIndex") != null)
                                        {
                                            entryTemp.subIndex = ECAT_ESI_Tool.getByteFromStr(entry.SelectSingleNode("SubIndex").InnerXml);
                                        }
                                        else
                                        {
                                            entryTemp.subIndex = 0x00;
                                        }

                                        entryTemp.bitLen = ECAT_ESI_Tool.getByteFromStr(entry.SelectSingleNode("BitLen").InnerXml);

                                        if (entry.SelectSingleNode("Name") != null)
                                        {
                                            entryTemp.name = entry.SelectSingleNode("Name").InnerText;
                                        }
                                        else
                                        {
                                            entryTemp.name = "";
                                        }

                                        if (entry.SelectSingleNode("DataType") != null)
                                        {
                                            entryTemp.DType = entry.SelectSingleNode("DataType").InnerText;
                                        }
                                        else
                                        {
                                            entryTemp.DType = "";
                                        }

                                        txPdo.mapList.Add(entryTemp);
                                    }

                                    module.txPdoList.Add(txPdo);
                                }


                                // Module data types take the same three shapes as device types,
                                // with one difference: a SubItem without SubIdx is skipped instead
                                // of inheriting from an earlier type, so such a type can end up
                                // with an empty sub-item list.
                                XmlNodeList moduleEsiDTypeList = moduleNode.SelectNodes("Profile/Dictionary/DataTypes/DataType");

                                foreach (XmlNode node in moduleEsiDTypeList)
                                {
                                    ECAT_ESI_DataType dataType = new ECAT_ESI_DataType();
                                    dataType.subList = new List<ECAT_ESI_DataType_SubItem>();

                                    dataType.name = node.SelectSingleNode("Name").InnerText;
                                    dataType.bitLen = ECAT_ESI_Tool.getUintFromStr(node.SelectSingleNode("BitSize").InnerText);

                                    if (node.SelectNodes("SubItem").Count != 0)
                                    {
                                        foreach (XmlNode subNode in node.SelectNodes("SubItem"))
                                        {
                                            if (subNode.SelectSingleNode("SubIdx") != null)
                                            {
                                                ECAT_ESI_DataType_SubItem subItem = new ECAT_ESI_DataType_SubItem();

                                                subItem.subIndex = ECAT_ESI_Tool.getByteFromStr(subNode.SelectSingleNode("SubIdx").InnerText);
                                                subItem.name = subNode.SelectSingleNode("Name").InnerText;
                                                subItem.DType = subNode.SelectSingleNode("Type").InnerText;
                                                subItem.bitLen = ECAT_ESI_Tool.getUintFromStr(subNode.SelectSingleNode("BitSize").InnerText);
                                                subItem.bitOffset = ECAT_ESI_Tool.getUintFromStr(subNode.SelectSingleNode("BitOffs").InnerText);

                                                dataType.subList.Add(subItem);
                                            }
                                        }

                                        // The type is stored even when its sub-item list stayed
                                        // empty, so objects that reference it find it but get no
                                        // sub-items.
                                        module.dataTypeList.Add(dataType);
                                    }
                                    else if ((node.SelectSingleNode("BaseType") != null) && (node.SelectSingleNode("ArrayInfo/LBound") != null) && (node.SelectSingleNode("ArrayInfo/Elements") != null))
                                    {
                                        string baseType = node.SelectSingleNode("BaseType").InnerText;
                                        uint lBound = ECAT_ESI_Tool.getUintFromStr(node.SelectSingleNode("ArrayInfo/LBound").InnerText);
                                        uint elementCount = ECAT_ESI_Tool.getUintFromStr(node.SelectSingleNode("ArrayInfo/Elements").InnerText);
                                        for (int i = 0; i < elementCount; i++)
                                        {
                                            ECAT_ESI_DataType_SubItem subItem = new ECAT_ESI_DataType_SubItem();

                                            subItem.subIndex = Convert.ToByte((lBound + i) & 0xFF);
                                            subItem.name = dataType.name + subItem.subIndex;
                                            subItem.DType = baseType;
                                            subItem.bitLen = dataType.bitLen / elementCount;
                                            subItem.bitOffset = Convert.ToUInt32(subItem.bitLen * i);

                                            dataType.subList.Add(subItem);
                                        }

                                        module.dataTypeList.Add(dataType);
                                    }
                                    else
                                    {
                                        ECAT_ESI_DataType_SubItem subItem = new ECAT_ESI_DataType_SubItem();

                                        subItem.subIndex = 0x00;
                                        subItem.name = dataType.name;
                                        subItem.DType = dataType.name;
                                        subItem.bitLen = dataType.bitLen;
                                        subItem.bitOffset = 0x00;

                                        dataType.subList.Add(subItem);

                                        module.dataTypeList.Add(dataType);
                                    }
                                }

                                // Module objects resolve their Type only against this module's own
                                // data types, never against the device's.
                                XmlNodeList moduleObjList = moduleNode.SelectNodes("Profile/Dictionary/Objects/Object");

                                foreach (XmlNode node in moduleObjList)
                                {
                                    ECAT_ESI_OBJ objTemp = new ECAT_ESI_OBJ();
                                    objTemp.subList = new List<ECAT_ESI_OBJ_SubItem>();

                                    objTemp.index = ECAT_ESI_Tool.getUshortFromStr(node.SelectSingleNode("Index").InnerXml);
                                    objTemp.name = node.SelectSingleNode("Name").InnerText;
                                    objTemp.DType = node.SelectSingleNode("Type").InnerText;
                                    objTemp.bitLen = ECAT_ESI_Tool.getUshortFromStr(node.SelectSingleNode("BitSize").InnerXml);

                                    if (node.SelectNodes("Info/SubItem").Count != 0)
                                    {//存在Info/SubItem节点，说明为数组/struct等

                                        ECAT_ESI_DataType dataTypeEsi = new ECAT_ESI_DataType();
                                        dataTypeEsi.subList = new List<ECAT_ESI_DataType_SubItem>();

                                        //1. first find dataType
                                        //2. slect right dataType from dataType list
                                        foreach (ECAT_ESI_DataType eachDatatype in module.dataTypeList)
                                        {
                                            if (eachDatatype.name == objTemp.DType)
                                            {
                                                dataTypeEsi = eachDatatype;
                                                break;
                                            }
                                        }

                                        // Pairing works as for device objects, but Name is
                                        // required on each Info/SubItem here, and a missing one
                                        // throws NullReferenceException. If no type matches, the
                                        // object is stored without sub-items and without a debug
                                        // message.
                                        if (dataTypeEsi.subList.Count > 0)
                                        {
                                            int dataTypeCnt = 0;
                                            //3. 1 Obj node can match many dataType subitem
                                            foreach (XmlNode infoSub in node.SelectNodes("Info/SubItem"))
                                            {
                                                //if dataTypeCnt beyond dataType subitem, use last one
                                                if (dataTypeCnt >= dataTypeEsi.subList.Count)
                                                {
                                                    dataTypeCnt = dataTypeEsi.subList.Count - 1;
                                                }
                                                ECAT_ESI_OBJ_SubItem objSubItem = new ECAT_ESI_OBJ_SubItem();

                                                objSubItem.index = objTemp.index;
                                                objSubItem.name = infoSub.SelectSingleNode("Name").InnerText;
                                                objSubItem.DType = dataTypeEsi.subList[dataTypeCnt].DType;
                                                objSubItem.bitLen = Convert.ToUInt16(dataTypeEsi.subList[dataTypeCnt].bitLen);
                                                objSubItem.subIndex = dataTypeEsi.subList[dataTypeCnt].subIndex;

                                                dataTypeCnt += 1;

                                                objTemp.subList.Add(objSubItem);
                                            }
                                        }

                                        module.objectList.Add(objTemp);
                                    }
                                    else
                                    {
                                        // Without Info/SubItem, a module object always gets one
                                        // sub-item from its own values, even when its data type
                                        // has several sub-items.
                                        ECAT_ESI_OBJ_SubItem objSubItem = new ECAT_ESI_OBJ_SubItem();

                                        objSubItem.name = objTemp.name;
                                        objSubItem.DType = objTemp.DType;
                                        objSubItem.bitLen = objTemp.bitLen;
                                        objSubItem.subIndex = 0x00;
                                        objSubItem.index = objTemp.index;

                                        objTemp.subList.Add(objSubItem);

                                        module.objectList.Add(objTemp);
                                    }
                                }

                                // Every child of a module InitCmd is optional. Missing children
                                // leave status, index, sub-index and data at their defaults, and
                                // the width lookup below still runs with whatever index and
                                // sub-index result.
                                XmlNodeList moduleStartSdoList = moduleNode.SelectNodes("Mailbox/CoE/InitCmd");
                                foreach (XmlNode node in moduleStartSdoList)
                                {
                                    ECAT_ESI_START_SDO sdo = new ECAT_ESI_START_SDO();

                                    if (node.SelectSingleNode("Transition") != null)
                                    {
                                        sdo.status = node.SelectSingleNode("Transition").InnerText;
                                    }

                                    if (node.SelectSingleNode("Index") != null)
                                    {
                                        sdo.index = ECAT_ESI_Tool.getUshortFromStr(node.SelectSingleNode("Index").InnerText);
                                    }

                                    if (node.SelectSingleNode("SubIndex") != null)
                                    {
                                        sdo.subIndex = ECAT_ESI_Tool.getByteFromStr(node.SelectSingleNode("SubIndex").InnerText);
                                    }

                                    if (node.SelectSingleNode("Data") != null)
                                    {
                                        // Data uses the same plain hexadecimal parsing as the
                                        // device init commands.
                                        sdo.data = Convert.ToUInt32(node.SelectSingleNode("Data").InnerText, 16);
                                    }

                                    sdo.bitLen = 0x08;



                                    //find its Index/subIndex bitLen from objlist.
                                    foreach (ECAT_ESI_OBJ obj in module.objectList)
                                    {
                                        // The width lookup searches only the module's objects,
                                        // with the same first-index rule, low-byte truncation and
                                        // 8-bit fallback as for the device.
                                        if (obj.index == sdo.index)
                                        {
                                            foreach (ECAT_ESI_OBJ_SubItem subItem in obj.subList)
                                            {
                                                if (subItem.subIndex == sdo.subIndex)
                                                {
                                                    sdo.bitLen = Convert.ToByte(subItem.bitLen & 0xFF);

                                                    break;
                                                }
                                            }
                                            break;
                                        }
                                    }

                                    if (node.SelectSingleNode("Comment") != null)
                                    {
                                        sdo.desc = node.SelectSingleNode("Comment").InnerText;
                                    }

                                    module.initCmdList.Add(sdo);
                                }

                                tempDev.moduleList.Add(module);
                            }
                        }


                        // The device is placed in a three-level tree: vendor name, then group
                        // type, then device name. Matching is by exact node text at each level,
                        // and device nodes are never deduplicated. So loading the same file twice,
                        // or calling this method again without clearing the tree, adds duplicate
                        // device nodes.
                        bool isVendorNameFind = false;


                        foreach (TreeNode vendorNode in treeView.Nodes)
                        {
                            if (vendorNode.Text == tempDev.vendorName)
                            {
                                isVendorNameFind = true;

                                bool isGroupFind = false;

                                // The first group node with matching text gets the device. Once a
                                // vendor matches, the outer loop always ends, so only the first
                                // vendor node with that text is ever used.
                                foreach (TreeNode groupNode in vendorNode.Nodes)
                                {
                                    if (groupNode.Text == tempDev.groupType)
                                    {
                                        isGroupFind = true;

                                        TreeNode deviceNode = new TreeNode(tempDev.deviceName);

                                        // Tag holds the whole parsed device object, so a selected
                                        // node carries everything read for it, including PDOs,
                                        // objects, slots and modules.
                                        deviceNode.Tag = tempDev;
                                        groupNode.Nodes.Add(deviceNode);
                                        break;
                                    }
                                }

                                if (isGroupFind == false)
                                {
                                    TreeNode groupNode = new TreeNode(tempDev.groupType);
                                    vendorNode.Nodes.Add(groupNode);

                                    TreeNode deviceNode = new TreeNode(tempDev.deviceName);

                                    deviceNode.Tag = tempDev;
                                    groupNode.Nodes.Add(deviceNode);

                                    // This break and the one after it both leave the vendor loop;
                                    // this one runs only when a new group node had to be created.
                                    break;
                                }
                                break;
                            }

                        }

                        // A device whose vendor is not yet in the tree creates vendor, group and
                        // device nodes together, appended after the existing vendors in load
                        // order.
                        if (isVendorNameFind == false)
                        {
                            TreeNode vendorNode = new TreeNode(tempDev.vendorName);
                            treeView.Nodes.Add(vendorNode);

                            TreeNode groupNode = new TreeNode(tempDev.groupType);
                            vendorNode.Nodes.Add(groupNode);

                            TreeNode deviceNode = new TreeNode(tempDev.deviceName);

                            deviceNode.Tag = tempDev;
                            groupNode.Nodes.Add(deviceNode);
                        }

                    }
                }
            }
        }

    }
}
