using System;
using System.Collections.Generic;

using PsCommon.PsCmDefineEnum;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleP_ETHERNET_TX : PsCCSStdFnModuleBase
    {
        /// <summary>   Gets the prüfschritt. </summary>
        /// <value> The prüfschritt. </value>
        public string PRUEFSCHRITT
        {
            get;
            set;
        }

        /// <summary>   Gets the position. </summary>
        /// <value> The position. </value>
        public string POSITION
        {
            get;
            set;
        }

        /// <summary>   Gets the identifier of the device. </summary>
        /// <value> The identifier of the device. </value>
        public string DeviceID
        {
            get;
            set;
        }

        /// <summary>   Gets the rx response. </summary>
        /// <value> The rx response. </value>
        public string RxResponse
        {
            get;
            set;
        }

        /// <summary>   Gets the type of the message. </summary>
        /// <value> The type of the message. </value>
        public string MessageType
        {
            get;
            set;
        }

        /// <summary>   Gets the message frame. </summary>
        /// <value> The message frame. </value>
        public string MessageFrame
        {
            get;
            set;
        }

        /// <summary>   Gets the response frame. </summary>
        /// <value> The response frame. </value>
        public string ResponseFrame
        {
            get;
            set;
        }

        /// <summary>   Gets the timeout. </summary>
        /// <value> The timeout. </value>
        public string TIMEOUT
        {
            get;
            set;
        }

        /// <summary>   Gets the dimension. </summary>
        /// <value> The dimension. </value>
        public string DIMENSION
        {
            get;
            set;
        }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleP_ETHERNET_TX" /> class. </summary>
        /// <param name="nStepNum">         Number of steps. </param>
        /// <param name="nPosition">        The position. </param>
        /// <param name="strParmActivate">  The parm activate. </param>
        /// <param name="strParm_L">        The parm l. </param>
        /// <param name="strParm_B">        The parm b. </param>
        /// <param name="strParm_A">        The parm a. </param>
        /// <param name="eParmActivate">    The parm activate. </param>
        /// <param name="lstWiring">        The lst wiring. </param>
        /// <param name="lstParameterWithValue">    (Immutable) the list parameter with value. </param>
        public PsCCSStdFnModuleP_ETHERNET_TX(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
                                            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("P_ETHERNET_TX", "P_ETHERNET_TX", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // Unlike the other constructors, nothing here sets Module_Definition or calls
            // InsertParameterValues, so all properties, TIMEOUT included, stay null until the
            // caller assigns them.
            try
            {
                // This module is constructed by total value setting.
                ;
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_ETHERNET_TX'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleP_ETHERNET_TX" /> class. </summary>
        /// <param name="stdFuncBase"> The STD function base. </param>
        public PsCCSStdFnModuleP_ETHERNET_TX(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_ETHERNET_TX", "P_ETHERNET_TX", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring,
                   stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Assigned before InsertParameterValues, so the definition taken from stdFuncBase
                // is already in place when the parameters are inserted.
                Module_Definition = stdFuncBase.Module_Definition;

                this.InsertParameterValues();
            }
            catch(Exception e)
            {
                // A failure in the body is only logged and not rethrown; construction still
                // completes, so Construct hands back an object whose properties may be only partly
                // filled.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_ETHERNET_TX'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Initializes a new instance of the <see cref="PsCCSStdFnModuleP_ETHERNET_TX" /> class. </summary>
        /// <param name="stdFuncBase">      The STD function base. </param>
        /// <param name="lstWiring">        The lst wiring. </param>
        /// <param name="lstParameterWithValue">    (Immutable) the list parameter with value. </param>
        public PsCCSStdFnModuleP_ETHERNET_TX(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue,
                                            MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("P_ETHERNET_TX", "P_ETHERNET_TX", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Same order as the other constructor, but the definition comes from the caller
                // instead of from stdFuncBase.
                Module_Definition = module_Definition;

                this.InsertParameterValues();
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_ETHERNET_TX'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }
        }

        /// <summary>   Constructs. </summary>
        /// <param name="psccsContinueBlock">   The psccs continue block. </param>
        /// <param name="objParm">              The object parm. </param>
        public static new PsCCSStdFnModuleP_ETHERNET_TX Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // The new modifier hides the base class's static Construct; static calls bind to the
            // type named at the call site, so a call through PsCCSStdFnModuleBase never reaches
            // this method.
            try
            {
                PsCCSStdFnModuleBase stdFuncBase        = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // When the base Construct returns null, stdFuncBase.StepNum throws while the base
                // call's arguments are evaluated, which is outside the constructor's try; the
                // catch here logs it.
                PsCCSStdFnModuleP_ETHERNET_TX retModule = new PsCCSStdFnModuleP_ETHERNET_TX(stdFuncBase);

                return retModule;
            }
            catch(Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_ETHERNET_TX'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.DP_NORMAL);
            }

            // Reached only after an exception; the success path returns inside the try, so null is
            // the caller's only sign of failure.
            return null;
        }
    }
}
