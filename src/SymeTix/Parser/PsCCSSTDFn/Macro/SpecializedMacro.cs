/*
 * Defines eight thin subclasses of PsCCSStdFnMacroMsBase: DCI, DCIS, DCITRG, DCV, DCVTRG, RDCITRG,
 * RDCVTRG and RTIMEA. They differ only in the keyword string each passes to the base class. Each
 * class has two constructors: one takes every field, and the other takes an existing base
 * instance, and both forward the keyword twice as the first two base arguments. Each static
 * Construct first has the base class build a generic instance from a PsCCSContinueBlock, then
 * wraps that instance in the specialized type through the second constructor. If either step
 * throws, Construct logs the exception to the console and returns null. No class adds fields or
 * overrides, so all behaviour lives in the base class.
 */
namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    using System;

    using PsCommon;
    using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
    using PsCpUtility;

    using SymeTix.Parser.PsCCSSTDFn.Parameters;

    /// <summary>
    /// Specialization for the DCI keyword. It holds no state of its own, so everything it exposes
    /// comes from PsCCSStdFnMacroMsBase, filled by one of the two constructors below.
    /// </summary>
    public class PsCCSStdFnMacroDCI : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Field-by-field constructor. It forwards every argument unchanged and in the same order
        /// to the base, with "DCI" inserted twice as the first two base arguments. Nothing is
        /// checked here, so null strings, lists or parameter arrays reach the base as given.
        /// </summary>
        public PsCCSStdFnMacroDCI(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("DCI", "DCI", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // The base(...) initializer runs before this try block, so an exception thrown by the
            // base constructor is not caught here and propagates to the code that called new.
            try
            {
            }
            catch (Exception e)
            {
                // The handler writes two console lines at error level. The first is a red headline
                // naming the function, for example "Failed to construct the standard function
                // 'DCI'.". The second is a black line starting with a tab and "- Reason : ",
                // followed by e.ToString(), which in .NET includes the exception type, message and
                // stack trace. The exception is then swallowed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCI'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Wrapping constructor: it passes an already-built base instance to the base class
        /// together with the name "DCI". The result therefore carries that name plus whatever the
        /// base constructor takes over from stdFuncMsBase. Construct uses it as its second step.
        /// </summary>
        public PsCCSStdFnMacroDCI(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("DCI", "DCI", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCI'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// The new modifier hides the base static Construct. Static calls bind by the type named at
        /// compile time, so PsCCSStdFnMacroDCI.Construct(...) yields a DCI object, while
        /// PsCCSStdFnMacroMsBase.Construct(...) yields the generic base type. Returns null, after
        /// logging, if either step throws.
        /// </summary>
        public static new PsCCSStdFnMacroDCI Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {            
            try
            {
                // Step one: the base class builds a generic instance from the continue block. This
                // class reads nothing from the block itself, so any change to how block contents
                // are interpreted belongs in the base.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Step two: the generic instance is re-wrapped through the wrapping constructor so
                // the returned object has the DCI type and name. This must follow step one,
                // because the wrapping constructor needs the built instance.
                PsCCSStdFnMacroDCI standardFnSpecialized = new PsCCSStdFnMacroDCI(stdFuncMsBase);

                return standardFnSpecialized;
            }
            catch (Exception e)
            {
                // The same two-line error report as the constructors, so a failure during building
                // or wrapping is logged under the DCI name before null is returned.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCI'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }

            // Reached only after an exception has been logged. Callers receive null instead of an
            // exception, so they must check the result before using it.
            return null;
        }
    }

    /// <summary>
    /// Specialization for the DCIS keyword. It is built exactly like the DCI class, and only the
    /// name string handed to the base differs.
    /// </summary>
    public class PsCCSStdFnMacroDCIS : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards all fourteen arguments to the base in their declared order, with "DCIS" placed
        /// twice in front. Argument order matches the base signature, with the wiring list before
        /// strM0.
        /// </summary>
        public PsCCSStdFnMacroDCIS(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("DCIS", "DCIS", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            // An exception from the base initializer above happens outside this try block and is
            // not caught here.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCIS'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Wraps a base instance built elsewhere, usually by the base Construct, and gives it the
        /// DCIS name.
        /// </summary>
        public PsCCSStdFnMacroDCIS(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("DCIS", "DCIS", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCIS'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Same two-step build as the other Construct methods in this file, returning a DCIS
        /// object. It returns null when building from the block or wrapping fails.
        /// </summary>
        public static new PsCCSStdFnMacroDCIS Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // All reading of the continue block happens in the base class, and the result is
                // still of the generic base type at this point.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Wrapping gives the object its DCIS type, so code that type-checks or casts the
                // result sees the specialized class.
                PsCCSStdFnMacroDCIS standardFnSpecialized = new PsCCSStdFnMacroDCIS(stdFuncMsBase);

                return standardFnSpecialized;
            }
            catch (Exception e)
            {
                // Logs the failure under the DCIS name. The exception itself does not leave this
                // method.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCIS'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }

            // Null signals failure. The reason appears only in the console log, not in the return
            // value.
            return null;
        }
    }

    /// <summary>
    /// Specialization for the DCITRG keyword. Like its siblings it adds no members beyond its
    /// constructors and Construct.
    /// </summary>
    public class PsCCSStdFnMacroDCITRG : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Passes "DCITRG" as the first two base arguments, followed by the caller's values
        /// unchanged.
        /// </summary>
        public PsCCSStdFnMacroDCITRG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("DCITRG", "DCITRG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCITRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Gives a base instance built from a continue block the DCITRG name and type.
        /// </summary>
        public PsCCSStdFnMacroDCITRG(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("DCITRG", "DCITRG", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCITRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Hides the base Construct. Calling it through this class name returns a DCITRG object, or
        /// null after logging an error.
        /// </summary>
        public static new PsCCSStdFnMacroDCITRG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The base class builds the generic instance. Only the continue block is passed
                // along.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Re-wraps the generic result so the caller gets the DCITRG type.
                PsCCSStdFnMacroDCITRG standardFnSpecialized = new PsCCSStdFnMacroDCITRG(stdFuncMsBase);

                return standardFnSpecialized;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCITRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }

            // Callers must treat null as a failed build. The cause was already printed to the
            // console.
            return null;
        }
    }

    /// <summary>
    /// Specialization for the DCV keyword, with the same shape as the DCI class.
    /// </summary>
    public class PsCCSStdFnMacroDCV : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards every argument, in order, behind two copies of "DCV". No validation happens in
        /// this class.
        /// </summary>
        public PsCCSStdFnMacroDCV(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("DCV", "DCV", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCV'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Turns a generic base instance into a DCV object through the base class's wrapping
        /// constructor.
        /// </summary>
        public PsCCSStdFnMacroDCV(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("DCV", "DCV", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCV'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Two-step build, first generic and then specialized, returning a DCV object or null.
        /// </summary>
        public static new PsCCSStdFnMacroDCV Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // If this base call throws, no wrapping happens, and control goes to the handler
                // below.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // An exception here also lands in the handler below, and the partly built generic
                // instance is discarded.
                PsCCSStdFnMacroDCV standardFnSpecialized = new PsCCSStdFnMacroDCV(stdFuncMsBase);

                return standardFnSpecialized;
            }
            catch (Exception e)
            {
                // The headline names 'DCV', which lets console output tell failures of different
                // keywords apart.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCV'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }

            // Null return after a logged failure, as in every Construct in this file.
            return null;
        }
    }

    /// <summary>
    /// Specialization for the DCVTRG keyword.
    /// </summary>
    public class PsCCSStdFnMacroDCVTRG : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards the arguments with "DCVTRG" as both leading base arguments.
        /// </summary>
        public PsCCSStdFnMacroDCVTRG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("DCVTRG", "DCVTRG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCVTRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Wraps an existing base instance under the DCVTRG name.
        /// </summary>
        public PsCCSStdFnMacroDCVTRG(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("DCVTRG", "DCVTRG", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCVTRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Returns a DCVTRG object built from the continue block, or null if building or wrapping
        /// throws.
        /// </summary>
        public static new PsCCSStdFnMacroDCVTRG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The generic build is done entirely by the base class.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Wrapping must come after the generic build, since it consumes that instance.
                PsCCSStdFnMacroDCVTRG standardFnSpecialized = new PsCCSStdFnMacroDCVTRG(stdFuncMsBase);

                return standardFnSpecialized;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'DCVTRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }

            // Callers must check for null before using the result.
            return null;
        }
    }

    /// <summary>
    /// Specialization for the RDCITRG keyword, with no members of its own beyond construction.
    /// </summary>
    public class PsCCSStdFnMacroRDCITRG : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards the arguments with "RDCITRG" placed twice in front.
        /// </summary>
        public PsCCSStdFnMacroRDCITRG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("RDCITRG", "RDCITRG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RDCITRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Wraps a base instance built from a block under the RDCITRG name.
        /// </summary>
        public PsCCSStdFnMacroRDCITRG(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("RDCITRG", "RDCITRG", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RDCITRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Same two-step build as the other Construct methods, returning RDCITRG or null.
        /// </summary>
        public static new PsCCSStdFnMacroRDCITRG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The base class does all reading of the continue block.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Re-wraps the generic result as RDCITRG.
                PsCCSStdFnMacroRDCITRG standardFnSpecialized = new PsCCSStdFnMacroRDCITRG(stdFuncMsBase);

                return standardFnSpecialized;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RDCITRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }

            // Null means the build failed and the reason was logged.
            return null;
        }
    }

    /// <summary>
    /// Specialization for the RDCVTRG keyword.
    /// </summary>
    public class PsCCSStdFnMacroRDCVTRG : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// Forwards the arguments unchanged behind two copies of "RDCVTRG".
        /// </summary>
        public PsCCSStdFnMacroRDCVTRG(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("RDCVTRG", "RDCVTRG", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RDCVTRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Gives a prebuilt base instance the RDCVTRG name and type.
        /// </summary>
        public PsCCSStdFnMacroRDCVTRG(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("RDCVTRG", "RDCVTRG", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RDCVTRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Builds generically, then wraps as RDCVTRG. It returns null after logging if either step
        /// throws.
        /// </summary>
        public static new PsCCSStdFnMacroRDCVTRG Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // The generic instance comes from the base Construct, using only the continue
                // block.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Wrapping gives callers the specialized RDCVTRG type.
                PsCCSStdFnMacroRDCVTRG standardFnSpecialized = new PsCCSStdFnMacroRDCVTRG(stdFuncMsBase);

                return standardFnSpecialized;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RDCVTRG'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }

            // Null is the only failure signal seen by callers.
            return null;
        }
    }

    /// <summary>
    /// Specialization for the RTIMEA keyword. Unlike its seven siblings, its field-by-field
    /// constructor takes strM0 before the wiring list.
    /// </summary>
    public class PsCCSStdFnMacroRTIMEA : PsCCSStdFnMacroMsBase
    {
        /// <summary>
        /// The declared order puts strM0 before lstWiring, but the base call passes lstWiring
        /// before strM0, as the other classes do. Callers of this constructor must therefore supply
        /// the string first, then the list. Swapping them to match the sibling classes would not
        /// compile, because the two types differ.
        /// </summary>
        public PsCCSStdFnMacroRTIMEA(int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate, string strM0, System.Collections.Generic.List<PsCCSStdWiring> lstWiring, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base("RTIMEA", "RTIMEA", nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring, strM0, arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax, eUnit, strReturnValue)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RTIMEA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Wraps a base instance under the RTIMEA name. This constructor has the same signature as
        /// the wrapping constructors of the other classes.
        /// </summary>
        public PsCCSStdFnMacroRTIMEA(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("RTIMEA", "RTIMEA", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RTIMEA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }
        }

        /// <summary>
        /// Returns an RTIMEA object built from the continue block, or null after logging if
        /// building or wrapping throws.
        /// </summary>
        public static new PsCCSStdFnMacroRTIMEA Construct(PsCCSContinueBlock psccsContinueBlock, object objParm = null)
        {
            try
            {
                // As in the other classes, the continue block is handed only to the base
                // Construct.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);
                // Uses the wrapping constructor, so the unusual parameter order of the
                // field-by-field constructor plays no part in this path.
                PsCCSStdFnMacroRTIMEA standardFnSpecialized = new PsCCSStdFnMacroRTIMEA(stdFuncMsBase);

                return standardFnSpecialized;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'RTIMEA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.DEBUG_LOG_LEVEL_ERROR);
            }

            // Null return after a logged failure, matching every other Construct in this file.
            return null;
        }
    }
}
