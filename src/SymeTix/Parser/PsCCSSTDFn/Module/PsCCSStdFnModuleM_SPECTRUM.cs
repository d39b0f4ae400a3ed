using System;
using System.Collections.Generic;
using System.Xml.Linq; //XElement.

using PsCommon.Enum; //eC_GND.
using PsCommon.PsCmDefineEnum; //PsCmDefineEnumDebugPrintLogLevel.

using SymeTix.Parser.PsCCSSTDFn.Parameters;
using SymeTix.Parser.PsCCSSTDFn.Module;
using SymeTix.Parser.MacroModuleSkel;

using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    #region public class PsCCSStdFnModuleM_SPECTRUM : PsCCSStdFnModuleBase
    /// <summary>
    /// a class for the standard module 'M_SPECTRUM' \n
    /// inherits 'PsCCSStdFnModuleBase'
    /// </summary>
    public class PsCCSStdFnModuleM_SPECTRUM : PsCCSStdFnModuleBase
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
        /// Device-ID / {ETS_DEVID}, RS2000 - CH1
        /// dev="..." [S_Device] \n
        /// Device-ID [RS2000 - CH1 / RS2000 - CH2]
        /// </summary>
        public string DeviceID { get; set; }


        /// <summary>
        /// Select Mode / {ETS_MEASMODE}, SPECTOGRAM, PEAK, OCBW #B \n
        /// RF_MEAS_MODE [SPECTOGRAM|PEAK|OCBW]
        /// </summary>
        public string RF_MEAS_MODE { get; set; }


        /// <summary>
        /// Center frequency / {ETS_CFREQ}, 2000000000 Hz #B \n
        /// RF_FREQ_CENTER [INTEGER]Hz
        /// </summary>
        public string RF_FREQ_CENTER { get; set; }
        /// <summary>
        /// Frequency span / {ETS_SFREQ}, 3000000 Hz #B \n
        /// RF_FREQ_SPAN [INTEGER]Hz
        /// </summary>
        public string RF_FREQ_SPAN { get; set; }


        /// <summary>
        /// Resolution(RBW) / {ETS_RBW}, 1000000 Hz #B \n
        /// RF_BANDWIDTH [INTEGER]Hz
        /// </summary>
        public string RF_BANDWIDTH { get; set; }
        /// <summary>
        /// Resolution display / {ETS_RBWDISP}, ON #B \n
        /// RF_BANDWIDTH_DISP [ON/OFF]
        /// </summary>
        public string RF_BANDWIDTH_DISP { get; set; }
        /// <summary>
        /// Optimization / {ETS_OPT}, OCBW,CHPW1 #C \n
        /// RF_CALC_OPT_OCBW [OCBW|CHPW1|CHPW2]
        /// </summary>
        public eC_GND RF_CALC_OPT_OCBW { get; set; }
        /// <summary>
        /// OCBW Bandwidth / {ETS_OBW}, 70 % #B \n
        /// RF_OCBW_BANDWIDTH [INTEGER]%
        /// </summary>
        public string RF_OCBW_BANDWIDTH { get; set; }


        /// <summary>
        /// Sweep time / {ETS_STIME}, 15 ms #B \n
        /// RF_SWEEP_TIME [INTEGER]ms
        /// </summary>
        public string RF_SWEEP_TIME { get; set; }
        /// <summary>
        /// Continuous meas / {ETS_CONT}, ON|OFF|DISP #B \n
        /// RF_INIT_CONTINUOUS_MEAS [ON|OFF|DISP]
        /// </summary>
        public eOUTP_ENABLE RF_INIT_CONTINUOUS_MEAS { get; set; }


        /// <summary>
        /// R_WERT / {ETS_RESULT} #B \n
        /// RESULT_VALUE [TEXT41]
        /// </summary>
        public string RESULT_VALUE { get; set; }
        #endregion

        #region constructure
        /// <summary>
        /// constructure of PsCCSStdFnModuleM_SPECTRUM
        /// </summary>
        public PsCCSStdFnModuleM_SPECTRUM(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue) : base("M_SPECTRUM", "M_SPECTRUM", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            // This overload does no work of its own and leaves Module_Definition and
            // InsertParameterValues untouched.
            try
            {
            }
            catch (Exception exc)
            {
                // The exception is only logged. The caller still receives the instance from new.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SPECTRUM'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// constructure of PsCCSStdFnModuleM_SPECTRUM
        /// </summary>
        public PsCCSStdFnModuleM_SPECTRUM(PsCCSStdFnModuleBase stdFuncBase) : base("M_SPECTRUM", "M_SPECTRUM", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            // The macro definition has to be present before the parameter values are inserted, so
            // the assignment comes first.
            try
            {
                // <-- for MACRO.
                this.Module_Definition = stdFuncBase.Module_Definition;
                // -->
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                // A failure in InsertParameterValues lands here. Module_Definition may already be
                // set while the parameter properties are not.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SPECTRUM'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// constructure of PsCCSStdFnModuleM_SPECTRUM
        /// </summary>
        public PsCCSStdFnModuleM_SPECTRUM(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : base("M_SPECTRUM", "M_SPECTRUM", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // This is the same ordering rule as the copy overload: set the definition, then
                // insert the parameter values.
                this.Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception exc)
            {
                // This is only logged, not rethrown.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SPECTRUM'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }
        }

        /// <summary>
        /// a class constructure
        /// <br></br>
        /// PsCCSStdFnModuleM_SPECTRUM Construct(PsCCSContinueBlock psccsContinueBlock)
        /// construct as type of 'PsCCSStdFnModuleM_SPECTRUM'
        /// </summary>
        /// <param name="psccsContinueBlock"></param>
        /// <param name="objParm"></param>
        /// <returns></returns>
        public static PsCCSStdFnModuleM_SPECTRUM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            // The parsing is delegated to PsCCSStdFnModuleBase.Construct. The result is then
            // copied into an 'M_SPECTRUM' instance through the copy constructor.
            try
            {
                // Any parse exception from the base factory is caught below rather than passed to
                // the caller.
                PsCCSStdFnModuleBase stdFuncBase = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                PsCCSStdFnModuleM_SPECTRUM stdFuncObj = new PsCCSStdFnModuleM_SPECTRUM(stdFuncBase);
                return stdFuncObj;
            }
            catch (Exception exc)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'M_SPECTRUM'.", System.ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + exc.ToString(), System.ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PsCmDebugPrintLogLevel3);
            }

            // Null means construction threw. A successful parse always returns from inside the
            // try.
            return null;
        }
        #endregion
    }
    #endregion
}
