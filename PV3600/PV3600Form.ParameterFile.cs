/*
 * Saves and restores the form's power-mode and load-mode settings as an XML parameter file, and
 * sends single limit and sink-resistance commands to the instrument when their controls change.
 * Saving walks FSetParamter and FLoadSetParamter into a ParamterData tree with a Power section and
 * a Load section. Each section holds one child per scan or program list, and the Load section also
 * holds a GONG list. Loading reads the same element names back and clears each list before
 * refilling it. It then refreshes the form through DisplayFormParamter and SetLoadFormParamter.
 * The command handlers share one pattern: they do nothing while FbFirstRun is true, wait on
 * GlobalVariable.LockSession around the write through IteVirtualLayerClass, and turn the local
 * decimal separator into a dot.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Schema;




namespace PV3600
{
	/// <summary>
	/// Summary description for PV3600Form.
	/// </summary>
	public partial class PV3600Form : System.Windows.Forms.Form
	{
        #region Form Data

        private void SaveParamterToXML(string sFileName)
        {
            System.Xml.XmlElement oXMLElement;

            try
            {
                XmlDocument oXmlDocument = new XmlDocument();
                // Any existing file at the path is removed before the document is built, and Save
                // creates the new file at the end.
                if (File.Exists(sFileName))
                {
                    File.Delete(sFileName);
                }
               
                // The root is named ParamterData, spelled exactly as here, because the loader
                // finds it by this name.
                oXMLElement = oXmlDocument.CreateElement("ParamterData");
                oXmlDocument.AppendChild(oXMLElement);

                XmlElement oPowerXMLElement, oChildXMLElement, oTempXMLElement;
                // Power holds two scan lists and two programs, fewer than the Load section built
                // further down.
                oPowerXMLElement = oXmlDocument.CreateElement("Power");
                oXMLElement.AppendChild(oPowerXMLElement);

                // Each scan row becomes one Value element with Start, Stop, Step, Delay and Loop
                // attributes. An empty list still writes an empty CVScan element, and the loader
                // relies on it because it reads ChildNodes from the node it finds.
                oTempXMLElement = oXmlDocument.CreateElement("CVScan");

                // FSetParamter supplies the Power section; FLoadSetParamter supplies the Load
                // section below.
                foreach (CScanData oData in FSetParamter.CVScanDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Start", oData.fStart.ToString());
                    oChildXMLElement.SetAttribute("Stop", oData.fStop.ToString());
                    oChildXMLElement.SetAttribute("Step", oData.fStep.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oChildXMLElement.SetAttribute("Loop", oData.iLoop.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                // The list element is attached once its rows are in, and the same oTempXMLElement
                // variable is then reused for the next list.
                oPowerXMLElement.AppendChild(oTempXMLElement);

                oTempXMLElement = oXmlDocument.CreateElement("CCScan");
                foreach (CScanData oData in FSetParamter.CCScanDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Start", oData.fStart.ToString());
                    oChildXMLElement.SetAttribute("Stop", oData.fStop.ToString());
                    oChildXMLElement.SetAttribute("Step", oData.fStep.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oChildXMLElement.SetAttribute("Loop", oData.iLoop.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oPowerXMLElement.AppendChild(oTempXMLElement);

                oTempXMLElement = oXmlDocument.CreateElement("CVProgram");
                // LoopCount sits on the program element itself, while each step becomes a Value
                // child carrying only Value and Delay.
                oTempXMLElement.SetAttribute("LoopCount", FSetParamter.CVProgramData.iLoopCount.ToString());
                foreach (CProgramListData oData in FSetParamter.CVProgramData.lProgramDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Value", oData.fValue.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oPowerXMLElement.AppendChild(oTempXMLElement);

                oTempXMLElement = oXmlDocument.CreateElement("CCProgram");
                oTempXMLElement.SetAttribute("LoopCount", FSetParamter.CCProgramData.iLoopCount.ToString());
                foreach (CProgramListData oData in FSetParamter.CCProgramData.lProgramDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Value", oData.fValue.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oPowerXMLElement.AppendChild(oTempXMLElement);

                //負載模式

                XmlElement oLoadXMLElement;
                // Load mirrors Power but adds CW and CR lists for both scans and programs,
                // followed by the GONG list.
                oLoadXMLElement = oXmlDocument.CreateElement("Load");
                oXMLElement.AppendChild(oLoadXMLElement);


                oTempXMLElement = oXmlDocument.CreateElement("CVScan");
                foreach (CScanData oData in FLoadSetParamter.CVScanDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Start", oData.fStart.ToString());
                    oChildXMLElement.SetAttribute("Stop", oData.fStop.ToString());
                    oChildXMLElement.SetAttribute("Step", oData.fStep.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oChildXMLElement.SetAttribute("Loop", oData.iLoop.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oLoadXMLElement.AppendChild(oTempXMLElement);

                oTempXMLElement = oXmlDocument.CreateElement("CCScan");
                foreach (CScanData oData in FLoadSetParamter.CCScanDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Start", oData.fStart.ToString());
                    oChildXMLElement.SetAttribute("Stop", oData.fStop.ToString());
                    oChildXMLElement.SetAttribute("Step", oData.fStep.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oChildXMLElement.SetAttribute("Loop", oData.iLoop.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oLoadXMLElement.AppendChild(oTempXMLElement);

                // CWScan and CRScan are written only under Load, and the loader reads them only
                // from there.
                oTempXMLElement = oXmlDocument.CreateElement("CWScan");
                foreach (CScanData oData in FLoadSetParamter.CWScanDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Start", oData.fStart.ToString());
                    oChildXMLElement.SetAttribute("Stop", oData.fStop.ToString());
                    oChildXMLElement.SetAttribute("Step", oData.fStep.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oChildXMLElement.SetAttribute("Loop", oData.iLoop.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oLoadXMLElement.AppendChild(oTempXMLElement);


                oTempXMLElement = oXmlDocument.CreateElement("CRScan");
                foreach (CScanData oData in FLoadSetParamter.CRScanDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Start", oData.fStart.ToString());
                    oChildXMLElement.SetAttribute("Stop", oData.fStop.ToString());
                    oChildXMLElement.SetAttribute("Step", oData.fStep.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oChildXMLElement.SetAttribute("Loop", oData.iLoop.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oLoadXMLElement.AppendChild(oTempXMLElement);


                oTempXMLElement = oXmlDocument.CreateElement("CVProgram");
                oTempXMLElement.SetAttribute("LoopCount", FLoadSetParamter.CVProgramData.iLoopCount.ToString());
                foreach (CProgramListData oData in FLoadSetParamter.CVProgramData.lProgramDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Value", oData.fValue.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oLoadXMLElement.AppendChild(oTempXMLElement);

                oTempXMLElement = oXmlDocument.CreateElement("CCProgram");
                oTempXMLElement.SetAttribute("LoopCount", FLoadSetParamter.CCProgramData.iLoopCount.ToString());
                foreach (CProgramListData oData in FLoadSetParamter.CCProgramData.lProgramDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Value", oData.fValue.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oLoadXMLElement.AppendChild(oTempXMLElement);

                // The CW and CR programs use the same layout as the CV and CC programs: LoopCount
                // on the element and Value children.
                oTempXMLElement = oXmlDocument.CreateElement("CWProgram");
                oTempXMLElement.SetAttribute("LoopCount", FLoadSetParamter.CWProgramData.iLoopCount.ToString());
                foreach (CProgramListData oData in FLoadSetParamter.CWProgramData.lProgramDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Value", oData.fValue.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oLoadXMLElement.AppendChild(oTempXMLElement);


                oTempXMLElement = oXmlDocument.CreateElement("CRProgram");
                oTempXMLElement.SetAttribute("LoopCount", FLoadSetParamter.CRProgramData.iLoopCount.ToString());
                foreach (CProgramListData oData in FLoadSetParamter.CRProgramData.lProgramDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Value", oData.fValue.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oLoadXMLElement.AppendChild(oTempXMLElement);



                // GONG rows keep Mode and Type as raw strings and the numeric limits as text. The
                // loader tolerates missing attributes in these rows, unlike in the scan and
                // program rows.
                oTempXMLElement = oXmlDocument.CreateElement("GONG");
                foreach (CGONGData oData in FLoadSetParamter.GoNGDataList)
                {
                    oChildXMLElement = oXmlDocument.CreateElement("Value");
                    oChildXMLElement.SetAttribute("Mode", oData.sMode);
                    oChildXMLElement.SetAttribute("Setting", oData.fSetting.ToString());
                    oChildXMLElement.SetAttribute("Type", oData.sType);
                    oChildXMLElement.SetAttribute("Max", oData.fMax.ToString());
                    oChildXMLElement.SetAttribute("Min", oData.fMin.ToString());
                    oChildXMLElement.SetAttribute("Delay", oData.fDelay.ToString());
                    // Short is written as 1 or 0 rather than True or False, and on reading only 1
                    // counts as set.
                    if (oData.bShort == true)
                    {
                        oChildXMLElement.SetAttribute("Short", "1");
                    }
                    else
                    {
                        oChildXMLElement.SetAttribute("Short", "0");
                    }
                    oTempXMLElement.AppendChild(oChildXMLElement);
                }
                oLoadXMLElement.AppendChild(oTempXMLElement);


                // Nothing reaches the file until every list has been added, because the whole tree
                // is written in this single call.
                oXmlDocument.Save(sFileName);
            }
            catch (Exception Ex)
            {
                // The message is shown and the exception ends here, so the caller gets no sign of
                // whether the save succeeded.
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// SaveLoadCurrentSet and SaveCurrentSet run before the dialog opens, so they run even when
        /// the user cancels. The file is written only on OK.
        /// </summary>
        private void btnSaveParamter_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();

            SaveLoadCurrentSet();
            SaveCurrentSet();

            // The display text and the pattern are both *.it36, so only files with that extension
            // are offered.
            dlg.Filter = "*.it36|*.it36";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                SaveParamterToXML(dlg.FileName);
            }
            // The dialog is disposed whether or not a file was chosen, because this call follows
            // the if.
            dlg.Dispose();
        }

        /// <summary>
        /// Reads a file written by SaveParamterToXML back into FSetParamter and FLoadSetParamter in
        /// a fixed order: the Power lists, then DisplayFormParamter, then the Load lists, the GONG
        /// grid and SetLoadFormParamter. Each list is cleared just before it is refilled. If an
        /// exception stops the load partway, lists already read keep the file's values, the list in
        /// progress may be partly filled, and later lists keep their old contents. The message box
        /// is the only report.
        /// </summary>
        private void LoadXMLToParamter(string sFileName)
        {
            int iRow;

            // A path that does not exist returns at once, with no message and no setting changed.
            if (!File.Exists(sFileName))
            {
                return;
            }

            try
            {
                XmlDocument oXmlDocument = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // refers to.
                oXmlDocument.XmlResolver = null;
                oXmlDocument.Load(sFileName);
                // The root is found by name. A file whose root is not ParamterData gives null
                // here, the next call throws, and the catch turns that into a message.
                XmlNode oParamterDataNode = oXmlDocument.SelectSingleNode("ParamterData");

                XmlNode oPowerNode = oParamterDataNode.SelectSingleNode("Power");

                XmlNode oScanNode = oPowerNode.SelectSingleNode("CVScan");
                // Each child is cast to XmlElement, so a section may hold only elements, and a
                // comment node inside one fails the cast. Whitespace between elements causes no
                // trouble because XmlDocument drops it by default.
                XmlNodeList listNode = oScanNode.ChildNodes;
                FSetParamter.CVScanDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    // A new CScanData is made for each row, so no two list entries share an
                    // object.
                    CScanData oData = new CScanData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fStart = Convert.ToDouble(oElem.GetAttribute("Start"));
                    oData.fStop = Convert.ToDouble(oElem.GetAttribute("Stop"));
                    oData.fStep = Convert.ToDouble(oElem.GetAttribute("Step"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    oData.iLoop = Convert.ToInt32(oElem.GetAttribute("Loop"));
                    FSetParamter.CVScanDataList.Add(oData);
                }

                oScanNode = oPowerNode.SelectSingleNode("CCScan");
                listNode = oScanNode.ChildNodes;
                FSetParamter.CCScanDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CScanData oData = new CScanData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fStart = Convert.ToDouble(oElem.GetAttribute("Start"));
                    oData.fStop = Convert.ToDouble(oElem.GetAttribute("Stop"));
                    oData.fStep = Convert.ToDouble(oElem.GetAttribute("Step"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    oData.iLoop = Convert.ToInt32(oElem.GetAttribute("Loop"));
                    FSetParamter.CCScanDataList.Add(oData);
                }

                XmlNode oProgramNode = oPowerNode.SelectSingleNode("CVProgram");
                listNode = oProgramNode.ChildNodes;
                // LoopCount is read before the step list is cleared. A missing or non-numeric
                // LoopCount therefore throws while the old steps are still in the list.
                FSetParamter.CVProgramData.iLoopCount = Convert.ToInt32(((XmlElement)oProgramNode).GetAttribute("LoopCount"));
                FSetParamter.CVProgramData.lProgramDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CProgramListData oData = new CProgramListData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fValue = Convert.ToDouble(oElem.GetAttribute("Value"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    FSetParamter.CVProgramData.lProgramDataList.Add(oData);
                }

                oProgramNode = oPowerNode.SelectSingleNode("CCProgram");
                listNode = oProgramNode.ChildNodes;
                FSetParamter.CCProgramData.iLoopCount = Convert.ToInt32(((XmlElement)oProgramNode).GetAttribute("LoopCount"));
                FSetParamter.CCProgramData.lProgramDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CProgramListData oData = new CProgramListData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fValue = Convert.ToDouble(oElem.GetAttribute("Value"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    FSetParamter.CCProgramData.lProgramDataList.Add(oData);
                }

              
                // The power side is shown as soon as its lists are read, before the Load section
                // is looked up. A broken Load section still leaves the new power settings on
                // screen.
                DisplayFormParamter();

                // Load Data Set

                XmlNode oLoadNode = oParamterDataNode.SelectSingleNode("Load");

                // oLoadNode is null when the file has no Load element, and this call then throws.
                oScanNode = oLoadNode.SelectSingleNode("CVScan");
                listNode = oScanNode.ChildNodes;
                FLoadSetParamter.CVScanDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CScanData oData = new CScanData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fStart = Convert.ToDouble(oElem.GetAttribute("Start"));
                    oData.fStop = Convert.ToDouble(oElem.GetAttribute("Stop"));
                    oData.fStep = Convert.ToDouble(oElem.GetAttribute("Step"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    oData.iLoop = Convert.ToInt32(oElem.GetAttribute("Loop"));
                    FLoadSetParamter.CVScanDataList.Add(oData);
                }

                oScanNode = oLoadNode.SelectSingleNode("CCScan");
                listNode = oScanNode.ChildNodes;
                FLoadSetParamter.CCScanDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CScanData oData = new CScanData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fStart = Convert.ToDouble(oElem.GetAttribute("Start"));
                    oData.fStop = Convert.ToDouble(oElem.GetAttribute("Stop"));
                    oData.fStep = Convert.ToDouble(oElem.GetAttribute("Step"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    oData.iLoop = Convert.ToInt32(oElem.GetAttribute("Loop"));
                    FLoadSetParamter.CCScanDataList.Add(oData);
                }

                // These two lists exist only on the load side, so FSetParamter has no counterpart
                // to fill.
                oScanNode = oLoadNode.SelectSingleNode("CWScan");
                listNode = oScanNode.ChildNodes;
                FLoadSetParamter.CWScanDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CScanData oData = new CScanData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fStart = Convert.ToDouble(oElem.GetAttribute("Start"));
                    oData.fStop = Convert.ToDouble(oElem.GetAttribute("Stop"));
                    oData.fStep = Convert.ToDouble(oElem.GetAttribute("Step"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    oData.iLoop = Convert.ToInt32(oElem.GetAttribute("Loop"));
                    FLoadSetParamter.CWScanDataList.Add(oData);
                }

                oScanNode = oLoadNode.SelectSingleNode("CRScan");
                listNode = oScanNode.ChildNodes;
                FLoadSetParamter.CRScanDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CScanData oData = new CScanData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fStart = Convert.ToDouble(oElem.GetAttribute("Start"));
                    oData.fStop = Convert.ToDouble(oElem.GetAttribute("Stop"));
                    oData.fStep = Convert.ToDouble(oElem.GetAttribute("Step"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    oData.iLoop = Convert.ToInt32(oElem.GetAttribute("Loop"));
                    FLoadSetParamter.CRScanDataList.Add(oData);
                }

                oProgramNode = oLoadNode.SelectSingleNode("CVProgram");
                listNode = oProgramNode.ChildNodes;
                FLoadSetParamter.CVProgramData.iLoopCount = Convert.ToInt32(((XmlElement)oProgramNode).GetAttribute("LoopCount"));
                FLoadSetParamter.CVProgramData.lProgramDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CProgramListData oData = new CProgramListData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fValue = Convert.ToDouble(oElem.GetAttribute("Value"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    FLoadSetParamter.CVProgramData.lProgramDataList.Add(oData);
                }


                oProgramNode = oLoadNode.SelectSingleNode("CCProgram");
                listNode = oProgramNode.ChildNodes;
                FLoadSetParamter.CCProgramData.iLoopCount = Convert.ToInt32(((XmlElement)oProgramNode).GetAttribute("LoopCount"));
                FLoadSetParamter.CCProgramData.lProgramDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CProgramListData oData = new CProgramListData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fValue = Convert.ToDouble(oElem.GetAttribute("Value"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    FLoadSetParamter.CCProgramData.lProgramDataList.Add(oData);
                }

              

                // CW and CR programs follow the same rule as the power programs: LoopCount first,
                // then clear, then one step per Value child.
                oProgramNode = oLoadNode.SelectSingleNode("CWProgram");
                listNode = oProgramNode.ChildNodes;
                FLoadSetParamter.CWProgramData.iLoopCount = Convert.ToInt32(((XmlElement)oProgramNode).GetAttribute("LoopCount"));
                FLoadSetParamter.CWProgramData.lProgramDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CProgramListData oData = new CProgramListData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fValue = Convert.ToDouble(oElem.GetAttribute("Value"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    FLoadSetParamter.CWProgramData.lProgramDataList.Add(oData);
                }

             
                oProgramNode = oLoadNode.SelectSingleNode("CRProgram");
                listNode = oProgramNode.ChildNodes;
                FLoadSetParamter.CRProgramData.iLoopCount = Convert.ToInt32(((XmlElement)oProgramNode).GetAttribute("LoopCount"));
                FLoadSetParamter.CRProgramData.lProgramDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    CProgramListData oData = new CProgramListData();
                    XmlElement oElem = (XmlElement)xmlNode;
                    oData.fValue = Convert.ToDouble(oElem.GetAttribute("Value"));
                    oData.fDelay = Convert.ToDouble(oElem.GetAttribute("Delay"));
                    FLoadSetParamter.CRProgramData.lProgramDataList.Add(oData);
                }

                // The grid is emptied before the GONG node is looked up. A file without GONG
                // therefore leaves an empty grid, while FLoadSetParamter.GoNGDataList keeps its
                // old rows, because the throw on the next line comes before that list's Clear.
                grdGONG.Rows.Clear();
                XmlNode oGoNGNode = oLoadNode.SelectSingleNode("GONG");
                listNode = oGoNGNode.ChildNodes;
                FLoadSetParamter.GoNGDataList.Clear();
                foreach (XmlNode xmlNode in listNode)
                {
                    // Every GONG attribute is optional. An empty or missing one is skipped, and
                    // the field keeps whatever value a new CGONGData starts with.
                    CGONGData oData = new CGONGData();
                    XmlElement oElem = (XmlElement)xmlNode;

                    String sAttribute;
                    sAttribute = oElem.GetAttribute("Mode");
                    // Mode is read before Setting because the clamp below picks its limits from
                    // sMode.
                    if (sAttribute != "")
                    {
                        oData.sMode = sAttribute;
                    }

                    sAttribute = oElem.GetAttribute("Setting");
                    if (sAttribute != "")
                    {
                       // The setting is clamped into the load's range for its mode, taken from
                       // FcLoadMaxMinValue. For example, with mode cv, a stored 150 and an
                       // fMaxVoltage of 120, fSetting becomes 120. The mode test ignores case
                       // through ToUpper. A mode other than CV, CC, CR or CP matches no branch, so
                       // fSetting keeps its starting value and the stored number is dropped.
                       double fSetting =  Convert.ToDouble(sAttribute);
                       if (oData.sMode.ToUpper() == "CV")
                       {
                           if (fSetting > FcLoadMaxMinValue.fMaxVoltage)
                           {
                               oData.fSetting = FcLoadMaxMinValue.fMaxVoltage;
                           }
                           else if (fSetting < FcLoadMaxMinValue.fMinVoltage)
                           {
                               oData.fSetting = FcLoadMaxMinValue.fMinVoltage;
                           }
                           else
                           {
                               oData.fSetting = fSetting;
                           }
                       }
                       else if (oData.sMode.ToUpper() == "CC")
                       {
                           // CC uses the current limits, CR the resistance limits and CP the power
                           // limits, each with the same rule: above the maximum becomes the
                           // maximum, below the minimum becomes the minimum.
                           if (fSetting > FcLoadMaxMinValue.fMaxCurrent)
                           {
                               oData.fSetting = FcLoadMaxMinValue.fMaxCurrent;
                           }
                           else if (fSetting < FcLoadMaxMinValue.fMinCurrent)
                           {
                               oData.fSetting = FcLoadMaxMinValue.fMinCurrent;
                           }
                           else
                           {
                               oData.fSetting = fSetting;
                           }
                       }
                       else if (oData.sMode.ToUpper() == "CR")
                       {
                           if (fSetting > FcLoadMaxMinValue.fMaxResistance)
                           {
                               oData.fSetting = FcLoadMaxMinValue.fMaxResistance;
                           }
                           else if (fSetting < FcLoadMaxMinValue.fMinResistance)
                           {
                               oData.fSetting = FcLoadMaxMinValue.fMinResistance;
                           }
                           else
                           {
                               oData.fSetting = fSetting;
                           }
                       }
                       else if (oData.sMode.ToUpper() == "CP")
                       {
                           if (fSetting > FcLoadMaxMinValue.fMaxPower)
                           {
                               oData.fSetting = FcLoadMaxMinValue.fMaxPower;
                           }
                           else if (fSetting < FcLoadMaxMinValue.fMinPower)
                           {
                               oData.fSetting = FcLoadMaxMinValue.fMinPower;
                           }
                           else
                           {
                               oData.fSetting = fSetting;
                           }
                       }
                    }

                    sAttribute = oElem.GetAttribute("Type");
                    if (sAttribute != "")
                    {
                        oData.sType = sAttribute;
                    }

                    // Max and Min are taken as read, with none of the clamping applied to Setting.
                    sAttribute = oElem.GetAttribute("Max");
                    if (sAttribute != "")
                    {
                        oData.fMax = Convert.ToDouble(sAttribute);
                    }

                      sAttribute = oElem.GetAttribute("Min");
                    if (sAttribute != "")
                    {
                        oData.fMin = Convert.ToDouble(sAttribute);
                    }

                    sAttribute = oElem.GetAttribute("Delay");
                    if (sAttribute != "")
                    {
                        oData.fDelay = Convert.ToDouble(sAttribute);
                    }

                    sAttribute = oElem.GetAttribute("Short");
                    if (sAttribute != "")
                    {
                        // Any integer other than 1, such as 0 or 2, clears bShort. A non-numeric
                        // value throws and ends the load.
                        int iSort = Convert.ToInt32(sAttribute);
                        if (iSort == 1)
                        {
                            oData.bShort = true;
                        }
                        else
                        {
                            oData.bShort = false;
                        }
                    }

                    // Cell 0 is left unset, and cells 1 to 9 take the row's fields in grid order.
                    // fSetting goes in as text, while Max, Min and Delay go in as numbers, and
                    // cell 9 is cleared.
                    iRow = grdGONG.Rows.Add();
                    grdGONG.Rows[iRow].Cells[1].Value = oData.bShort;
                    grdGONG.Rows[iRow].Cells[2].Value = oData.sMode;
                    grdGONG.Rows[iRow].Cells[3].Value = oData.fSetting.ToString();
                    grdGONG.Rows[iRow].Cells[4].Value = 0; //顯示這個step的實際設定值
                    grdGONG.Rows[iRow].Cells[5].Value = oData.sType;
                    grdGONG.Rows[iRow].Cells[6].Value = oData.fMax;
                    grdGONG.Rows[iRow].Cells[7].Value = oData.fMin;
                    grdGONG.Rows[iRow].Cells[8].Value = oData.fDelay;
                    grdGONG.Rows[iRow].Cells[9].Value = "";

                    // The row is added to the grid before it is added to the list. SortGoNG runs
                    // after every entry rather than once after the loop, so it sees the grid and
                    // the list grow one row at a time.
                    FLoadSetParamter.GoNGDataList.Add(oData);
                    SortGoNG();
                }

                // This runs only once every Load list and GONG row is in place; any earlier throw
                // skips it.
                SetLoadFormParamter();

            }
            catch (Exception Ex)
            {
                // Any failure, whether a missing section, a bad number or a failed cast, ends the
                // load here with only its message shown.
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// The file is read only when the user confirms one; cancelling leaves every setting as it
        /// was.
        /// </summary>
        private void btnLoadParamter_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Filter = "*.it36|*.it36";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                LoadXMLToParamter(dlg.FileName);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// All closing work is left to CloseForm. The event args are not touched, so closing is not
        /// cancelled here.
        /// </summary>
        private void PV3600Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Sends the positive power limit from edtSetPAdd as POW:LIM. Both the button and the
        /// control's change event call this, so each change event sends the current value. While
        /// FbFirstRun is true it returns before the lock is taken, so nothing is sent.
        /// </summary>
        private void SetPAddValue()
        {
            if (FbFirstRun == true)
            {
                return;
            }
            try
            {
                string sValue = edtSetPAdd.Value.ToString();
                // The value's text uses the local decimal separator, but the command uses a dot.
                // With FsDecimalPoint set to a comma, 1,5 becomes POW:LIM 1.5.
                sValue = sValue.Replace(FsDecimalPoint, ".");

                // LockSession is waited on before the write and set again in finally, the pattern
                // every command in this file follows around IteDC_WriteCmd.
                GlobalVariable.LockSession.WaitOne();
                if (GlobalVariable.ConfigParamter.PriorityCV)
                {
                    // FiHardwareAddr picks the target, and unlike the sink commands further down,
                    // no channel prefix is added.
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:LIM " + sValue);
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:LIM " + sValue);
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void btnSetPAdd_Click(object sender, System.EventArgs e)
        {
            SetPAddValue();    
        }

        private void edtSetPAdd_OnChange(object sender, System.EventArgs e)
        {
            SetPAddValue();
        }

        /// <summary>
        /// Follows the same steps as SetPAddValue for the negative limit, sending POW:LIM:NEG with
        /// the value of edtSetPSub.
        /// </summary>
        private void SetPSubValue()
        {
            if (FbFirstRun == true)
            {
                return;
            }
            try
            {
                string sValue = edtSetPSub.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");

                GlobalVariable.LockSession.WaitOne();
                if (GlobalVariable.ConfigParamter.PriorityCV)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:LIM:NEG "+sValue);
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:LIM:NEG " + sValue);
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void btnSetPSub_Click(object sender, System.EventArgs e)
        {
            SetPSubValue();
        }

        private void edtSetPSub_OnChange(object sender, System.EventArgs e)
        {
            SetPSubValue();
        }

        /// <summary>
        /// Switches the sink resistance on. The command carries the FsChannelNumber prefix, which
        /// the power-limit commands do not.
        /// </summary>
        private void rdbPowerConfigCCResistanceStateOn_Click(object sender, System.EventArgs e)
        {
            if (FbFirstRun == true)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SINK:RES:STAT ON");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Counterpart of the On handler, sending OFF with the same channel prefix and the same
        /// lock.
        /// </summary>
        private void rdbPowerConfigCCResistanceStateOff_Click(object sender, System.EventArgs e)
        {
            if (FbFirstRun == true)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SINK:RES:STAT OFF");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Here the lock is taken before the value is read and converted, so the conversion also
        /// runs while the lock is held. The command is the channel prefix, SINK:RES and the value
        /// with a dot decimal.
        /// </summary>
        private void edtPowerConfigCCResistanceValue_OnChange(object sender, System.EventArgs e)
        {
            if (FbFirstRun == true)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sValue = edtPowerConfigCCResistanceValue.Value.ToString();
                sValue = sValue.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, FsChannelNumber + "SINK:RES " + sValue);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Opens frmBattery as a modal dialog with this form as its owner. It first copies range
        /// limits from FcMaxMinValue rather than FcLoadMaxMinValue: the voltage range for edtVs and
        /// the CV-priority IAdd and ISub ranges for the other two fields.
        /// </summary>
        private void btnBattery_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmBattery oForm = new frmBattery(this);
                oForm.edtVs.ValueMax = FcMaxMinValue.fMaxVoltage;
                oForm.edtVs.ValueMin = FcMaxMinValue.fMinVoltage;
                oForm.edtIAdd.ValueMax = FcMaxMinValue.fCVPriorityMaxIAdd;
                oForm.edtIAdd.ValueMin = FcMaxMinValue.fCVPriorityMinIAdd;
                oForm.edtISub.ValueMax = FcMaxMinValue.fCVPriorityMaxISub;
                oForm.edtISub.ValueMin = FcMaxMinValue.fCVPriorityMinISub;
                oForm.ShowDialog();
                // The dialog is disposed once ShowDialog returns. The empty catch swallows any
                // exception from building or showing it, so a failure simply leaves no dialog
                // open.
                oForm.Dispose();

            }
            catch
            {
            }
        }

        #endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a call with disposing true releases components, and base.Dispose runs in either
			// case.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
