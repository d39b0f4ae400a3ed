using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Module for the standard function "P_TRANSMIT_CAN". Nothing in this class reads or checks the
    /// properties, and every one except MODUS_STD holds plain text.
    /// </summary>
    public class PsCCSStdFnModuleP_TRANSMIT_CAN : PsCCSStdFnModuleBase
    {
        /// <summary>   Gets the prüfschritt. </summary>
        /// <value> The prüfschritt. </value>
        public string PRUEFSCHRITT { get; set; }

        /// <summary>   Gets the position. </summary>
        /// <value> The position. </value>
        public string POSITION { get; set; }

        /// <summary>   Identifier for the can. </summary>
        /// <value> Identifier for the can. </value>
        public string CAN_ID { get; set; }

        /// <summary>   Identifier for the senden. </summary>
        /// <value> Identifier for the senden. </value>
        public string ID_SENDEN { get; set; }

        /// <summary>   Identifier for the lesen. </summary>
        /// <value> Identifier for the lesen. </value>
        public string ID_LESEN { get; set; }

        /// <summary>   Gets the length of the data. </summary>
        /// <value> The length of the data. </value>
        public string DATA_LENGTH { get; set; }

        /// <summary>   Gets the periode send. </summary>
        /// <value> The periode send. </value>
        public string PERIODE_SEND { get; set; }

        /// <summary>   Gets the modus standard. </summary>
        /// <value> The modus standard. </value>
        public PsCommon.Enum.eMODUS_STD MODUS_STD { get; set; }

        /// <summary>   Gets the data tx. </summary>
        /// <value> The data tx. </value>
        public string DataTx { get; set; }

        /// <summary>   Gets the timeout. </summary>
        /// <value> The timeout. </value>
        public string TIMEOUT { get; set; }

        /// <summary>   Gets the data rx. </summary>
        /// <value> The data rx. </value>
        public string DataRx { get; set; }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleP_TRANSMIT_CAN" /> class. </summary>
        /// <param name="nStepNum">         Number of steps. </param>
        /// <param name="nPosition">        The position. </param>
        /// <param name="strParmActivate">  The parm activate. </param>
        /// <param name="strParm_L">        The parm l. </param>
        /// <param name="strParm_B">        The parm b. </param>
        /// <param name="strParm_A">        The parm a. </param>
        /// <param name="eParmActivate">    The parm activate. </param>
        /// <param name="lstWiring">        The lst wiring. </param>
        /// <param name="lstParameterWithValue">    (Immutable) the list parameter with value. </param>
        public PsCCSStdFnModuleP_TRANSMIT_CAN(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
                                              List<PsCCSStdParmValue> lstParameterWithValue)
            : base("P_TRANSMIT_CAN", "P_TRANSMIT_CAN", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This overload only passes its arguments to the base. Module_Definition is not
            // assigned and InsertParameterValues is not called, so the properties keep their
            // defaults until the caller sets them.
            try
            {
                // This module is constructed by total value setting.
                ;
            }
            catch(Exception e)
            {
                // The error is written to the console and swallowed, so the caller still gets the
                // instance. The second line carries e.ToString(), which includes the exception
                // type and stack trace.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_TRANSMIT_CAN'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleP_TRANSMIT_CAN" /> class. </summary>
        /// <param name="stdFuncBase"> The STD function base. </param>
        public PsCCSStdFnModuleP_TRANSMIT_CAN(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_TRANSMIT_CAN", "P_TRANSMIT_CAN", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring,
                   stdFuncBase.LstParameterWithValue)
        {
            // The base call above runs outside this try, so a null stdFuncBase throws out of the
            // constructor instead of being logged here.
            try
            {
                // Set before InsertParameterValues, so the definition taken from stdFuncBase is
                // already in place when that call runs.
                Module_Definition = stdFuncBase.Module_Definition;

                this.InsertParameterValues();
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_TRANSMIT_CAN'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleP_TRANSMIT_CAN" /> class. </summary>
        /// <param name="stdFuncBase">      The STD function base. </param>
        /// <param name="lstWiring">        The lst wiring. </param>
        /// <param name="lstParameterWithValue">    (Immutable) the list parameter with value. </param>
        public PsCCSStdFnModuleP_TRANSMIT_CAN(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
                                              MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("P_TRANSMIT_CAN", "P_TRANSMIT_CAN", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // The definition comes from the argument, not from stdFuncBase, and is assigned
                // before InsertParameterValues runs.
                Module_Definition = module_Definition;

                this.InsertParameterValues();
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_TRANSMIT_CAN'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Constructs. </summary>
        /// <param name="psccsContinueBlock">   The psccs continue block. </param>
        /// <param name="objParm">              The object parm. </param>
        public static new PsCCSStdFnModuleP_TRANSMIT_CAN Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Hides the base Construct through new. Because the method is static, a call written
            // against PsCCSStdFnModuleBase still runs the base version.
            try
            {
                PsCCSStdFnModuleBase stdFuncBase            = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Only failures from PsCCSStdFnModuleBase.Construct or the base constructor call,
                // such as a null stdFuncBase, reach the catch below. Errors inside the constructor
                // body are logged there, and an instance is still returned.
                PsCCSStdFnModuleP_TRANSMIT_CAN retModule    = new PsCCSStdFnModuleP_TRANSMIT_CAN(stdFuncBase);

                return retModule;
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_TRANSMIT_CAN'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }

            // This is reached only after an exception has been logged, so a null result means
            // construction failed.
            return null;
        }
    }
}
