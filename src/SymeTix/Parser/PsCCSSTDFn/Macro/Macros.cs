/*
 * Nine macro classes are defined here, each a thin subclass of PsCCSStdFnMacroMsBase. They differ
 * from one another only in the name string they hand to the base, which is passed twice as the
 * first two base arguments. Each class can be built in two ways: from a full set of step,
 * position, activation, wiring, serial-parameter, min/max-pair, unit and return-value arguments,
 * or from a base instance that already exists. Each class's static Construct first parses a
 * PsCCSContinueBlock through PsCCSStdFnMacroMsBase.Construct, then wraps that result with the
 * copy-style constructor, so the base does all the parsing and holds all the state. Any exception
 * on that path is written to the console as a red headline plus a black reason line, and Construct
 * then returns null instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using PsCpUtility;

namespace SymeTix.Parser.PsCCSSTDFn.Macro
{
    /// <summary>
    /// Passes "TIMEA" as both name arguments to the base and declares no fields of its own, so all
    /// of its state lives in PsCCSStdFnMacroMsBase.
    /// </summary>
    public class PsCCSStdFnMacroTIMEA : PsCCSStdFnMacroMsBase
    {
        //Basic Constructors
        public PsCCSStdFnMacroTIMEA(int nStepNum, int nPosition,
                                        string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                        List<PsCCSStdWiring> lstWiring,
                                        string strM0,
                                        PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                        CpSpecDimension eUnit, string strReturnValue)
            : base("TIMEA", "TIMEA",
                    nStepNum, nPosition,
                    strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                    lstWiring,
                    strM0,
                    arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax,
                    eUnit, strReturnValue)
        {
            // The base(...) call runs before this block, so an exception thrown while the base
            // takes the arguments is not caught here; it propagates to whoever called this
            // constructor.
            try
            {
            }
            catch (Exception e)
            {
                // The headline is printed in red at the Synopsis log level and names the function,
                // so a console reader can tell which of the sibling macro classes failed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'TIMEA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                // Exception.ToString() gives the exception type, message and stack trace; the
                // leading tab indents that text under the headline.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Copy-style constructor: it passes an existing base instance along with "TIMEA" to the
        /// base, which is how Construct turns a generically parsed macro into this type.
        /// </summary>
        public PsCCSStdFnMacroTIMEA(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("TIMEA", "TIMEA", stdFuncMsBase)
        {
            // As with the full constructor, the work is done in the base call; this body adds no
            // state of its own.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'TIMEA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Factory that builds a TIMEA macro from a parsed continue block. When building fails it
        /// returns null rather than throwing, so callers must check the result.
        /// </summary>
        public static PsCCSStdFnMacroTIMEA Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                // All parsing of the block happens in the base type's Construct, and this class
                // contributes only its name. For example, a block the base parses without error
                // yields a base instance, which is then re-wrapped on the next step.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                // This wrap must come after the parse, because the copy constructor needs the
                // finished base instance as its source.
                return new PsCCSStdFnMacroTIMEA(stdFuncMsBase);
            }
            catch (Exception e)
            {
                // Reached when either the base parse or the wrap throws, including an exception
                // raised inside the base(...) call of the copy constructor.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'TIMEA'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
            // Reached only after the catch above has logged, because the try block returns
            // directly on success.
            return null;
        }
    }
    /// <summary>
    /// Same shape as the TIMEA class, but every base call carries "ACI"; it adds no members beyond
    /// the two constructors and the factory.
    /// </summary>
    public class PsCCSStdFnMacroACI : PsCCSStdFnMacroMsBase
    {
        //Basic Constructors
        public PsCCSStdFnMacroACI(int nStepNum, int nPosition,
                                        string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                        List<PsCCSStdWiring> lstWiring,
                                        string strM0,
                                        PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                        CpSpecDimension eUnit, string strReturnValue)
            : base("ACI", "ACI",
                    nStepNum, nPosition,
                    strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                    lstWiring,
                    strM0,
                    arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax,
                    eUnit, strReturnValue)
        {
            // The arguments pass through to the base by position, so reordering this parameter
            // list without changing the base would silently swap values of the same type, such as
            // the four activation strings.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ACI'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Builds an ACI macro from an existing base instance, such as the one
        /// PsCCSStdFnMacroMsBase.Construct produces in the factory below.
        /// </summary>
        public PsCCSStdFnMacroACI(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("ACI", "ACI", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ACI'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Returns an ACI macro, or null after the failure has already been written to the console,
        /// so a caller that sees null need not log the failure again.
        /// </summary>
        public static PsCCSStdFnMacroACI Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                // A null psccsContinueBlock is passed straight to the base parser, so whatever
                // that parser does with it decides whether this factory returns null.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnMacroACI(stdFuncMsBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ACI'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                // The full exception text goes on its own line, which keeps the red headline short
                // and easy to scan.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
            return null;
        }
    }
    /// <summary>
    /// Macro class for "ACV". Its logic is line for line the same as its siblings', so a behaviour
    /// change meant for all of them belongs in PsCCSStdFnMacroMsBase.
    /// </summary>
    public class PsCCSStdFnMacroACV : PsCCSStdFnMacroMsBase
    {
        //Basic Constructors
        public PsCCSStdFnMacroACV(int nStepNum, int nPosition,
                                        string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                        List<PsCCSStdWiring> lstWiring,
                                        string strM0,
                                        PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                        CpSpecDimension eUnit, string strReturnValue)
            : base("ACV", "ACV",
                    nStepNum, nPosition,
                    strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                    lstWiring,
                    strM0,
                    arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax,
                    eUnit, strReturnValue)
        {
            // strM0, the two serial parameter arrays and the min/max pairs reach the base
            // unchanged; this constructor neither checks nor alters them.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ACV'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Works together with the factory below: the factory produces the base instance, and this
        /// constructor relabels it with "ACV".
        /// </summary>
        public PsCCSStdFnMacroACV(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("ACV", "ACV", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ACV'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// The catch takes every Exception, so any failure, from parsing through to the base copy,
        /// becomes a null return instead of an exception at the call site.
        /// </summary>
        public static PsCCSStdFnMacroACV Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                // Returning from inside the try means the trailing return null runs only on the
                // failure path.
                return new PsCCSStdFnMacroACV(stdFuncMsBase);
            }
            catch (Exception e)
            {
                // The message text names ACV explicitly, so deriving a new function from this
                // class means editing all three message pairs as well as both base calls.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ACV'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
            return null;
        }
    }
    /// <summary>
    /// Macro class for "ACVINIT". It is a distinct type from the ACV class even though both hold
    /// only base state, so a type test can still tell the two apart.
    /// </summary>
    public class PsCCSStdFnMacroACVINIT : PsCCSStdFnMacroMsBase
    {
        //Basic Constructors
        public PsCCSStdFnMacroACVINIT(int nStepNum, int nPosition,
                                        string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                        List<PsCCSStdWiring> lstWiring,
                                        string strM0,
                                        PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                        CpSpecDimension eUnit, string strReturnValue)
            : base("ACVINIT", "ACVINIT",
                    nStepNum, nPosition,
                    strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                    lstWiring,
                    strM0,
                    arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax,
                    eUnit, strReturnValue)
        {
            // eUnit and strReturnValue are the last two base arguments and are forwarded
            // untouched, like the rest of the list.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ACVINIT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Unlike the full constructor, this one receives no step number, position or wiring
        /// directly; everything beyond the name comes in through stdFuncMsBase.
        /// </summary>
        public PsCCSStdFnMacroACVINIT(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("ACVINIT", "ACVINIT", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ACVINIT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Uses the same two-step build as the other factories: parse the block into a base
        /// instance, then wrap it as ACVINIT.
        /// </summary>
        public static PsCCSStdFnMacroACVINIT Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnMacroACVINIT(stdFuncMsBase);
            }
            catch (Exception e)
            {
                // Both log lines use the Synopsis level, so this failure prints at the same
                // verbosity as any sibling class's failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ACVINIT'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
            return null;
        }
    }
    /// <summary>
    /// Macro class for "ADF". The name appears in both base calls and in all three headline
    /// messages, and every occurrence must agree.
    /// </summary>
    public class PsCCSStdFnMacroADF : PsCCSStdFnMacroMsBase
    {
        //Basic Constructors
        public PsCCSStdFnMacroADF(int nStepNum, int nPosition,
                                        string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                        List<PsCCSStdWiring> lstWiring,
                                        string strM0,
                                        PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                        CpSpecDimension eUnit, string strReturnValue)
            : base("ADF", "ADF",
                    nStepNum, nPosition,
                    strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                    lstWiring,
                    strM0,
                    arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax,
                    eUnit, strReturnValue)
        {
            // The lstWiring list is forwarded as passed in; this level does not reject a null or
            // empty list.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ADF'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Copy-style entry for ADF, which the factory reaches once the base parse has finished.
        /// </summary>
        public PsCCSStdFnMacroADF(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("ADF", "ADF", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ADF'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Construct is static and does not override anything, so a call through
        /// PsCCSStdFnMacroMsBase.Construct runs the base version, not this one; callers must name
        /// this class to get an ADF.
        /// </summary>
        public static PsCCSStdFnMacroADF Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnMacroADF(stdFuncMsBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'ADF'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
            // This is the failure result: the caller receives null rather than a partly built ADF
            // object.
            return null;
        }
    }
    /// <summary>
    /// Macro class for "BERECHNE". It is kept separate from the BERECHNEN2 class below, which
    /// differs from it only by its name string.
    /// </summary>
    public class PsCCSStdFnMacroBERECHNE : PsCCSStdFnMacroMsBase
    {
        //Basic Constructors
        public PsCCSStdFnMacroBERECHNE(int nStepNum, int nPosition,
                                        string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                        List<PsCCSStdWiring> lstWiring,
                                        string strM0,
                                        PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                        CpSpecDimension eUnit, string strReturnValue)
            : base("BERECHNE", "BERECHNE",
                    nStepNum, nPosition,
                    strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                    lstWiring,
                    strM0,
                    arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax,
                    eUnit, strReturnValue)
        {
            // Positional forwarding order: the two names come first, then nStepNum and nPosition,
            // then the activation strings together with eParmActivate.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BERECHNE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Copy-style entry for BERECHNE, reached from the factory after parsing has produced a
        /// base instance.
        /// </summary>
        public PsCCSStdFnMacroBERECHNE(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("BERECHNE", "BERECHNE", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BERECHNE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        public static PsCCSStdFnMacroBERECHNE Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                // The base parse is not told which function it is reading; the function's identity
                // is applied only in the wrap step that follows.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnMacroBERECHNE(stdFuncMsBase);
            }
            catch (Exception e)
            {
                // The headline names BERECHNE, which separates this failure in the log from a
                // BERECHNEN2 failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BERECHNE'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
            return null;
        }
    }
    /// <summary>
    /// Macro class for "BERECHNEN2". Apart from the name string its structure is identical to the
    /// BERECHNE class.
    /// </summary>
    public class PsCCSStdFnMacroBERECHNEN2 : PsCCSStdFnMacroMsBase
    {
        //Basic Constructors
        public PsCCSStdFnMacroBERECHNEN2(int nStepNum, int nPosition,
                                        string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                        List<PsCCSStdWiring> lstWiring,
                                        string strM0,
                                        PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                        CpSpecDimension eUnit, string strReturnValue)
            : base("BERECHNEN2", "BERECHNEN2",
                    nStepNum, nPosition,
                    strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                    lstWiring,
                    strM0,
                    arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax,
                    eUnit, strReturnValue)
        {
            // All arguments go to the base in the order declared above, and this body contributes
            // nothing further.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BERECHNEN2'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Receives an existing base instance and tags it as BERECHNEN2 through the base call.
        /// </summary>
        public PsCCSStdFnMacroBERECHNEN2(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("BERECHNEN2", "BERECHNEN2", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BERECHNEN2'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Factory for BERECHNEN2; it either yields a wrapped instance or logs and yields null.
        /// </summary>
        public static PsCCSStdFnMacroBERECHNEN2 Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                // If the base parse returns null without throwing, that null goes into the copy
                // constructor, and the outcome then depends on how the base handles a null source.
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                return new PsCCSStdFnMacroBERECHNEN2(stdFuncMsBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BERECHNEN2'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
            // Null result after a logged failure.
            return null;
        }
    }
    /// <summary>
    /// Macro class for "BIHEXF", built the same way as every other class in this namespace block.
    /// </summary>
    public class PsCCSStdFnMacroBIHEXF : PsCCSStdFnMacroMsBase
    {
        //Basic Constructors
        public PsCCSStdFnMacroBIHEXF(int nStepNum, int nPosition,
                                        string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                        List<PsCCSStdWiring> lstWiring,
                                        string strM0,
                                        PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                        CpSpecDimension eUnit, string strReturnValue)
            : base("BIHEXF", "BIHEXF",
                    nStepNum, nPosition,
                    strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                    lstWiring,
                    strM0,
                    arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax,
                    eUnit, strReturnValue)
        {
            // Construction is carried out entirely by the forwarded base call above this body.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BIHEXF'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Copy-style constructor that combines "BIHEXF" with the state already held by
        /// stdFuncMsBase.
        /// </summary>
        public PsCCSStdFnMacroBIHEXF(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("BIHEXF", "BIHEXF", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BIHEXF'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Parses a continue block into a BIHEXF macro and returns null when any step throws.
        /// </summary>
        public static PsCCSStdFnMacroBIHEXF Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                // Success path: the freshly parsed base instance is wrapped and returned at once.
                return new PsCCSStdFnMacroBIHEXF(stdFuncMsBase);
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BIHEXF'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
            // Reached only through the catch, after both log lines have been printed.
            return null;
        }
    }
    /// <summary>
    /// Macro class for "BISTRF", the last sibling in this set, with the same two constructors and
    /// factory as the others.
    /// </summary>
    public class PsCCSStdFnMacroBISTRF : PsCCSStdFnMacroMsBase
    {
        //Basic Constructors
        public PsCCSStdFnMacroBISTRF(int nStepNum, int nPosition,
                                        string strParmActivate, string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate,
                                        List<PsCCSStdWiring> lstWiring,
                                        string strM0,
                                        PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP, PsCCSParamsPairMinMax arstdPairedParmsMinMax,
                                        CpSpecDimension eUnit, string strReturnValue)
            : base("BISTRF", "BISTRF",
                    nStepNum, nPosition,
                    strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate,
                    lstWiring,
                    strM0,
                    arstdSerialParmsMP, arstdSerialParmsP, arstdPairedParmsMinMax,
                    eUnit, strReturnValue)
        {
            // Every parameter, from nStepNum through strReturnValue, is forwarded positionally to
            // the base.
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BISTRF'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Relabels an existing base instance as BISTRF by passing the name along with it to the
        /// base.
        /// </summary>
        public PsCCSStdFnMacroBISTRF(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base("BISTRF", "BISTRF", stdFuncMsBase)
        {
            try
            {
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BISTRF'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
        }

        /// <summary>
        /// Factory for BISTRF; as with its siblings, callers must treat a null return as a failure
        /// that has already been logged.
        /// </summary>
        public static PsCCSStdFnMacroBISTRF Construct(PsCCSContinueBlock psccsContinueBlock, Object objParm = null)
        {
            try
            {
                PsCCSStdFnMacroMsBase stdFuncMsBase = PsCCSStdFnMacroMsBase.Construct(psccsContinueBlock);

                // Wrapping happens only after the base parse has returned, so the parse's result
                // is what the new object is built from.
                return new PsCCSStdFnMacroBISTRF(stdFuncMsBase);
            }
            catch (Exception e)
            {
                // This is the same two-line console report the sibling factories use, with the
                // BISTRF name in the headline.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'BISTRF'.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.KDebugPrintLog_Synopsis);
            }
            // Failure path: a null BISTRF reference goes back to the caller.
            return null;
        }
    }
}
