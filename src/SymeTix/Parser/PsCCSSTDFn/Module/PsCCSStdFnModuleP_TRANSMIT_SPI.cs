/*
 * Defines the parser module for the standard function P_TRANSMIT_SPI as a subclass of
 * PsCCSStdFnModuleBase, passing that name as both of the base constructor's first two arguments.
 * The usual entry point is Construct. It has the base class build a generic module from a continue
 * block, then wraps that module with the copying constructor, which takes over its module
 * definition and calls InsertParameterValues. The constructors log failures to the console instead
 * of throwing, while Construct logs and returns null.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using PsCommon.Enum;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
   public class PsCCSStdFnModuleP_TRANSMIT_SPI : PsCCSStdFnModuleBase
   {

        /// <summary>
        /// No statement in this class assigns these properties, so each starts as null and gets a
        /// value only from code elsewhere.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        public string DeviceID { get; set; }
        public string CHIP_SELECT { get; set; }
        public string ACTIVE_LEVEL { get; set; }
        public string TARGET_CS_PIN { get; set; }
        public string SCK_SPEED { get; set; }
        public string LEAD_TIMING { get; set; }
        public string DATA_LENGTH { get; set; }
        public string DataTx { get; set; }
        public string DataRx { get; set; }
        

        /// <summary>
        /// Builds the module from raw step data. The try block is empty, so nothing runs after the
        /// base constructor; unlike the other two constructors, it neither sets Module_Definition
        /// nor calls InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleP_TRANSMIT_SPI(int nStepNum, int nPosition,
              string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
              List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
               : base("P_TRANSMIT_SPI", "P_TRANSMIT_SPI", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_TRANSMIT_SPI'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }

        }

        /// <summary>
        /// Copies the step number, position, activation parameters, wiring and parameter list from
        /// a generic module that is already built. These base arguments are read before the try
        /// block, so a null stdFuncBase throws out of this constructor instead of being logged
        /// here.
        /// </summary>
        public PsCCSStdFnModuleP_TRANSMIT_SPI(PsCCSStdFnModuleBase stdFuncBase)
               : base("P_TRANSMIT_SPI", "P_TRANSMIT_SPI",
                     stdFuncBase.StepNum, stdFuncBase.Position,
                     stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate,
                     stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Assigned before InsertParameterValues, so that call runs with the source
                // module's definition already in place.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
			}
			catch (Exception e)
            {
                // An exception from either statement above is only logged, so the caller still
                // receives an object, possibly without its parameter values.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_TRANSMIT_SPI'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }

        }

        public PsCCSStdFnModuleP_TRANSMIT_SPI(PsCCSStdFnBase stdFuncBase,
            List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue,
            PsCCSSkelModuleDef module_Definition)
              : base("P_TRANSMIT_SPI", "P_TRANSMIT_SPI",
                     stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
			}
			catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_TRANSMIT_SPI'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
            }
        }

        /// <summary>
        /// Returns null only when an exception reaches this method's own catch. For example, if
        /// PsCCSStdFnModuleBase.Construct returns null, reading stdFuncBase.StepNum for the base
        /// call throws NullReferenceException, which lands here. Failures inside the constructor's
        /// try are logged there and still yield a module.
        /// </summary>
        public static PsCCSStdFnModuleP_TRANSMIT_SPI Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            PsCCSStdFnModuleBase stdFuncBase;
            PsCCSStdFnModuleP_TRANSMIT_SPI retModule;
            try
            {
                stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                retModule = new PsCCSStdFnModuleP_TRANSMIT_SPI(stdFuncBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_TRANSMIT_SPI'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevelStdOut);
                return null;
            }
            return retModule;
        }

    }
} // end of namespace
