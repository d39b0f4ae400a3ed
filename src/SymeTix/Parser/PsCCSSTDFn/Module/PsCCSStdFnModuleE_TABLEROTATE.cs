/*
 * Represents the E_TABLEROTATE standard function as a module whose parameters cover the control
 * unit, axis, coordinate, rounding, angular speed, mode, target, timeout, result and error flag.
 * Two of these parameters, axis and mode, are typed enums from PsCommon.Enum; the rest are
 * strings. Construct parses a continue block into a generic module through the base class. It then
 * rebuilds that module as this type, assigning Module_Definition before calling
 * InsertParameterValues. Each constructor and Construct catch and log exceptions, so a failed
 * Construct returns null instead of throwing.
 */
using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using System;
using System.Collections.Generic;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    public class PsCCSStdFnModuleE_TABLEROTATE : PsCCSStdFnModuleBase
    {
        #region Parameter(generic)
        /// <summary>
        /// Generic step parameters, null until assigned.
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        public string POSITION { get; set; }
        #endregion

        #region Parameter(non-generic)
        /// <summary>
        /// Plain string parameters; values such as speed, coordinate or timeout are not converted
        /// to numbers here.
        /// </summary>
        public string ANSTEUER_UNIT { get; set; }
        /// <summary>
        /// Being an enum, this is never null; until it is assigned it holds default(eACHSE), the
        /// enum's zero value.
        /// </summary>
        public eACHSE ACHSE { get; set; }
        public string KOORDINATE { get; set; }
        public string TR_RUNDUNG { get; set; }
        public string WINKELSPEED { get; set; }
        /// <summary>
        /// Like ACHSE, defaults to the enum's zero value rather than to an unset state, so a
        /// missing value cannot be told apart from that member.
        /// </summary>
        public eTR_MODUS TR_MODUS { get; set; }
        public string ZIEL { get; set; }
        public string TIMEOUT { get; set; }
        public string ERGEBNIS { get; set; }
        public string FEHLERFLAG { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor from raw values. It forwards them to the base and neither attaches a module
        /// definition nor calls InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleE_TABLEROTATE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring,
            List<PsCCSStdParmValue> lstParameterWithValue)
            : base("E_TABLEROTATE", "E_TABLEROTATE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {

            }
            catch (Exception e)
            {
                // Prints a red headline and then e.ToString() at Shallow level, then lets the
                // constructor return normally.
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TABLEROTATE'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }

        /// <summary>
        /// Rebuilds a generic module as E_TABLEROTATE. The base call dereferences stdFuncBase for
        /// every argument, so a null input throws there, outside the try block.
        /// </summary>
        public PsCCSStdFnModuleE_TABLEROTATE(PsCCSStdFnModuleBase stdFuncBase)
            : base("E_TABLEROTATE", "E_TABLEROTATE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Ordering matters: the definition is in place before InsertParameterValues is
                // called.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TABLEROTATE'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }
        /// <summary>
        /// Alternate path taking a PsCCSStdFnBase with explicitly supplied lists and skeleton
        /// definition; after the base call it follows the same assign-then-insert steps.
        /// </summary>
        public PsCCSStdFnModuleE_TABLEROTATE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, MacroModuleSkel.PsCCSSkelModuleDef module_Definition)
            : base("E_TABLEROTATE", "E_TABLEROTATE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TABLEROTATE'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow); 
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Static factory that goes from continue block to generic module to E_TABLEROTATE. objParm
        /// has no effect.
        /// </summary>
        public static PsCCSStdFnModuleE_TABLEROTATE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Failures from this parse, or from the copy constructor's base call, are logged
                // below and turn into a null return.
                PsCCSStdFnModuleBase psccsStdFnModuleBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleE_TABLEROTATE psccsStdFnModuleE_TABLEROTATE = new PsCCSStdFnModuleE_TABLEROTATE(psccsStdFnModuleBase);
                return psccsStdFnModuleE_TABLEROTATE;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "Failed to construct the standard function 'E_TABLEROTATE'."
                    , ConsoleColor.Red
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);

                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                    "\t- Reason : " + e.ToString()
                    , ConsoleColor.Black
                    , PsCmDefineEnumDebugPrintLogLevel.Shallow);
            }
            // Only reached from the catch, so a null return always follows a console error.
            return null;
        }
        #endregion
    }
}
