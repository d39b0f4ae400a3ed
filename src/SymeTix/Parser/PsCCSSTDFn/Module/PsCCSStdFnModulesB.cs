/*
 * Defines three standard-function types, B_INIT, B_MAKE and B_PORT. Each is a subclass of
 * PsCCSStdFnModuleBase that adds its own settable properties and passes its name to the base. All
 * three parse along the same path: the static Construct hands a PsCCSContinueBlock to the base
 * class's Construct, then rebuilds that generic result as the subclass through the copying
 * constructor. That constructor takes over the module definition and then calls
 * InsertParameterValues. A third constructor reaches the same state from a PsCCSStdFnBase plus
 * explicit wiring, parameter values and module definition. Constructor bodies and Construct never
 * throw; they write failures to the console at log level two, and Construct then returns null.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCommon.Enum;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn.Module
{
    /**********************************************************
     *  MCE-B-INIT
     **********************************************************/
    public class PsCCSStdFnModuleB_INIT : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// The B_INIT properties are plain auto-properties with no validation, so any string, null
        /// included, can be stored. Each starts out null until something assigns it.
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

        public string MULTIFUNK
        {
            get;
            set;
        }

        public string TYPENSCHILD
        {
            get;
            set;
        }

        public string TYPENSCHILD_NR
        {
            get;
            set;
        }

        public string AUSGABEDEVICE
        {
            get;
            set;
        }


        /// <summary>
        /// Builds the function straight from raw step values and passes "B_INIT" as both of the
        /// first two base arguments. Unlike the other two constructors, it neither assigns
        /// Module_Definition nor calls InsertParameterValues, so only the base constructor's work
        /// applies to the new object.
        /// </summary>
        public PsCCSStdFnModuleB_INIT(int       nStepNum,        int                        nPosition,  string strParmActivate, string strParm_L , string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue
                                     ) : base("B_INIT", "B_INIT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The red line names the function, and the black line below carries ex.ToString(),
                // which holds the exception type, message and stack trace. If the name passed to
                // the base ever changes, the name in these messages must be changed to match.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// This is the copying constructor that Construct uses, and it reads every base value from
        /// an already built PsCCSStdFnModuleBase. The base-call arguments are evaluated before the
        /// try block runs, so a null stdFuncBase throws a NullReferenceException out of this
        /// constructor without being logged here.
        /// </summary>
        public PsCCSStdFnModuleB_INIT(PsCCSStdFnModuleBase stdFuncBase) : base("B_INIT", "B_INIT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                                                                               stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // Module_Definition is taken over before InsertParameterValues runs, so that call
                // works against the source object's definition rather than whatever the base
                // constructor left in place.
                Module_Definition = stdFuncBase.Module_Definition;
                // An exception here is caught below and only logged, so the caller still receives
                // the object, with Module_Definition already set.
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Builds the function from a PsCCSStdFnBase through a different base overload, with wiring
        /// and parameter lists given separately. The module definition comes in as an argument
        /// instead of being read from a parsed base object.
        /// </summary>
        public PsCCSStdFnModuleB_INIT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : 
               base("B_INIT", "B_INIT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                // Uses the same order as the copying constructor: the definition is set first,
                // then the parameter values are inserted.
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Because it is declared with new, this method hides the base Construct instead of
        /// overriding it. A call made through PsCCSStdFnModuleBase.Construct never reaches this
        /// version, so callers must name this class to get a B_INIT back.
        /// </summary>
        public static new PsCCSStdFnModuleB_INIT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // Parsing happens in two steps: the base class turns the block into a generic
                // function, which the next line rebuilds as B_INIT.
                PsCCSStdFnModuleBase stdFuncModuleB_INIT_Base   = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // If the base Construct returns null, reading stdFuncBase.StepNum for the
                // constructor's base call throws. That exception lands in the catch below, and the
                // method returns null.
                PsCCSStdFnModuleB_INIT stdFuncModuleB_INIT_Sub  = new PsCCSStdFnModuleB_INIT(stdFuncModuleB_INIT_Base);


                return stdFuncModuleB_INIT_Sub;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_INIT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }

            // Reached only after a logged failure, so callers must test the result for null before
            // using it.
            return null;
        }
    }

    /**********************************************************
     *  MCE-B-MAKE
     **********************************************************/
    public class PsCCSStdFnModuleB_MAKE : PsCCSStdFnModuleBase
    {
        /// <summary>
        /// B_MAKE shares its first four properties with B_INIT and replaces TYPENSCHILD_NR and
        /// AUSGABEDEVICE with nine string slots, STRING1 to STRING9. All of them are
        /// auto-properties without checks that default to null.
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

        public string MULTIFUNK
        {
            get;
            set;
        }

        public string TYPENSCHILD
        {
            get;
            set;
        }

        public string STRING1
        {
            get;
            set;
        }

        public string STRING2
        {
            get;
            set;
        }

        public string STRING3
        {
            get;
            set;
        }

        public string STRING4
        {
            get;
            set;
        }

        public string STRING5
        {
            get;
            set;
        }

        public string STRING6
        {
            get;
            set;
        }

        public string STRING7
        {
            get;
            set;
        }

        public string STRING8
        {
            get;
            set;
        }

        public string STRING9
        {
            get;
            set;
        }

        /// <summary>
        /// Raw-value constructor that passes "B_MAKE" twice to the base. As with B_INIT, it leaves
        /// Module_Definition to the base and skips InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleB_MAKE(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue
                                     ) : base("B_MAKE", "B_MAKE", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_MAKE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Copying constructor used by Construct. A null stdFuncBase fails while the base arguments
        /// are evaluated, before the try block can catch it.
        /// </summary>
        public PsCCSStdFnModuleB_MAKE(PsCCSStdFnModuleBase stdFuncBase) : base("B_MAKE", "B_MAKE", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                                                                               stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The definition must be in place before InsertParameterValues runs, which is why
                // the assignment comes first.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_MAKE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Builds B_MAKE from a PsCCSStdFnBase with explicit wiring, parameter values and module
        /// definition, rather than from a parsed base object.
        /// </summary>
        public PsCCSStdFnModuleB_MAKE(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) : 
               base("B_MAKE", "B_MAKE", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_MAKE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Hides the base Construct, so only a call that names PsCCSStdFnModuleB_MAKE returns this
        /// type.
        /// </summary>
        public static new PsCCSStdFnModuleB_MAKE Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncModuleB_MAKE_Base = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // A null from the base Construct makes this constructor call throw, which the
                // catch below turns into a logged null result.
                PsCCSStdFnModuleB_MAKE stdFuncModuleB_MAKE_Sub = new PsCCSStdFnModuleB_MAKE(stdFuncModuleB_MAKE_Base);

                return stdFuncModuleB_MAKE_Sub;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_MAKE'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }

            // A null result means construction failed and the failure has already been written to
            // the console.
            return null;
        }
    }


    /**********************************************************
     *  MCE-B-PORT
     **********************************************************/
    public class PsCCSStdFnModuleB_PORT : PsCCSStdFnModuleBase
    {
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

        /// <summary>
        /// IO_FUNK is typed eIO_FUNK rather than string, so it starts at the enum's zero value
        /// instead of null. Unlike the string properties, it can only hold that enum type.
        /// </summary>
        public eIO_FUNK IO_FUNK
        {
            get;
            set;
        }

        /// <summary>
        /// IO_PORT, OUT_STR, INP_STR and IO_STAT are free strings, and nothing in this class checks
        /// their content or relates them to IO_FUNK.
        /// </summary>
        public string IO_PORT
        {
            get;
            set;
        }

        public string OUT_STR
        {
            get;
            set;
        }

        public string INP_STR
        {
            get;
            set;
        }

        public string IO_STAT
        {
            get;
            set;
        }

        /// <summary>
        /// Raw-value constructor that passes "B_PORT" twice to the base. It does not assign
        /// Module_Definition or call InsertParameterValues.
        /// </summary>
        public PsCCSStdFnModuleB_PORT(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue
                                     ) : base("B_PORT", "B_PORT", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, lstParameterWithValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_PORT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// The copying constructor reads every base value from stdFuncBase. A null argument throws
        /// during the base call, outside the try block below.
        /// </summary>
        public PsCCSStdFnModuleB_PORT(PsCCSStdFnModuleBase stdFuncBase) : base("B_PORT", "B_PORT", stdFuncBase.StepNum, stdFuncBase.Position, stdFuncBase.ParmActivate, stdFuncBase.Parm_L, stdFuncBase.Parm_B, stdFuncBase.Parm_A,
                                                                               stdFuncBase.Activate, stdFuncBase.LstWiring, stdFuncBase.LstParameterWithValue)
        {
            try
            {
                // The assignment comes before the parameter insertion so that
                // InsertParameterValues sees the copied definition.
                Module_Definition = stdFuncBase.Module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_PORT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Alternative build path from a PsCCSStdFnBase, with the wiring, parameter values and
        /// module definition passed in explicitly.
        /// </summary>
        public PsCCSStdFnModuleB_PORT(PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue, PsCCSSkelModuleDef module_Definition) :
               base("B_PORT", "B_PORT", stdFuncBase, lstWiring, lstParameterWithValue)
        {
            try
            {
                Module_Definition = module_Definition;
                InsertParameterValues();
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_PORT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }
        }


        /// <summary>
        /// Declared new, so it hides rather than overrides the base Construct. Callers going
        /// through the base class get the base result, not a B_PORT.
        /// </summary>
        public static new PsCCSStdFnModuleB_PORT Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                PsCCSStdFnModuleBase stdFuncModuleB_PORT_Base = PsCCSStdFnModuleBase.Construct(psccsContinueBlock);
                // Rebuilds the generic parse as B_PORT. If the base Construct returned null, this
                // line throws and the method falls through to the catch and returns null.
                PsCCSStdFnModuleB_PORT stdFuncModuleB_PORT_Sub = new PsCCSStdFnModuleB_PORT(stdFuncModuleB_PORT_Base);

                return stdFuncModuleB_PORT_Sub;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'B_PORT'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
                CpUtilTextMessageEdit.UtilTextMsgToConsole($"\t- Reason : {ex.ToString()}", ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.PS_DEBUG_PRINT_LOG_LEVEL_TWO);
            }

            // Callers must treat null as a failed parse; the reason has already been logged.
            return null;
        }
    }
}
