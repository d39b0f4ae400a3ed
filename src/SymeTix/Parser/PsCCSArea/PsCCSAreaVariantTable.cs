using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Linq;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
#if DEBUG
using System.Windows.Forms;
#endif

namespace SymeTix.Parser.PsCCSArea
{
    public class PsCCSAreaVariantTable : PsCCSBase
    {
        public string AllVariant { get { return m_AllVariant; } }
        private PsCCSParamWithValueArray    m_arVariantTable    = new PsCCSParamWithValueArray( );
        private string[]                    m_arstrVariantTable = null;
        private string m_AllVariant = string.Empty;

        #region [기초]

        public PsCCSAreaVariantTable(string[] arstrVariantTable)
            : base("Variant_Table")
        {
            try
            {
                m_arstrVariantTable = arstrVariantTable;
                PrintParseResult( System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, true );
            }
            catch (Exception except)
            {
                PrintParseResult( System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, false );
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
            }
        }
        public PsCCSAreaVariantTable(PsCCSParamWithValueArray arVariantTable) : base("Variant_Table")
        {
            try
            {
                m_arVariantTable = arVariantTable;
                MakeAllVariant();
                PrintParseResult(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception except)
            {
                PrintParseResult(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name, false);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the basic info part", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
            }
        }
        public PsCCSAreaVariantTable()
        {

        }

        #endregion

        #region [ 유틸에서 사용하는 함수 ]
        public void MakeAllVariant() 
        {
            try
            {
                string strAll = string.Empty;

                long lAllV = 0;
                foreach (KeyValuePair<string, string> v in GetStrVariantTable)
                {
                    long lTemp = Convert.ToInt64(v.Value, 16);
                    lAllV = lAllV | lTemp;
                }
                string strT = lAllV.ToString("X");
                int len = strT.Length;

                for (int i = 0; i < 16 - len; i++)
                {
                    strT = "0" + strT;
                }
                m_AllVariant = strT; 


            }
            catch (Exception except)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to make all variant.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
            }
        }

        public string GetCurrentVariant(string strTestListNum)
        {
            try
            {
                foreach (KeyValuePair<string, string> iter in m_arVariantTable)
                {
                    if (iter.Key == strTestListNum)
                        return iter.Value;
                }
            }
            catch (Exception except)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get current variant.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
            }

            return string.Empty;
        }

        public void SetVariant(KeyValuePair<string, string> kvInsertedValue)
        {
            try
            {
                string strInputValue = kvInsertedValue.Value;
                int len = kvInsertedValue.Value.Length;
                for (int i = 0; i < 16 - len; i++)
                {
                    strInputValue = "0" + strInputValue;
                }

                // 맨처음 Variant Table Load시
                if (m_arVariantTable.GetValueByKey(kvInsertedValue.Key) == string.Empty)
                    m_arVariantTable.Add(new KeyValuePair<string, string>(kvInsertedValue.Key, strInputValue));
                //Variant가 변경되었을 때
#if DEBUG
                else if (m_arVariantTable.GetValueByKey(kvInsertedValue.Key) != string.Empty && m_arVariantTable.GetValueByKey(kvInsertedValue.Key) != strInputValue)
                {
                    if (MessageBox.Show("Do you want to change variant of " + kvInsertedValue.Key + "?",
                            "Change TTNR", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        m_arVariantTable.SetValueByKey(kvInsertedValue.Key, strInputValue);
                    }
                }
#endif
                MakeAllVariant();
            }
            catch (Exception except)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get current variant.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop);
            }
        }
        #endregion


        public override void Construct()
        {
            try
            {
                foreach (string strVariantLine in m_arstrVariantTable)
                {
                    KeyValuePair<string, string> tempKV = CpUtilText.GetParmValueWithDelimiter(strVariantLine, " ", true);
                    m_arVariantTable.Add(tempKV);
                }
                MakeAllVariant();
            }
            catch ( Exception except )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct PsCCSAreaVariantTable.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
            }
        }




        #region [XML]

        public static PsCCSAreaVariantTable LoadXmlData( XElement xRoot )
        {
            try
            {
                //  <Variant_Table>
                //    <TestListWithVariant TestList="31C0" Variant="0100000C02100000" />
                //    <TestListWithVariant TestList="319C" Variant="0100000002100000" />
                //    <TestListWithVariant TestList="3133" Variant="0100000002000000" />
                //  </Variant_Table>

                // 여기서 xElemObjVariantTable = <Variant_Table>를 의미한다.
                XElement xElemObjVariantTable = xRoot.Element( "Variant_Table" );
                IEnumerable<XElement> iexListVariant = xElemObjVariantTable.Elements( "TestListWithVariant" );

                PsCCSParamWithValueArray arValVariant = new PsCCSParamWithValueArray( );
                foreach ( XElement xElementVariant in iexListVariant )
                {
                    string strTestList          = xElementVariant.Attribute( "TestList" ).Value;
                    string strVariant           = xElementVariant.Attribute( "Variant" ).Value;

                    KeyValuePair< string, string > kvVariant = new KeyValuePair<string,string>( strTestList, strVariant );
                    arValVariant.Add( kvVariant );
                }
                PsCCSAreaVariantTable psCCSAreaVariantTable = new PsCCSAreaVariantTable( arValVariant );

                return psCCSAreaVariantTable;
            }
            catch ( Exception except )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed load xml struct.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
            }
            return null;
        }
        public XElement SaveXmlData()
        {
            try
            {
                //  <Variant_Table>
                //    <TestListWithVariant TestList="31C0" Variant="0100000C02100000" />
                //    <TestListWithVariant TestList="319C" Variant="0100000002100000" />
                //    <TestListWithVariant TestList="3133" Variant="0100000002000000" />
                //  </Variant_Table>
                XElement xDocOfObj = new XElement( "Variant_Table" );
                int nLineNum = 0;
                foreach ( KeyValuePair< string, string > kvTestListWithVariant in m_arVariantTable )
                {
                    XElement xElemTestListWithVariant = new XElement( "TestListWithVariant",
                                                                        new XAttribute( "TestList", kvTestListWithVariant.Key ),
                                                                        new XAttribute( "Variant", kvTestListWithVariant.Value ) );
                    xDocOfObj.Add( xElemTestListWithVariant );
                    nLineNum++;
                }

                return xDocOfObj;
            }
            catch ( Exception except )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
            }
            return null;
        }

        #endregion

        #region [DO NOT MODIFY A LOGIC]

        public static PsCCSAreaVariantTable ParseFromReadData( ArrayList arstrReadData )
        {
            try
            {
                string strFlagHeadVariableTable              = "** Variantentabelle";
                string strFlagTailVariableTable              = "** Globalvariablen";
                int nHeadLineNum                    = PsCCSStrFlags.GetFlagLineNum( arstrReadData, strFlagHeadVariableTable, 0 );
                int nTailLineNum                    = PsCCSStrFlags.GetFlagLineNum( arstrReadData, strFlagTailVariableTable, 0 );

                if (nHeadLineNum == -1)
                    nHeadLineNum = nTailLineNum - 1;

                Debug.Assert( nHeadLineNum != -1 || nTailLineNum != -1 );

                string[] arstrTrimmedData;
                if (nHeadLineNum + 1 == nTailLineNum)
                    arstrTrimmedData = new string[0];

                arstrTrimmedData           = PsCCSStrFlags.GetTrimmedStrLines( arstrReadData, nHeadLineNum + 1, nTailLineNum - 1, "**" );
                if ( arstrTrimmedData != null )
                {
                    PsCCSAreaVariantTable psCCSAreaVariableTable = new PsCCSAreaVariantTable( arstrTrimmedData );
                    return psCCSAreaVariableTable;
                }

                
            }
            catch ( Exception except )
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "Failed to construct the Variable Table.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
                CpUtilTextMessageEdit.UtilTextMsgToConsole( "\t- Reason : " + except, ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.CmUtilDebugPrintLogTop );
            }

            return null;
        }

        #endregion



        public PsCCSParamWithValueArray GetStrVariantTable
        {
            get
            {
                return m_arVariantTable;
            }
        }

    }
}
