/*
 * Reads the two parts of a standard function definition from XML: a head with the function's unit
 * kind, usage text and description, and a list of parameters read from attributes. Both loaders
 * match child elements by local name and attributes by plain name. Each loader catches any
 * exception, logs it to the console at error level and returns null. Parameter units are not read
 * from XML: they start as STRING and are set later from each parameter's dim.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

using PsCpUtility;
using PsCommon;

namespace SymeTix.Parser.MacroModuleSkel
{
    public class PsCCSCpStdFncDefHead
    {
        // fnc type 정보 - CCS & PSCP
        public CpStdFncUnits unit { get; set; } = CpStdFncUnits.WITHOUT;
        private string usage = string.Empty;
        private string description = string.Empty;

        /// <summary>
        /// fncUnit must be the exact, case-sensitive name of a CpStdFncUnits member; otherwise
        /// Enum.Parse throws, and LoadHead catches and logs it.
        /// </summary>
        public PsCCSCpStdFncDefHead(string fncUnit, string fncUsage, string fncDescription)
        {
            unit = (CpStdFncUnits)Enum.Parse(typeof(CpStdFncUnits), fncUnit);
            usage = fncUsage;
            description = fncDescription;
        }



        /// <summary>
        /// Takes the first Unit, Usage and Description child. A missing child, or a null xelem,
        /// makes the lookup throw, and the method then returns null after logging.
        /// </summary>
        public static PsCCSCpStdFncDefHead LoadHead(XElement xelem)
        {
            try
            {
                string tempUnit = xelem.Elements().Where(x => x.Name.LocalName == "Unit").FirstOrDefault().Value;
                string tempUsage = xelem.Elements().Where(x => x.Name.LocalName == "Usage").FirstOrDefault().Value;
                string tempDesc = xelem.Elements().Where(x => x.Name.LocalName == "Description").FirstOrDefault().Value;

                PsCCSCpStdFncDefHead fncHead = new PsCCSCpStdFncDefHead(tempUnit, tempUsage, tempDesc);

                return fncHead;

            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load CP Standard function Def 'head' xml file.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LogError);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LogError);
            }
            return null;

        }
    }

    /// <summary>
    /// Carries one parameter's ID, definition text, default value and dim string as read from XML,
    /// plus a unit kind that is assigned after loading.
    /// </summary>
    public class PsCCSCpStdFncDefParms
    {
        // fnc parameter 정보 리스트 - CCS & PSCP
        public string id = string.Empty;              // parameter에 대한 ID
        public string definition = string.Empty;
        public string value = string.Empty;           // 실제 union이 포함된 값. ex) 3V
        public string dim = string.Empty;             // parameter에 대한 차원 정의 - ex) dimVoltage
        public CpStdFncUnits unit { get; set; } = CpStdFncUnits.STRING;        // parameter에 대한 차원 정의 - 처음에는 빈칸으로 출력되지만
                                                                               //                             csv에서 읽은 참조 unit 값이 들어가게 됨

        public PsCCSCpStdFncDefParms(string parm_id, string parm_definition, string parm_Value, string parm_dim)
        {
            id = parm_id;
            definition = parm_definition;
            value = parm_Value;
            dim = parm_dim;
        }


        /// <summary>
        /// Always three items, in the order definition, value, dim; the ID and unit are left out.
        /// </summary>
        public string[] GetDefWithValue()
        {
            List<string> parms = new List<string>();

            parms.Add(definition);
            parms.Add(value);
            parms.Add(dim);

            return parms.ToArray();
        }


        /// <summary>
        /// Each child element of xelem becomes one parameter in document order, whatever the
        /// child's name.
        /// </summary>
        public static List<PsCCSCpStdFncDefParms> LoadStdParms(XElement xelem)
        {
            try
            {
                List<PsCCSCpStdFncDefParms> parms = new List<PsCCSCpStdFncDefParms>();

                foreach (var xParm in xelem.Elements())
                {
                    // All four attributes are required. If one is missing on any child, the
                    // exception discards the whole list and the method returns null instead of a
                    // partly filled list.
                    string tempId = xParm.Attribute("ID").Value;                 // parameter에 대한 ID
                    string tempDef = xParm.Attribute("Definition").Value;
                    string tempVal = xParm.Attribute("Value").Value;             // 실제 union이 포함된 값. ex) 3V
                    string tempDim = xParm.Attribute("Dim").Value;               // parameter에 대한 차원 정의 - ex) dimVoltage
                    
                    PsCCSCpStdFncDefParms fncParm = new PsCCSCpStdFncDefParms(tempId, tempDef, tempVal, tempDim);       // 처음에는 빈칸으로 출력되지만
                                                                                                                         //  csv에서 읽은 참조 unit 값이 들어가게 됨
                    parms.Add(fncParm);
                }

                return parms;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load CP Standard function Def xml file.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LogError);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LogError);
            }

            return null;
        }

    }
}
