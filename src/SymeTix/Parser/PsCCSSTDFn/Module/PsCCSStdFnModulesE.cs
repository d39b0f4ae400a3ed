/*
 * Defines three standard-function types, E_AD64, E_AD64_INIT and E_AO_STREAM, each derived from
 * PsCCSStdFnModuleBase. Each adds its own settable properties, passes its name to the base, and
 * offers three constructors and a static Construct. Construct lets the base class parse a
 * PsCCSContinueBlock, then rebuilds the generic result through the copying constructor, which
 * assigns Module_Definition before calling InsertParameterValues. A second route builds the same
 * state from a PsCCSStdFnBase plus explicit wiring, parameter values and module definition. Errors
 * in constructor bodies and in Construct are logged to the console at level two instead of thrown,
 * and Construct returns null after one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using PsCommon;
using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /**********************************************************
     *  MCE-E-AD64
     **********************************************************/
    public class PsCCSStdFnModuleE_AD64 : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// The E_AD64 properties are plain auto-properties with no validation. String ones start as
        /// null, and the enum-typed ADC_ZERO and FILTER start at their enum's zero value.
        /// </summary>
        public string PRUEFSCHRITT
        {
            get;
            set;
        }

        public string POSITION
        {
            get;
            set;
        }

        public string VXI_GERAET
        {
            get;
            set;
        }

        /// <summary>
        /// The four CHANNEL_ properties are independent strings, and nothing in this class checks
        /// their content or ties one to another.
        /// </summary>
        public string CHANNEL_16_01
        {
            get;
            set;
        }

        public string CHANNEL_32_17
        {
            get;
            set;
        }

        public string CHANNEL_48_33
        {
            get;
            set;
        }

        public string CHANNEL_64_49
        {
            get;
            set;
        }

        public string TRIGGER_SRC
        {
            get;
            set;
        }

        public string TRIGGER_OUT
        {
            get;
            set;
        }

        /// <summary>
        /// ADC_ZERO and FILTER only accept their enum types, unlike the free-text RANGE and PERIOD
        /// that follow.
        /// </summary>
        public eADC_ZERO ADC_ZERO
        {
            get;
            set;
        }

        public eFILTER FILTER
        {
            get;
            set;
        }

        public string RANGE
        {
            get;
            set;
        }

        public string PERIOD
        {
            get;
            set;
        }

        /// <summary>
        /// Raw-value constructor that passes "E_AD64" as both of the first two base arguments. It
        /// neither assigns Module_Definition nor calls InsertParameterValues, so it leaves the
        /// object in a different state from the other two constructors.
        /// </summary>
        public PsCCSStdFnModuleE_AD64(int nStepNum,        int                        nPosition,  string strParmActivate, string strParm_L , string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue
                                     ) : base("E_AD64", "E_AD64", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {    
            try
            { 
            }
            catch (Exception ex)
            {
                // Logs the function name in red, then ex.ToString() in black with type, message
                // and stack trace. Keep this name in step with the one passed to the base.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AD64'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Copying constructor that Construct uses. Its base arguments are read from stdFuncBase
        /// before the try block starts, so a null stdFuncBase throws a NullReferenceException that
        /// is not logged here.
        /// </summary>
        public PsCCSStdFnModuleE_AD64(PsCCSStdFnModuleBase stdFuncBase) : base("E_AD64", "E_AD64", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                                                                               stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Set first so that InsertParameterValues runs against the copied definition
                // rather than the base constructor's default.
                Module_Definition = stdFuncBase.Module_Definition;
                // A failure here is only logged, so the object still reaches the caller with
                // Module_Definition assigned.
                InsertParameterValues();
            }
            catch(Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AD64'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }

        /// <summary>
        /// Builds E_AD64 from a PsCCSStdFnBase through another base overload, with the module
        /// definition supplied by the caller instead of a parsed base object.
        /// </summary>
        public PsCCSStdFnModuleE_AD64(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : 
               base("E_AD64", "E_AD64", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AD64'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Hides the base Construct through new, since static methods are not virtual. Only a call
        /// that names PsCCSStdFnModuleE_AD64 returns this type.
        /// </summary>
        public static new PsCCSStdFnModuleE_AD64 Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The base class does the parsing, and the result is then rebuilt as the subclass
                // on the next line.
                PsCCSStdFnModuleBase stdFuncModuleE_AD64_Base   = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null from the base Construct makes this call throw. The catch turns that into
                // a logged failure and a null return.
                PsCCSStdFnModuleE_AD64 stdFuncModuleE_AD64_Sub  = new PsCCSStdFnModuleE_AD64(stdFuncModuleE_AD64_Base);


                return stdFuncModuleE_AD64_Sub;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AD64'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }

            // Null is the only failure signal, so callers must check for it.
            return null;
        }
    }

    /**********************************************************
     *  MCE-E-AD64_INIT
     **********************************************************/
    public class PsCCSStdFnModuleE_AD64_INIT : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// E_AD64_INIT shares PRUEFSCHRITT, POSITION and VXI_GERAET with E_AD64. Everything it
        /// declares is a string auto-property that defaults to null and is not validated.
        /// </summary>
        public string PRUEFSCHRITT
        {
            get;
            set;
        }

        public string POSITION
        {
            get;
            set;
        }

        public string VXI_GERAET
        {
            get;
            set;
        }

		public string HI_TUG
        {
            get;
            set;
        }

        public string HI_TOG
        {
            get;
            set;
        }

        public string LO_TUG
        {
            get;
            set;
        }

        public string LO_TOG
        {
            get;
            set;
        }

        /// <summary>
        /// The four AKTIV_ properties follow the same channel grouping in their names as E_AD64's
        /// CHANNEL_ properties, but nothing here links the two classes' values.
        /// </summary>
        public string AKTIV_16_01
        {
            get;
            set;
        }

        public string AKTIV_32_17
        {
            get;
            set;
        }

        public string AKTIV_48_33
        {
            get;
            set;
        }

        public string AKTIV_64_49
        {
            get;
            set;
        }

        public string MASSE_ANSCHALT
        {
            get;
            set;
        }

        /// <summary>
        /// Raw-value constructor that passes "E_AD64_INIT" twice to the base and performs no
        /// Module_Definition assignment or parameter insertion.
        /// </summary>
        public PsCCSStdFnModuleE_AD64_INIT(int nStepNum,        int                        nPosition,  string strParmActivate, string strParm_L , string strParm_B, string strParm_A,
                                           PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue
                                          ) : base("E_AD64_INIT", "E_AD64_INIT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AD64_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Copying constructor used by Construct. A null stdFuncBase throws while the base-call
        /// arguments are evaluated, ahead of the try block.
        /// </summary>
        public PsCCSStdFnModuleE_AD64_INIT(PsCCSStdFnModuleBase stdFuncBase) : base("E_AD64_INIT", "E_AD64_INIT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, 
                                                                               stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The order matters: the definition must be in place before InsertParameterValues
                // runs.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AD64_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }

        /// <summary>
        /// Alternative build from a PsCCSStdFnBase with the wiring, parameter values and module
        /// definition handed in directly.
        /// </summary>
        public PsCCSStdFnModuleE_AD64_INIT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
               base("E_AD64_INIT", "E_AD64_INIT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AD64_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Hides rather than overrides the base Construct, so a call through the base type never
        /// produces an E_AD64_INIT.
        /// </summary>
        public static new PsCCSStdFnModuleE_AD64_INIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncModuleE_AD64_INIT_Base = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the base parse returned null, this line throws, and the method ends in the
                // catch with a null result.
                PsCCSStdFnModuleE_AD64_INIT stdFuncModuleE_AD64_INIT_Sub = new PsCCSStdFnModuleE_AD64_INIT(stdFuncModuleE_AD64_INIT_Base);


                return stdFuncModuleE_AD64_INIT_Sub;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AD64_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }

            // Reached only after a logged failure.
            return null;
        }
    }

    /**********************************************************
     *  MCE-E-AO_STREAM
     **********************************************************/
    public class PsCCSStdFnModuleE_AO_STREAM : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// E_AO_STREAM's properties are auto-properties with no checks. Apart from TRG_SLOPE, all
        /// are strings that default to null.
        /// </summary>
        public string PRUEFSCHRITT
        {
            get;
            set;
        }

        public string POSITION
        {
            get;
            set;
        }

        public string DEVICENAME
        {
            get;
            set;
        }

        public string STREAM_MODE
        {
            get;
            set;
        }

        public string CLOCK_RATE
        {
            get;
            set;
        }

        public string TRG_SOURCE
        {
            get;
            set;
        }

        /// <summary>
        /// TRG_SLOPE is typed eTRG_SLOPE, so it starts at that enum's zero value and cannot be left
        /// null.
        /// </summary>
        public eTRG_SLOPE TRG_SLOPE
        {
            get;
            set;
        }

        /// <summary>
        /// ARRAY_1 to ARRAY_4 are separate string slots, and nothing here enforces a count, an
        /// order or a format among them.
        /// </summary>
        public string ARRAY_1
        {
            get;
            set;
        }

        public string ARRAY_2
        {
            get;
            set;
        }

        public string ARRAY_3
        {
            get;
            set;
        }

        public string ARRAY_4
        {
            get;
            set;
        }

        public string ERGEBNIS
        {
            get;
            set;
        }

        public string ERRORFLAG
        {
            get;
            set;
        }

        public string STREAM_RUN
        {
            get;
            set;
        }

        /// <summary>
        /// Raw-value constructor that passes "E_AO_STREAM" twice to the base. Unlike the other
        /// constructors, it skips the Module_Definition assignment and InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleE_AO_STREAM(int nStepNum,        int                        nPosition,  string strParmActivate, string strParm_L , string strParm_B, string strParm_A,
                                           PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue
                                          ) : base("E_AO_STREAM", "E_AO_STREAM", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            { 
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AO_STREAM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Copying constructor used by Construct. The base arguments are read from stdFuncBase
        /// before the try block, so a null argument escapes unlogged.
        /// </summary>
        public PsCCSStdFnModuleE_AO_STREAM(PsCCSStdFnModuleBase stdFuncBase) : base("E_AO_STREAM", "E_AO_STREAM", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, 
                                                                                    stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A, stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Taken over before the parameter insertion so that InsertParameterValues sees the
                // copied definition.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AO_STREAM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Builds E_AO_STREAM from a PsCCSStdFnBase with the module definition given as an argument
        /// rather than copied from a parsed object.
        /// </summary>
        public PsCCSStdFnModuleE_AO_STREAM(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : 
               base("E_AO_STREAM", "E_AO_STREAM", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AO_STREAM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Declared new, so it hides the base Construct and is reached only through the subclass
        /// name.
        /// </summary>
        public static new PsCCSStdFnModuleE_AO_STREAM Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncModuleE_AO_STREAM_Base   = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null base result makes this constructor call throw. The catch then logs it and
                // the method returns null.
                PsCCSStdFnModuleE_AO_STREAM stdFuncModuleE_AO_STREAM_Sub  = new PsCCSStdFnModuleE_AO_STREAM(stdFuncModuleE_AO_STREAM_Base);


                return stdFuncModuleE_AO_STREAM_Sub;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'E_AO_STREAM'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }

            // Callers must check for null, because failures are reported only through the console
            // log.
            return null;
        }
    }
}
