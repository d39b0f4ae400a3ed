using System;
using System.Collections.Generic;
using System.Xml.Linq;

using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using System.Diagnostics;

using PsCpUtility;

namespace SymeTix.Parser.MacroModuleSkel
{
    /// <summary>
    /// Program Setup file 내의 CP Standard function 정보를 import 
    /// </summary>
    public class PsCCSCpStdFncImport
    {
        private string cpFncFilePath = string.Empty;
            
        // CP Standard function을 정의 정보를 import 
        public Dictionary<string, PsCCSCpStdFncDef> StdCpFncDef = new Dictionary<string, PsCCSCpStdFncDef>();

        /// <summary>
        /// Loading runs inside the constructor and never throws out of it. After a failure
        /// StdCpFncDef may be empty or only partly filled.
        /// </summary>
        public PsCCSCpStdFncImport(string filePath)
        {
            cpFncFilePath = filePath;
            LoadStdFncDefFile(filePath);
        }


        /// <summary>
        /// 모듈별 CP Standard function Def 파일을 로딩하여 정보를 저장한다.
        /// </summary>
        /// <param name="filePath">xml 파일path</param>
        private void LoadStdFncDefFile(string filePath)
        {
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                XDocument stdFncDef = XDocument.Load(filePath);           //CP Standard function을 정의 파일를 open

                // 정의 파일 파싱 시작
                XElement root = stdFncDef.Element("Root");                  // 'Root'가 시작 node이므로 이부터 parsing

                // Every direct child of Root is taken as one function definition, whatever its
                // element name.
                foreach (XElement fnc in root.Elements())                   // root하위에 있는 CP Standard function들에 대해서 하나의 fnc 정보를 처리
                {
                    PsCCSCpStdFncDef fncInfo = PsCCSCpStdFncDef.LoadStdFncParms(fnc);

                    // Add throws on a duplicate ID or a null fncInfo. The catch below then stops
                    // the loop, so definitions already added stay and the rest are skipped.
                    StdCpFncDef.Add(fncInfo.id, fncInfo);
                }
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load CP Standard function Def xml file.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LogError);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LogError);

            }

        }


    }
}
