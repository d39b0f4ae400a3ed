using PsCpUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /// <summary>
    /// Construct the class of standard function  'P_CANSTDFnModule', This class implements the core process of K-Dravatix.
    /// </summary>
    public class PsCCSStdFnModuleP_CANSTD : PsCCSStdFnModuleBase
    {
        #region define the properties of class

        // P_CANSTD - PRUEFSCHRITT
        public string PRUEFSCHRITT { get; set; }

        // P_CANSTD - POSITION
        public string POSITION { get; set; }

        // P_CANSTD - BEFEHL
        public string BEFEHL { get; set; }

        // P_CANSTD - ID_SENDEN
        public string ID_SENDEN { get; set; }
        // P_CANSTD - ID_SENDEN_LEN
        public string ID_SENDEN_LEN { get; set; }

        // P_CANSTD - ID_LESEN
        public string ID_LESEN { get; set; }
        // P_CANSTD - ID_LESEN_LEN
        public string ID_LESEN_LEN { get; set; }

        /// <summary>
        /// P_CANSTD - MODUS_STD mode selector for CANSTD
        /// </summary>
        public eMODUS_STD MODUS_STD { get; set; }

        /// <summary>
        ///  P_CANSTD - SG_DATEN Byte list of 1-12 bytes
        ///  Example value : "{0xff, 0x00, 0xa2}"
        /// </summary>
        public string SG_DATEN { get; set; }

        /// <summary>
        /// P_CANSTD - PERIODE_SEND Cycle Time of Sending
        /// </summary>
        public string PERIODE_SEND { get; set; }

        /// <summary>
        /// P_CANSTD - TIMEOUT_SKM Timeout for Response from Device
        /// </summary>
        public string TIMEOUT_SKM { get; set; }

        /// <summary>
        /// P_CANSTD - FEHLERFLAG To Raise an Error
        /// </summary>
        public string FEHLERFLAG { get; set; }

        /// <summary>
        /// P_CANSTD - ERGEBNIS Output variable
        /// </summary>
        public string ERGEBNIS { get; set; }

        #endregion

        #region Construction

        /// <summary>
        /// Constructor of P_CANSTDFnModule
        /// </summary>
        /// <param name="nStepNum">Step Number</param>
        /// <param name="nPosition">Position</param>
        /// <param name="strParmActivate">Parameter that represents the activate or deactivate of the execution</param>
        /// <param name="strParm_L">Parameter of L module definition of InfoValue</param>
        /// <param name="strParm_B">Parameter of B module definition of the lower limit</param>
        /// <param name="strParm_A">Parameter of A module definition of the upper limit</param>
        /// <param name="eParmActivate">Parameter for deactivating module execution</param>
        /// <param name="lstWiring">Wiring of parameters</param>
        /// <param name="lstParameterWithValue">Parameters of module implementation</param>
        public PsCCSStdFnModuleP_CANSTD(int nStepNum,
                                       int nPosition,
                                       string strParmActivate,
                                       string strParm_L,
                                       string strParm_B,
                                       string strParm_A,
                                       PsCCSDefineEnumActivate eParmActivate,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue)
            : base("P_CANSTD",
                   "P_CANSTD",
                   nStepNum,
                   nPosition,
                   strParmActivate,
                   strParm_L,
                   strParm_B,
                   strParm_A,
                   eParmActivate,
                   lstWiring,
                   lstParameterWithValue)
        {
            // The try body is empty, so exceptions from the base initializer propagate uncaught.
            // MODUS_STD is an enum rather than a string, so it starts at its zero value instead of
            // null.
            try
            {
            }
            catch (Exception e)
            {
                // Exception
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANSTD'.", ConsoleColor.Red);

                // ToString includes the stack trace and inner exceptions along with the message.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Constructor of P_CANSTDFnModule
        /// </summary>
        /// <param name="stdFuncBase">The reference of framework of standard fuction</param>
        public PsCCSStdFnModuleP_CANSTD(PsCCSStdFnModuleBase stdFuncBase)
            : base("P_CANSTD",
                   "P_CANSTD",
                   stdFuncBase.StepNum,
                   stdFuncBase.Position,
                   stdFuncBase.ParmActivate,
                   stdFuncBase.Parm_L,
                   stdFuncBase.Parm_B,
                   stdFuncBase.Parm_A,
                   stdFuncBase.Activate,
                   stdFuncBase.LstWiring,
                   stdFuncBase.LstParameterWithValue)
        {
            // stdFuncBase is dereferenced in the base initializer before this try, so a null
            // argument throws to the caller rather than being logged here.
            try
            {
                // - Module Definition information
                this.Module_Definition = stdFuncBase.Module_Definition;

                // - Insert values of the original module parameters
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Exception
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANSTD'.", ConsoleColor.Red);

                // The exception is swallowed. The new instance is still returned, possibly with
                // only some parameter values inserted.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Constructor of P_CANSTDFnModule
        /// </summary>
        /// <param name="stdFuncBase">The reference of framework of standard fuction</param>
        /// <param name="lstWiring">The list of wirings</param>
        /// <param name="lstParameterWithValue">The list of declared parameters with values</param>
        public PsCCSStdFnModuleP_CANSTD(PsCCSStdFnBase stdFuncBase,
                                       List<PsCCSStdWiring> lstWiring,
                                       List<PsCCSStdParmValue> lstParameterWithValue,
                                       PsCCSSkelModuleDef module_Definition)
            : base("P_CANSTD",
                   "P_CANSTD",
                   stdFuncBase,
                   lstWiring,
                   lstParameterWithValue)
        {
            // The definition comes from the separate argument, not from stdFuncBase. It must be
            // assigned before InsertParameterValues, as in the copy constructor.
            try
            {
                // - Module Definition information
                this.Module_Definition = module_Definition;

                // Insert value from parameter tree
                InsertParameterValues();
            }
            catch (Exception e)
            {
                // Exception
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANSTD'.", ConsoleColor.Red);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);
            }
        }

        /// <summary>
        /// Function that executes constructor
        /// </summary>
        /// <param name="psccsContinueBlock">PsCCSContinueBlock class</param>
        /// <param name="objParm">Class that interprets static parameter</param>
        /// <returns>An instance of 'P_CANSTDStdFnModule'</returns>
        public static PsCCSStdFnModuleP_CANSTD Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // Failures inside the constructor's try are logged there and still produce an
            // instance. Only exceptions from PsCCSStdFnModuleBase.Construct or from the base
            // initializer reach this catch.
            try
            {
                // - Base Action
                var stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);

                // - Return the derived constructor
                return new PsCCSStdFnModuleP_CANSTD(stdFuncBase);
            }
            catch (Exception e)
            {
                // Exception
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CANSTD'.", ConsoleColor.Red);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black);

                // Callers must handle null. The exception is reported only through the console
                // messages above.
                return null;
            }
        }

        #endregion
    }
}
