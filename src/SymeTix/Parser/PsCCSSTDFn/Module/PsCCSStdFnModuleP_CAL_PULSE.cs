using System;
using System.Collections.Generic;
using System.Xml.Linq; //XElement.

using PsCommon.PsCmDefineEnum; //PsCmDefineEnumDebugPrintLogLevel
using PsCommon.Enum; //ePEAK

using SymeTix.Parser.PsCCSSTDFn.Parameters;
using SymeTix.Parser.PsCCSSTDFn.Module;
using SymeTix.Parser.MacroModuleSkel;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    #region public class PsCCSStdFnModuleP_CAL_PULSE : PsCCSStdFnModuleBase
    /// <summary>
    /// a class for the standard module 'P_CAL_PULSE' \n
    /// inherits 'PsCCSStdFnModuleBase'
    /// </summary>
    public class PsCCSStdFnModuleP_CAL_PULSE : PsCCSStdFnModuleBase
    {
        #region properties
        /// <summary>
        /// test step number / {ETS_PSTPNR} \n
        /// PRUEFSCHRITT [TEXT40]
        /// </summary>
        public string PRUEFSCHRITT { get; set; }
        /// <summary>
        /// test step position / {ETS_PSTPPOS} \n
        /// POSITION [INTEGER]
        /// </summary>
        public string POSITION { get; set; }


        /// <summary>
        /// Device-ID / {ETS_DEVID}, DMM4070-1 \n
        /// dev="..." [S_Device] \n
        /// Device-ID [DMM4070-1]
        /// </summary>
        public string DeviceID { get; set; }


        /// <summary>
        /// input data / {ETS_INPUTDATA}, REAL_VALUE #B \n
        /// INPUTDATA [TEXT50]
        /// </summary>
        public string INPUTDATA { get; set; }
        /// <summary>
        /// DATAPROCESS_MODE / {ETS_DATAPROCESS_MODE}, MAX / MIN #B \n
        /// DATAPROCESS_MODE [MAX|MIN]
        /// </summary>
        public eDATAPROCESS_MODE DATAPROCESS_MODE { get; set; }
        /// <summary>
        /// PEAK / {ETS_PEAK}, POS / NEG / BOTH #B \n
        /// PEAK [POS|NEG|BOTH]
        /// </summary>
        public ePEAK PEAK { get; set; }
        /// <summary>
        /// TRIGGER / {ETS_TRIG}, LOW #B \n
        /// TRIGGER [HIGH|LOW]
        /// </summary>
        public string TRIGGER { get; set; }
        /// <summary>
        /// DMM_APER_TIME / {ETS_APER}, 44#0...100ms #B \n
        /// DMM_APER_TIME [#0]ms
        /// </summary>
        public string DMM_APER_TIME { get; set; }


        /// <summary>
        /// R_MESSWERT / {ETS_RESULT} #B \n
        /// R_MESSWERT [TEXT40]
        /// </summary>
        public string R_MESSWERT { get; set; }
        /// <summary>
        /// DIMENSION / {ETS_UNIT}, V #B \n
        /// DIMENSION [TEXT10]
        /// </summary>
        public string DIMENSION { get; set; }


        /// <summary>
        /// TIMEOUT / {ETS_TOUT}, 2# #B \n
        /// TIMEOUT [#]
        /// </summary>
        public string TIMEOUT { get; set; }
        #endregion

        #region constructure
        /// <summary>
        /// constructure of PsCCSStdFnModuleP_CAL_PULSE
        /// </summary>
        public PsCCSStdFnModuleP_CAL_PULSE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("P_CAL_PULSE", "P_CAL_PULSE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // No extra setup is done here. The base constructor receives all the values, and
            // InsertParameterValues is not called.
            try
            {
            }
            catch (Exception exc)
            {
                // This is logged at level 3 and swallowed, so the object is still returned to the
                // caller.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSE'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// constructure of PsCCSStdFnModuleP_CAL_PULSE
        /// </summary>
        public PsCCSStdFnModuleP_CAL_PULSE(PsCCSStdFnModuleBase stdFuncBase) : base("P_CAL_PULSE", "P_CAL_PULSE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The macro module definition is taken over from the parsed base before
            // InsertParameterValues runs, keeping the same order as the other overloads.
            try
            {
                // <-- for MACRO.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // -->
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                // If InsertParameterValues throws, the instance keeps its Module_Definition and
                // some parameter properties may be unset.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSE'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// constructure of PsCCSStdFnModuleP_CAL_PULSE
        /// </summary>
        public PsCCSStdFnModuleP_CAL_PULSE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("P_CAL_PULSE", "P_CAL_PULSE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // The definition passed in is stored before the parameter values are inserted.
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                // This is only logged. The constructor does not signal the failure to the caller.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSE'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// a class constructure
        /// <br></br>
        /// PsCCSStdFnModuleP_CAL_PULSE Construct(PsCCSContinueBlock psccsContinueBlock)
        /// construct as type of 'PsCCSStdFnModuleP_CAL_PULSE'
        /// </summary>
        /// <param name="psccsContinueBlock"></param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public static PsCCSStdFnModuleP_CAL_PULSE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // The block is parsed as a generic module first and then rewrapped under the name
            // 'P_CAL_PULSE'.
            try
            {
                // The base factory builds the step data that the copy constructor reads field by
                // field.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleP_CAL_PULSE stdFuncObj = new PsCCSStdFnModuleP_CAL_PULSE(stdFuncBase);
                return stdFuncObj;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'P_CAL_PULSE'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }

            // This is returned only when an exception was caught above, so callers must handle
            // null.
            return null;
        }
        #endregion
    }
    #endregion
}
