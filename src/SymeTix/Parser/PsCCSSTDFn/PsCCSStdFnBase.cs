/*
 * Holds one standard-function test step: its step number, position, activation text and state, the
 * raw L, B and A parameter texts, and the variant and gate taken from A. The step moves between
 * three forms: a parsed continue block (Construct), an XML element, and a specialised object built
 * through UtilConstrctStruct. Loading runs LoadXmlData, then BuildLoadedStdFn, which branches on
 * STDFuncType and gathers the wiring list and parameters from private LoadXML loaders; those
 * loaders log and rethrow, so one missing element fails the whole branch. Saving runs through
 * SaveXmlData, which rebuilds the A text from Variant and Gate, and many virtual members return
 * fixed defaults for derived classes to override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Data;
using System.Xml.Linq;
using System.Collections.Concurrent;

using SymeTix.Parser.PsCCSSTDFn.Parameters;
using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Parser.PsConstructor;
using PsCommon.PsCmDefineEnum;
using PsCpUtility;
using PsCommon;
using System.Windows.Forms;
using PsCommon.PsCmDefineEnumUi;

namespace SymeTix.Parser.PsCCSSTDFn
{
    /// <summary>
    /// Base type for standard-function steps. A plain instance of this type is what loading returns
    /// when no specialised object is built: when ModuleParameters is present, when the type is
    /// neither MACRO nor MODULE, or when the detail load fails.
    /// </summary>
    public class PsCCSStdFnBase
    {
        /// <summary>
        /// Set from outside this class; only the copy constructor carries it over, as the same
        /// reference, so the other constructors leave it null.
        /// </summary>
        public PsCCS.PsCCSDravatixFile Structure { get; set; }

        #region PARAMETERS MEMBER VARIABLES
        /// <summary>
        /// Used as the Name element in SaveXmlData, as the text parsed by GetSTDFnNameAsEnum, and
        /// as the key for the module definition lookup while loading.
        /// </summary>
        private string m_strSTDIxdalinName = string.Empty;
        public string STDIxdalinName
        {
            get { return m_strSTDIxdalinName; }
            set { m_strSTDIxdalinName = value; }
        }
        /// <summary>
        /// Set only through the constructors and the setter; on XML load it receives the same Name
        /// text as STDIxdalinName, and SaveXmlData does not write it.
        /// </summary>
        private string m_strSTDBrabevikName = string.Empty;
        public string STDBrabevikName
        {
            get { return m_strSTDBrabevikName; }
            set { m_strSTDBrabevikName = value; }
        }
        /// <summary>
        /// Read-only and assigned only by the copy constructor, which takes it from the source
        /// step, so it stays empty on every other path.
        /// </summary>
        private string m_strFnDescription = string.Empty;
        public string FnDescription
        {
            get { return m_strFnDescription; }
        }
        /// <summary>
        /// Comes from the number before CONTINUE in a continue block or from the Number element in
        /// XML; Construct reports -1 when that number cannot be parsed.
        /// </summary>
        private int m_nStepNum = 0;
        public int StepNum
        {
            get { return m_nStepNum; }
            set { m_nStepNum = value; }
        }
        /// <summary>
        /// A value of 0 is shown as an empty cell by GetTestStepSummary; SetValueWithPosition
        /// writes the same field.
        /// </summary>
        private int m_nPosition = 0;
        public int Position
        {
            get { return m_nPosition; }
            set { m_nPosition = value; }
        }
        /// <summary>
        /// This one field backs both ParmActivate and Comment, so changing Comment or calling
        /// SetValueWithComment also changes the text SaveXmlData writes into the C or K element.
        /// </summary>
        private string m_strComment = string.Empty;
        public string ParmActivate
        {
            get { return m_strComment; }
        }
        /// <summary>
        /// Holds "TRACEABILITY" after SetTraceability(On) and is empty otherwise; SaveXmlData
        /// writes it as the O element only while Traceability is On.
        /// </summary>
        private string m_strParmTraceability = string.Empty;
        public string ParmTraceability
        {
            get { return m_strParmTraceability; }
        }

        public string Comment
        {
            get { return m_strComment; }
            set { m_strComment = value; }
        }

        /// <summary>
        /// Raw parameter texts as parsed; outside code can only replace Parm_B, through
        /// SetValueWithStructure.
        /// </summary>
        private string m_strParm_L = string.Empty;
        public string Parm_L
        {
            get { return m_strParm_L; }
        }
        private string m_strParm_B = string.Empty;
        public string Parm_B
        {
            get { return m_strParm_B; }
        }
        /// <summary>
        /// Source text for Variant and Gate. SaveXmlData does not write this raw value back; it
        /// rebuilds the A text from Variant and Gate instead.
        /// </summary>
        private string m_strParm_A = string.Empty;
        public string Parm_A
        {
            get { return m_strParm_A; }
        }
        /// <summary>
        /// Upper-cased text found between "V:" and "P:" in Parm_A; it stays empty when Parm_A is
        /// empty or "..".
        /// </summary>
        private string m_strVariant = string.Empty;
        public string Variant
        {
            get { return m_strVariant; }
            set { m_strVariant = value; }
        }
        /// <summary>
        /// Defaults to ACTIVATE and is copied only by the copy constructor; no other member of this
        /// class reads it.
        /// </summary>
        private PsCCSDefineEnumVariantAcrivate m_eVariantActivate = PsCCSDefineEnumVariantAcrivate.ACTIVATE;
        public PsCCSDefineEnumVariantAcrivate VariantActivate
        {
            get { return m_eVariantActivate; }
            set { m_eVariantActivate = value; }
        }
        /// <summary>
        /// Upper-cased text found between "P:" and ";" in Parm_A; it follows the same empty rule as
        /// Variant.
        /// </summary>
        private string m_strGate = string.Empty;
        public string Gate
        {
            get { return m_strGate; }
            set { m_strGate = value; }
        }
        
        /// <summary>
        /// Row cells for the step grid, indexed by PsCCSDefineEnumSTDFunctionSummary;
        /// GetTestStepSummary overwrites five of the slots in place, and the others stay null
        /// unless a derived class fills them.
        /// </summary>
        protected string[] m_arstrSummaryTestStep = new string[PsCCSDefineNum.INT_ARRAY_STEP_SUMMURY_NUM];
        public string[] SummaryTestStep // Data Grid Updating
        {
            get { return m_arstrSummaryTestStep; }
            set { m_arstrSummaryTestStep = value; }
        }

        /// <summary>
        /// Fixed at 13 entries. The copy constructor assigns the source's array, so the copied step
        /// and the original share and change the same entries.
        /// </summary>
        protected string[] m_arstrControlBlock = new string[13];
        public string[] ControlBlock // Control Block Update Information
        {
            get { return m_arstrControlBlock; }
            set { m_arstrControlBlock = value; }
        }

        /// <summary>
        /// Each instance gets its own thread-safe collection from this initializer, including
        /// copies; ClearTemporaryWiringList drains it by taking items.
        /// </summary>
        public BlockingCollection<PsCCSStdWiring> TemporaryWiringSet { get; set; } = new BlockingCollection<PsCCSStdWiring>();

        /// <summary>
        /// Defaults to DEACTIVATE; loading sets it from whether a C or a K entry is present.
        /// </summary>
        private PsCCSDefineEnumActivate m_eActivate = PsCCSDefineEnumActivate.DEACTIVATE;
        public PsCCSDefineEnumActivate Activate
        {
            get { return m_eActivate; }
            set { m_eActivate = value; }
        }
        /// <summary>
        /// Setting this property alone leaves ParmTraceability unchanged; SetTraceability keeps the
        /// state and the text in step, which SaveXmlData relies on when it writes the O element.
        /// </summary>
        private PsCCSDefineEnumTraceability m_eTraceability = PsCCSDefineEnumTraceability.Off;
        public PsCCSDefineEnumTraceability Traceability
        {
            get { return m_eTraceability; }
            set { m_eTraceability = value; }
        }
        /// <summary>
        /// Defaults to NONE; BuildLoadedStdFn builds specialised objects only for MACRO and MODULE.
        /// </summary>
        private PsCCSDefineEnumSTDFuncType m_eSTDFuncType = PsCCSDefineEnumSTDFuncType.NONE;
        public PsCCSDefineEnumSTDFuncType STDFuncType
        {
            get { return m_eSTDFuncType; }
            set { m_eSTDFuncType = value; }
        }

        /// <summary>
        /// Starts as an empty pair; the copy constructor builds a new pair from the source's Min
        /// and Max, so later edits to one step's pair do not reach the other.
        /// </summary>
        protected PsCCSParamsPairMinMax m_arstdPairedParmsMinMax = new PsCCSParamsPairMinMax("", "");
        public PsCCSParamsPairMinMax PairedParmsMinMax  { get { return m_arstdPairedParmsMinMax; } set { m_arstdPairedParmsMinMax = value; } }
        /// <summary>
        /// No setter here; derived classes assign it, and the copy constructor copies it.
        /// </summary>
        protected string m_strReturnValue = string.Empty;
        public string ReturnValue { get { return m_strReturnValue; } }
        #endregion


        #region BASIC CONSTRUCTOR DESCTRUCTOR
        /// <summary>
        /// Stores the parsed texts. When Parm_A carries content, it derives Variant and Gate from
        /// it, and then stores the activation state. An exception is only logged, so the object can
        /// come back partly filled.
        /// </summary>
        public PsCCSStdFnBase(string strSTDIxdalinName, string strSTDBrabevikName, int nStepNum, int nPosition, string strParmActivate, 
            string strParm_L, string strParm_B, string strParm_A, PsCCSDefineEnumActivate eParmActivate)
        {            
            try
            {
                m_strSTDIxdalinName = strSTDIxdalinName;
                m_strSTDBrabevikName = strSTDBrabevikName;
                m_nStepNum = nStepNum;
                m_nPosition = nPosition;
                m_strComment = strParmActivate;
                m_strParm_L = strParm_L;
                m_strParm_B = strParm_B; 
                m_strParm_A = strParm_A;
                // Both an empty A and ".." mean "no variant or gate". Variant and Gate then stay
                // empty, and SaveXmlData writes an empty A element for this step.
                if (m_strParm_A != string.Empty && m_strParm_A != @"..")
                {
                    // The out arguments write straight into the backing fields; on a parse failure
                    // SetVariantWithGate puts "ERROR" in both.
                    SetVariantWithGate(m_strParm_A, out m_strVariant, out m_strGate);

                    // Check the assertion
                    Debug.Assert(m_strVariant != "ERROR" || m_strGate != "ERROR");
                }
                
                m_eActivate = eParmActivate;
            }            
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
        }

        /// <summary>
        /// Copy constructor that takes the full state of another step, but Variant and Gate are
        /// copied as they are rather than re-derived from Parm_A. SummaryTestStep and
        /// TemporaryWiringSet start fresh, and a null source is logged, leaving the defaults in
        /// place.
        /// </summary>
        public PsCCSStdFnBase(PsCCSStdFnBase stdFuncBase)
        {
            try
            {
                m_strSTDIxdalinName = stdFuncBase.STDIxdalinName;
                m_strSTDBrabevikName = stdFuncBase.STDBrabevikName;
                m_strFnDescription = stdFuncBase.FnDescription;
                m_nStepNum = stdFuncBase.StepNum;
                m_nPosition = stdFuncBase.Position;
                m_strComment = stdFuncBase.ParmActivate;
                m_strParmTraceability = stdFuncBase.ParmTraceability;
                m_strParm_L = stdFuncBase.Parm_L;
                m_strParm_B = stdFuncBase.Parm_B;
                m_strParm_A = stdFuncBase.Parm_A;
                m_strVariant = stdFuncBase.Variant;
                m_eVariantActivate = stdFuncBase.VariantActivate;
                m_strGate = stdFuncBase.Gate;
                m_arstrControlBlock = stdFuncBase.ControlBlock;
                m_eActivate = stdFuncBase.Activate;
                m_eTraceability = stdFuncBase.Traceability;
                m_eSTDFuncType = stdFuncBase.STDFuncType;
                // Same reference as the source, so both steps point at one structure object.
                Structure = stdFuncBase.Structure;
                // Reads the source's protected field directly and creates a separate pair object.
                m_arstdPairedParmsMinMax = new PsCCSParamsPairMinMax(stdFuncBase.m_arstdPairedParmsMinMax.Min, stdFuncBase.m_arstdPairedParmsMinMax.Max);
                m_strReturnValue = stdFuncBase.ReturnValue;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
        }

        /// <summary>
        /// Builds a step under new names from an existing one: it copies the numbering, texts,
        /// activation and function type, and re-derives Variant and Gate from Parm_A. Traceability,
        /// Structure, min/max, return value, VariantActivate and the control block keep their
        /// defaults.
        /// </summary>
        public PsCCSStdFnBase(string strSTDFnIxdalinName, string strSTDFnBrabevikName, PsCCSStdFnBase stdFuncBase)
        {
            try
            {
                m_strSTDIxdalinName = strSTDFnIxdalinName;
                m_strSTDBrabevikName = strSTDFnBrabevikName;
                m_nStepNum = stdFuncBase.StepNum;
                m_nPosition = stdFuncBase.Position;
                m_strComment = stdFuncBase.ParmActivate;
                m_strParm_L = stdFuncBase.Parm_L;
                m_strParm_B = stdFuncBase.Parm_B;
                m_strParm_A = stdFuncBase.Parm_A;
                if (m_strParm_A != string.Empty && m_strParm_A != @"..")
                {
                    SetVariantWithGate(m_strParm_A, out m_strVariant, out m_strGate);

                    // Check the assertion
                    Debug.Assert(m_strVariant != "ERROR" || m_strGate != "ERROR");
                }
                m_eActivate = stdFuncBase.Activate;
                m_eSTDFuncType = stdFuncBase.STDFuncType;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
        }
        /// <summary>
        /// Leaves every field at its initializer default: empty texts, step 0, DEACTIVATE,
        /// traceability Off and type NONE.
        /// </summary>
        public PsCCSStdFnBase()
        {
            
        }
        #endregion

        #region LOAD DATA FROM XML FILE
        /// <summary>
        /// Reads the FunctionBase element into a plain step and sets its function type. When no
        /// ModuleParameters element exists, it hands the step to BuildLoadedStdFn for the detailed,
        /// type-specific object. Any exception, including a missing element or a number that does
        /// not parse, is logged and gives null.
        /// </summary>
        public static PsCCSStdFnBase LoadXmlData(XElement xRoot)
        {
            try
            {
                XElement xFunctionBase = xRoot.Element("FunctionBase");
                
                // Each Element(...).Value call throws a NullReferenceException when that child is
                // missing, and the catch below then turns the call's result into null.
                string strStepNum = xFunctionBase.Element("Number").Value;
                string strFuncName = xFunctionBase.Element("Name").Value;
                string strFuncType = xFunctionBase.Element("Type").Value;
                string strPosition = xFunctionBase.Element("Position").Value;

                string strActivate = "";
                PsCCSDefineEnumActivate eActivate = PsCCSDefineEnumActivate.ACTIVATE;
                // The presence of a C element means active, and its text becomes the activation
                // text. Otherwise a K element is required and marks the step inactive.
                XElement xActivateA = xFunctionBase.Element("C");
                if (xActivateA == null)
                {
                    strActivate = xFunctionBase.Element("K").Value;
                    eActivate = PsCCSDefineEnumActivate.DEACTIVATE;
                }
                else
                {
                    strActivate = xActivateA.Value;
                    eActivate = PsCCSDefineEnumActivate.ACTIVATE;
                }

                string strParmL = xFunctionBase.Element("L").Value;
                string strParmB = xFunctionBase.Element("B").Value;
                string strParmA = xFunctionBase.Element("A").Value;

                // The single Name text fills both name arguments, and Convert.ToInt32 turns Number
                // and Position into integers, so non-numeric text ends the load with null.
                PsCCSStdFnBase newStdFnBase = new PsCCSStdFnBase(strFuncName, strFuncName, Convert.ToInt32(strStepNum), Convert.ToInt32(strPosition),
                    strActivate, strParmL, strParmB, strParmA, eActivate);

                XElement xModuleParmsArray = xRoot.Element("ModuleParameters");
                // Enum.Parse is case-sensitive here, so a Type text that matches no member exactly
                // throws and the method returns null.
                newStdFnBase.STDFuncType = (PsCCSDefineEnumSTDFuncType)Enum.Parse(typeof(PsCCSDefineEnumSTDFuncType), strFuncType);
                // With ModuleParameters present the plain base step is returned as is, without
                // wiring or parameters; without it the detailed build runs.
                if (xModuleParmsArray == null)
                    return BuildLoadedStdFn(newStdFnBase, xRoot);
                else
                    return newStdFnBase;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }

            return null;
        }

        /// <summary>
        /// Same reading as the overload above, but it passes the caller's skeleton definition
        /// manager on, so module steps resolve their definition against it.
        /// </summary>
        public static PsCCSStdFnBase LoadXmlData(XElement xRoot, PsCCSSkelDefMgr skel_Definition)
        {
            try
            {
                XElement xFunctionBase = xRoot.Element("FunctionBase");

                string strStepNum = xFunctionBase.Element("Number").Value;
                string strFuncName = xFunctionBase.Element("Name").Value;
                string strFuncType = xFunctionBase.Element("Type").Value;
                string strPosition = xFunctionBase.Element("Position").Value;

                string strActivate = "";
                PsCCSDefineEnumActivate eActivate = PsCCSDefineEnumActivate.ACTIVATE;
                XElement xActivateA = xFunctionBase.Element("C");
                if (xActivateA == null)
                {
                    strActivate = xFunctionBase.Element("K").Value;
                    eActivate = PsCCSDefineEnumActivate.DEACTIVATE;
                }
                else
                {
                    strActivate = xActivateA.Value;
                    eActivate = PsCCSDefineEnumActivate.ACTIVATE;
                }

                string strParmL = xFunctionBase.Element("L").Value;
                string strParmB = xFunctionBase.Element("B").Value;
                string strParmA = xFunctionBase.Element("A").Value;

                PsCCSStdFnBase newStdFnBase = new PsCCSStdFnBase(strFuncName, strFuncName, Convert.ToInt32(strStepNum), Convert.ToInt32(strPosition),
                    strActivate, strParmL, strParmB, strParmA, eActivate);

                XElement xModuleParmsArray = xRoot.Element("ModuleParameters");
                newStdFnBase.STDFuncType = (PsCCSDefineEnumSTDFuncType)Enum.Parse(typeof(PsCCSDefineEnumSTDFuncType), strFuncType);
                if (xModuleParmsArray == null)
                    return BuildLoadedStdFn(newStdFnBase, xRoot, skel_Definition);
                else
                    return newStdFnBase;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }

            return null;
        }
        /// <summary>
        /// Turns a plain loaded step into its specialised form. It reads the wiring list first,
        /// then branches on STDFuncType into the macro or module path. Because the LoadXML helpers
        /// rethrow, any missing element lands in this catch, and the caller gets the plain step
        /// back with the step number logged.
        /// </summary>
        private static PsCCSStdFnBase BuildLoadedStdFn(PsCCSStdFnBase stdFnBase, XElement xRoot, PsCCSSkelDefMgr skel_Definition = null)
        {
            try
            {
                // Read before the branch, so a missing WiringList element throws here and blocks
                // both macro and module building.
                List<PsCCSStdWiring> arstdWiring = LoadXMLWiringInfo(xRoot.Element("WiringList"));
                XElement xParmsArray = xRoot.Element("Parameters");

                if (stdFnBase.STDFuncType == PsCCSDefineEnumSTDFuncType.MACRO)
                {
                    // Each macro loader requires its element under Parameters (M0, MP, P, MinMax,
                    // Unit, Return). One missing element aborts the macro build.
                    string strM0 = LoadXMLMsM0(xParmsArray);                                       
                    PsCCSParamsSerialArray arstdMPArray = LoadXMLMsMPArray(xParmsArray);
                    PsCCSParamsSerialArray arstdPArray = LoadXMLMsPArray(xParmsArray);
                    PsCCSParamsPairMinMax stdMinMax = LoadXMLMsMinMax(xParmsArray);
                    CpSpecDimension eUnit = LoadXMLMsUnit(xParmsArray);
                    PsCCSParamWithValueArray arpairRemainderParm = LoadXMLMsArpairRemainderParm(xParmsArray);                    

                    string strReturnValue = LoadXMLMsReturn(xParmsArray);
                    // The cast assumes the loader returns a PsCCSStdFnMacroMsBase; any other type
                    // throws InvalidCastException, and the catch returns the plain step.
                    PsCCSStdFnMacroMsBase stdFnLoaded = (PsCCSStdFnMacroMsBase)UtilConstrctStruct.LoadStdMacroFunction(stdFnBase, arstdWiring,
                        strM0,
                        arstdMPArray, arstdPArray, stdMinMax, eUnit, strReturnValue);
                    // Set only when extra parameters were found, so an empty list leaves the
                    // object's own default in place.
                    if (arpairRemainderParm.Count > 0) stdFnLoaded.ArpairRemainderParm = arpairRemainderParm;
                    return stdFnLoaded;
                    
                }
                else if (stdFnBase.STDFuncType == PsCCSDefineEnumSTDFuncType.MODULE)
                {
                    List<PsCCSStdParmValue> arstdModuleParmArray = LoadXMLModuleParmArray(xParmsArray);
                    // The module definition is looked up by STDIxdalinName; without a
                    // caller-supplied manager, a new PsCCSSkelDefMgr is created for this one
                    // lookup.
                    return UtilConstrctStruct.LoadStdModuleFunction(stdFnBase, arstdWiring, arstdModuleParmArray, 
                        (skel_Definition ?? new PsCCSSkelDefMgr()).GetModuleDef(stdFnBase.STDIxdalinName));
                }
                else
                {
                    // Any other function type only prints its step number and falls through to
                    // return the plain step unchanged.
                    Console.WriteLine(xRoot.Element("FunctionBase").Element("Number").Value);
                }

            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load xml struct for Detail Info.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Step Num. : " + stdFnBase.StepNum.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
            // Reached after the unhandled-type branch or after a logged failure.
            return stdFnBase;
        }
        /// <summary>
        /// Turns each child of WiringList into a PsCCSStdWiring, in document order. PinAlias,
        /// PinPositive, PinNegative and ValueType are required, and Variant and Gate are optional.
        /// A null element or a missing required child is logged and rethrown.
        /// </summary>
        private static List<PsCCSStdWiring> LoadXMLWiringInfo(XElement xWiringInfo)
        {
            List<PsCCSStdWiring> arstdWiring = new List<PsCCSStdWiring>();
            try
            {
                foreach (XElement xPin in xWiringInfo.Elements())
                {
                    PsCCSStdWiring wiring = new PsCCSStdWiring();
                    string strPinAlias = xPin.Element("PinAlias").Value;
                    string strPinPositive = xPin.Element("PinPositive").Value;
                    string strPinNegative = xPin.Element("PinNegative").Value;
                    string strValueType = xPin.Element("ValueType").Value;
                    // Absent Variant or Gate children become empty strings rather than failing the
                    // load.
                    string strVariant = (xPin.Element("Variant")) == null ? string.Empty : xPin.Element("Variant").Value;
                    string strGate = (xPin.Element("Gate")) == null ? string.Empty : xPin.Element("Gate").Value;
                    // Empty pin texts are stored as "-", so <PinAlias/> becomes "-" while any
                    // non-empty text is kept as written.
                    wiring.PinAlias = strPinAlias == string.Empty ? "-" : strPinAlias;
                    wiring.PinPositive = strPinPositive == string.Empty ? "-" : strPinPositive;
                    wiring.PinNegative = strPinNegative == string.Empty ? "-" : strPinNegative;

                    CpSpecDimension eParsed = CpSpecDimension.UNKNOWN;
                    CpSpecDimension enumValueType = CpSpecDimension.UNKNOWN;
                    // Case-sensitive parse; text that names no CpSpecDimension member leaves the
                    // value type as UNKNOWN instead of failing.
                    if (Enum.TryParse<CpSpecDimension>(strValueType, false, out eParsed))
                        enumValueType = eParsed;
                    wiring.ValueType = enumValueType;
                    wiring.Variant = strVariant;
                    wiring.Gate = strGate;

                    arstdWiring.Add(wiring);
                }
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load wiring info from a sgstep in xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                throw;
            }
            return arstdWiring;
        }
        /// <summary>
        /// Returns the text of the required M0 element; if it is missing, the
        /// NullReferenceException is logged and rethrown.
        /// </summary>
        private static string LoadXMLMsM0(XElement xParmInfo)
        {
            try
            {
                string strM0 = xParmInfo.Element("M0").Value;                
                return strM0;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load M0 info from a sgstep in xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                throw;
            }
            
        }
        
        /// <summary>
        /// Reads every child of the MP element as a name and value pair, prefixing the local name
        /// with "$". For example, &lt;MP&gt;&lt;X1&gt;5&lt;/X1&gt;&lt;/MP&gt; yields ("$X1", "5").
        /// Order follows the document, and a missing MP element is logged and rethrown.
        /// </summary>
        private static PsCCSParamsSerialArray LoadXMLMsMPArray(XElement xParmInfo)
        {
            PsCCSParamsSerialArray arstdMPArray = new PsCCSParamsSerialArray();
            try
            {
                string strMP = "MP";
                XElement xMPArray = xParmInfo.Element(strMP);
                foreach (XElement xParm in xMPArray.Elements())
                {
                    string strParmName = xParm.Name.LocalName;
                    string strParmValue = xParm.Value;
                    arstdMPArray.Add(new KeyValuePair<string, string>("$" + strParmName, strParmValue));
                }
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load MPArray info from a sgstep in xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                throw;
            }            
            return arstdMPArray;
        }
        /// <summary>
        /// Same pattern as the MP loader, applied to the P element: each child becomes ("$" + local
        /// name, text) in document order.
        /// </summary>
        private static PsCCSParamsSerialArray LoadXMLMsPArray(XElement xParmInfo)
        {
            PsCCSParamsSerialArray arstdPArray = new PsCCSParamsSerialArray();
            try
            {
                string strP = "P";                
                XElement xPArray = xParmInfo.Element(strP);
                foreach (XElement xParm in xPArray.Elements())
                {
                    string strParmName = xParm.Name.LocalName;
                    string strParmValue = xParm.Value;
                    arstdPArray.Add(new KeyValuePair<string, string>("$" + strParmName, strParmValue));
                }
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load PArray info from a sgstep in xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                throw;
            }
            return arstdPArray;
        }
        /// <summary>
        /// Builds the min/max pair from the Min and Max texts under MinMax; the values are not
        /// checked here, and a missing element is logged and rethrown.
        /// </summary>
        private static PsCCSParamsPairMinMax LoadXMLMsMinMax(XElement xParmInfo)
        {
            try
            {
                XElement xMinMax = xParmInfo.Element("MinMax");                
                string strStandardMin = xMinMax.Element("Min").Value;
                string strStandardMax = xMinMax.Element("Max").Value;
                PsCCSParamsPairMinMax stdPairMinMax = new PsCCSParamsPairMinMax(strStandardMin, strStandardMax);
                return stdPairMinMax;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load MinMax info from a sgstep in xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                throw;
            }            
        }
        /// <summary>
        /// Collects "name=value" lines from a continue block, starting at the first line that
        /// contains "$POSITION". That line is tested too, and later lines are taken without
        /// checking for "$POSITION" again. Blank lines and lines without "=" are skipped, as is any
        /// line containing the name of any PsCCSDefineEnumMacroBasicParmInitialNames member. A
        /// failure is logged and gives null, not an empty list.
        /// </summary>
        public static PsCCSParamWithValueArray GetRemainderParms(List<string> liststrContinueBlock)
        {
            try
            {
                PsCCSParamWithValueArray arstdRemainderParm = new PsCCSParamWithValueArray();
                bool bPositionFound = false;
                foreach (string strContinueLine in liststrContinueBlock)
                {
                    if (string.IsNullOrWhiteSpace(strContinueLine))
                        continue;
                    if (!strContinueLine.Contains(@"="))
                        continue;
                    // Once set, the flag stays true; for example, a "X = 1" line placed before the
                    // $POSITION line is never collected.
                    if (strContinueLine.Contains("$POSITION"))
                        bPositionFound = true;
                    if (bPositionFound)
                    {
                        List<bool> bParmExist = new List<bool>();
                        // This is a substring test, so a line whose name merely contains a basic
                        // parameter name is also excluded.
                        foreach (string strParmNames in Enum.GetNames(typeof(PsCCSDefineEnumMacroBasicParmInitialNames)))
                        {
                            if (strContinueLine.Contains(strParmNames))
                                bParmExist.Add(true);
                            else
                                bParmExist.Add(false);
                        }

                        if (bParmExist.Contains(true))
                        {
                            continue;
                        }
                        else
                        {
                            // Each kept line is split at "=" by the shared text utility, and pairs
                            // are added in line order, duplicates included.
                            KeyValuePair<string, string> kvpStrParmPair = CpUtilText.GetParmValueWithDelimiter(strContinueLine, "=", true);
                            arstdRemainderParm.Add(kvpStrParmPair);
                        }
                    }
                }
                return arstdRemainderParm;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to find the remainder parameters.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }

            return null;
        }
        /// <summary>
        /// Collects every child of Parameters not already handled by a dedicated loader, as ("$" +
        /// name, text) pairs. The excluded names are MO, MinMax, P, MP, M0, EH, Return and Unit.
        /// This loader uses the full XName, which for elements without a namespace equals the local
        /// name.
        /// </summary>
        private static PsCCSParamWithValueArray LoadXMLMsArpairRemainderParm(XElement xParmInfo)
        {
            try
            {
                IEnumerable<XElement> xJustParmList = xParmInfo.Elements();

                PsCCSParamWithValueArray arstdRemainderParm = new PsCCSParamWithValueArray();                
                foreach (XElement xParm in xJustParmList)
                {
                    if (xParm.Name.LocalName != "MO" && xParm.Name.LocalName != "MinMax" && xParm.Name.LocalName != "P" && xParm.Name.LocalName != "MP" && xParm.Name.LocalName != "M0"
                        && xParm.Name.LocalName != "EH" && xParm.Name.LocalName != "Return" && xParm.Name.LocalName != "Unit")
                    {
                        KeyValuePair<string, string> kvpStrParmPair = new KeyValuePair<string, string>("$" + xParm.Name, xParm.Value);
                        arstdRemainderParm.Add(kvpStrParmPair);
                    }
                }
                return arstdRemainderParm;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load MinMax info from a sgstep in xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                throw;
            }
        }
        /// <summary>
        /// Parses the required Unit text case-sensitively; text that names no member gives UNKNOWN,
        /// and only a missing Unit element throws.
        /// </summary>
        private static CpSpecDimension LoadXMLMsUnit(XElement xParmInfo)
        {
            try
            {
                string strActualUnit = xParmInfo.Element("Unit").Value;
                CpSpecDimension eParsed = CpSpecDimension.UNKNOWN;
                CpSpecDimension enumUnit = CpSpecDimension.UNKNOWN;
                if (Enum.TryParse<CpSpecDimension>(strActualUnit, false, out eParsed))
                    enumUnit = eParsed;

                return enumUnit;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Unit info from a sgstep in xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                throw;
            }
        }
        /// <summary>
        /// Returns the text of the required Return element; if it is missing, the error is logged
        /// and rethrown.
        /// </summary>
        private static string LoadXMLMsReturn(XElement xParmInfo)
        {
            try
            {
                string strReturn = xParmInfo.Element("Return").Value;                
                return strReturn;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load Return info from a sgstep in xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);  
                throw;
            }
        }

        /// <summary>
        /// Builds module parameters from every child of Parameters except PRUEFSCHRITT and
        /// POSITION. Each parameter is named by its element's local name and takes its value from
        /// the child's own Value element. A child without Value is logged and rethrown, failing the
        /// module build.
        /// </summary>
        private static List<PsCCSStdParmValue> LoadXMLModuleParmArray(XElement xParmInfo)
        {
            List<PsCCSStdParmValue> arstdModuleParmArray = new List<PsCCSStdParmValue>();
            try
            {
                foreach (XElement xParm in xParmInfo.Elements())
                {
                    if (@"PRUEFSCHRITT" == xParm.Name.LocalName || @"POSITION" == xParm.Name.LocalName)
                        continue;
                    string strParmName = xParm.Name.LocalName;
                    string strParmValue = xParm.Element("Value").Value;
                    arstdModuleParmArray.Add(new PsCCSStdParmValue(strParmName, strParmValue));
                }                
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed load PArray info from a sgstep in xml struct.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                throw;
            }
            return arstdModuleParmArray;
        }
        #endregion

        #region SAVE DATA TO XML FILE
        /// <summary>
        /// Writes the FunctionBase element that LoadXmlData reads back. The element names its
        /// activation state with C or K, adds O only when traceability is on, and regenerates A
        /// from Variant and Gate. Variant and Gate must be non-null, since ToUpper on null throws
        /// and the method then logs and returns null.
        /// </summary>
        public virtual XElement SaveXmlData()
        {
            try
            {
                XElement xElement = null;
                // Apart from the O element after the activation entry, the two branches build the
                // same element list.
                if (Traceability == PsCCSDefineEnumTraceability.On)
                {
                    // The A text is empty only when both parts are empty. For example, Variant "x"
                    // with Gate "" gives "V:X;P:;".
                    xElement = new XElement("FunctionBase", new XElement("Number", StepNum), new XElement("Name", STDIxdalinName),
                            new XElement("Type", STDFuncType), new XElement("Position", Position), new XElement( Activate == PsCCSDefineEnumActivate.ACTIVATE ? "C" : "K"    , ParmActivate ) , 
                            new XElement("O", ParmTraceability),new XElement("L", Parm_L), new XElement("B", Parm_B), new XElement("A", (Variant == string.Empty && Gate == string.Empty) ? string.Empty : 
                            @"V:" + Variant.ToUpper() + @";P:" + Gate.ToUpper() + @";"));
                }
                else
                {
                    xElement = new XElement("FunctionBase", new XElement("Number", StepNum), new XElement("Name", STDIxdalinName),
                            new XElement("Type", STDFuncType), new XElement("Position", Position), new XElement(Activate == PsCCSDefineEnumActivate.ACTIVATE ? "C" : "K", ParmActivate),
                            new XElement("L", Parm_L), new XElement("B", Parm_B), new XElement("A", (Variant == string.Empty && Gate == string.Empty) ? string.Empty :
                            @"V:" + Variant.ToUpper() + @";P:" + Gate.ToUpper() + @";"));
                }

                return xElement;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }

            return null;
        }
        #endregion

        #region FOR STEP TREE HANDLING
        /// <summary>
        /// Base steps have no modules; null tells callers there is nothing to list.
        /// </summary>
        public virtual List<PsCCSStdFnModuleBase> GetModuleList()
        {
            return null;
        }
        #endregion

        #region FOR DATA GRID VIEW
        /// <summary>
        /// Base steps have no child object for the grid.
        /// </summary>
        public virtual object GetChildrenObjct()
        {
            return null;
        }

        /// <summary>
        /// No table for a base step; derived classes can use the property state and the previous
        /// step to build theirs.
        /// </summary>
        public virtual DataTable GetDataTable(UiKMSDefineEnumGridStepPropertyState stepPropertyState = UiKMSDefineEnumGridStepPropertyState.NORMAL, PsCCSStdFnBase stdFnPrevious = null)
        {
            return null;
        }
        #endregion

        #region FOR CONTROL BLOCK UPDATE
        /// <summary>
        /// Base steps have no control block rows, so this returns null.
        /// </summary>
        public virtual List<string[]> GetControlBlock()
        {
            try
            {
                return null;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block string for the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }

            return null;
        }
        /// <summary>
        /// Does nothing for a base step; derived classes copy parameters from the given step.
        /// </summary>
        public virtual void SetUpParameter(PsCCSStdFnBase stdCopyingParamStep)
        {
            try
            {
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block wiring for the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
        }

        /// <summary>
        /// Base steps supply no wiring for the control block.
        /// </summary>
        public virtual List<PsCCSStdWiring> GetWiringForControlBlockInRange(bool bExcludeDisconn = true)
        {
            try { return null; } 
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block dummy wiring for the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }

            return null;
        }

        /// <summary>
        /// Base steps supply no control block wiring, so callers must handle null.
        /// </summary>
        public virtual List<PsCCSStdWiring> GetWiringForControlBlock()
        {
            try { return null; }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block wiring for the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }

            return null;
        }
        /// <summary>
        /// Base steps supply no wiring for this purpose.
        /// </summary>
        public virtual List<PsCCSStdWiring> GetWiringForTTNR()
        {
            try { return null; }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block dummy wiring for the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }

            return null;
        }

        /// <summary>
        /// Ignores the list for a base step; nothing is stored.
        /// </summary>
        public virtual void SetWiringForControlBlock(List<PsCCSStdWiring> lstInsertingWiring)
        {
            try
            {
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set control block wiring for the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
        }
        /// <summary>
        /// Ignores the list for a base step, like SetWiringForControlBlock.
        /// </summary>
        public virtual void SetWiringForTTNR(List<PsCCSStdWiring> lstInsertingWiring)
        {
            try
            {

            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set control block wiring for the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
        }
        #endregion

        /// <summary>
        /// Derived types that need another icon override this.
        /// </summary>
        public virtual PsCCSDefineEnumSTDFuncIconType GetTestStepIcon()
        {
            return PsCCSDefineEnumSTDFuncIconType.MACRO_ACTIVATE;
        }

        /// <summary>
        /// Fills the step, position, variant, gate and comment cells of the shared summary array
        /// and returns that same array. The caller therefore holds the step's own buffer, and the
        /// next call overwrites what it returned. If anything throws, null is returned.
        /// </summary>
        public virtual string[] GetTestStepSummary()
        {
            string[] summaryOutput = null;
            try
            {
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.STEP] = StepNum.ToString();
                // Position 0 is shown as an empty cell, so step 5 at position 0 gives "5" and "".
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.POSITION] = Position == 0 ? string.Empty : Position.ToString();
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.VARIANT] = Variant;
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.GATES] = Gate;
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.COMMENTS] = Comment;

                summaryOutput = m_arstrSummaryTestStep;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get test step string for the summary of the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
            return summaryOutput;
        }

        /// <summary>
        /// Base steps have no dimension.
        /// </summary>
        public virtual CpSpecDimension GetDimension()
        {
            return CpSpecDimension.UNKNOWN;
        }

        /// <summary>
        /// Base steps have no MO text.
        /// </summary>
        public virtual string GetMO()
        {
            return string.Empty;
        }

        /// <summary>
        /// Maps STDIxdalinName to PsCCSDefineEnumSTDFunction with a case-sensitive Enum.Parse; a
        /// name that matches no member is logged and gives NONE.
        /// </summary>
        public PsCCSDefineEnumSTDFunction GetSTDFnNameAsEnum()
        {
            try        
            {
                PsCCSDefineEnumSTDFunction enumSTDFunc = (PsCCSDefineEnumSTDFunction) Enum.Parse(typeof(PsCCSDefineEnumSTDFunction), STDIxdalinName);
                return enumSTDFunc;
            }
            catch (Exception exception) 
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the standard function name as enumeration type.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }   
         
            return PsCCSDefineEnumSTDFunction.NONE;
        }

        #region BASIC FUNCTION FOR PROPERTIES
        /// <summary>
        /// Keeps the traceability state and its text in step: On stores "TRACEABILITY", and any
        /// other value is stored as Off with empty text.
        /// </summary>
        public void SetTraceability(PsCCSDefineEnumTraceability eTraceability)
        {
            try
            {
                if (eTraceability == PsCCSDefineEnumTraceability.On)
                {
                    m_eTraceability = PsCCSDefineEnumTraceability.On;
                    m_strParmTraceability = @"TRACEABILITY";
                }
                else
                {
                    m_eTraceability = PsCCSDefineEnumTraceability.Off;
                    m_strParmTraceability = string.Empty;
                }
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set traceability for the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
        }
        /// <summary>
        /// Returns the stored activation state; a value that is neither ACTIVATE nor DEACTIVATE is
        /// logged with the step number and treated as DEACTIVATE, as are exceptions.
        /// </summary>
        public PsCCSDefineEnumActivate IsActivate()
        {
            try
            {
                if (m_eActivate == PsCCSDefineEnumActivate.ACTIVATE)
                    return PsCCSDefineEnumActivate.ACTIVATE;
                else if (m_eActivate == PsCCSDefineEnumActivate.DEACTIVATE)
                    return PsCCSDefineEnumActivate.DEACTIVATE;
                else
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format(@"Error : Step # = {0}, Parameter Activate = {1}", StepNum, m_strComment), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_1);

            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the state of the step whether it is activate or not.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
            return PsCCSDefineEnumActivate.DEACTIVATE;
        }
        #endregion

        #region TEST STEP FUNCTION
        /// <summary>
        /// Parses a continue block into the step fields that the main constructor takes. On success
        /// it returns early; any failure is logged and leaves step number -1, "ERROR" in every text
        /// and DEACTIVATE.
        /// </summary>
        protected static void Construct(PsCCSContinueBlock psccsContinueBlock, out int nStepNum, out string strParm_Activate, out string strParm_L, out string strParm_B, out string strParm_A,
            out PsCCSDefineEnumActivate eParmActivate)
        {
            try
            {
                // Step number
                try
                {
                    // FindIndex gives -1 when no line contains CONTINUE, and the indexer then
                    // throws, sending control to the error path.
                    int nStepNumIndex = psccsContinueBlock.LststrContinueBlock.FindIndex(x => x.Contains(@"CONTINUE"));
                    string strStepNumLine = psccsContinueBlock.LststrContinueBlock[nStepNumIndex];
                    // Everything before the last CONTINUE, spaces removed, is the step number; for
                    // example, "  120 CONTINUE" gives "120" and then 120. Text that is not an
                    // integer throws.
                    string strStepNum = strStepNumLine.Substring(0, strStepNumLine.LastIndexOf(@"CONTINUE"));
                    strStepNum = strStepNum.Replace(" ", "");
                    nStepNum = int.Parse(strStepNum);
                    
                    PsCCSDefineEnumActivate eActivate = PsCCSDefineEnumActivate.DEACTIVATE;
                    string strKC = string.Empty;
                    // The activation line is found at a fixed index; "C:" is tested first, so a
                    // line containing both marks the step active.
                    if (psccsContinueBlock.LststrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_ACTIVATE].Contains(@"C:"))
                    {
                        strKC = @"C";
                        eActivate = PsCCSDefineEnumActivate.ACTIVATE;
                    }
                    else if (psccsContinueBlock.LststrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_ACTIVATE].Contains(@"K:"))
                    {
                        strKC = @"K";
                        eActivate = PsCCSDefineEnumActivate.DEACTIVATE;
                    }
                    else
                        Debug.Assert(false);

                    // If neither marker is found, the assertion fires in debug builds, strKC stays
                    // empty and the step is read as inactive.
                    strParm_Activate = PsCpUtility.CpUtilText.GetValueWithDelimiter(psccsContinueBlock.LststrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_ACTIVATE], strKC, @":", false, false);
                    strParm_L = PsCpUtility.CpUtilText.GetValueWithDelimiter(psccsContinueBlock.LststrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_L], @"L", @":", true, true);
                    strParm_B = PsCpUtility.CpUtilText.GetValueWithDelimiter(psccsContinueBlock.LststrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_B], @"B", @":", true, true);
                    strParm_A = PsCpUtility.CpUtilText.GetValueWithDelimiter(psccsContinueBlock.LststrContinueBlock[PsCCSDefineContinueBlock.INT_PARM_A], @"A", @":", false, true);
                    eParmActivate = eActivate;
                    
                    // The early return keeps the parsed values, because the lines after the outer
                    // try would overwrite every output with error values.
                    return;
                }
                catch (Exception exception)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to parse a Continue block for STD function step number.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                    // The inner catch falls through to the shared error defaults below, which also
                    // satisfy the out-parameter rules.
                    nStepNum = -1;
                }
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Constant Definition'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }

            // Reached after either catch; these assignments give every out parameter its error
            // value.
            nStepNum = -1;

            string strError = strParm_A = strParm_B = strParm_L = strParm_Activate = "ERROR";
            eParmActivate = PsCCSDefineEnumActivate.DEACTIVATE;
        }
        /// <summary>
        /// Splits an A text into an upper-cased variant, taken between "V:" and "P:", and an
        /// upper-cased gate, taken between "P:" and ";". If the search throws, both become "ERROR"
        /// after logging.
        /// </summary>
        protected static void SetVariantWithGate(string strParmA, out string strVariant, out string strGate)
        {
            try
            {
                strVariant = UtilTextSearh.GetStringWithDelimiters(strParmA, @"V:", @"P:", true).ToUpper();
                strGate = UtilTextSearh.GetStringWithDelimiters(strParmA, @"P:", @";", true).ToUpper();
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the variant and the gate.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                strVariant = @"ERROR";
                strGate = @"ERROR";
            }
        }
        /// <summary>
        /// Ignored for a base step; derived classes map the parameter name to their own field.
        /// </summary>
        public virtual void SetValueWithParm(string strParm, string strValue)
        {

        }
        /// <summary>
        /// Base steps know no named parameters, so every name gives an empty string.
        /// </summary>
        public virtual string GetValueWithParm(string strParm)
        {
            return string.Empty;
        }

        /// <summary>
        /// Replaces the raw B parameter text, which SaveXmlData then writes as the B element.
        /// </summary>
        public void SetValueWithStructure(string strValue)
        {
            try
            {
                m_strParm_B = strValue;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set the value by the structure.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
        }

        /// <summary>
        /// Same effect as the Position setter.
        /// </summary>
        public void SetValueWithPosition(int iValue)
        {
            try
            {
                m_nPosition = iValue;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set the value by the structure.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
        }

        /// <summary>
        /// Writes the field shared by Comment and ParmActivate, so it also changes the saved C or K
        /// text.
        /// </summary>
        public void SetValueWithComment(string strValue)
        {
            try
            {
                m_strComment = strValue;
            }
            catch (Exception exception)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set the value by the structure.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(@"	- Reason : " + exception.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_HIERARCY_0);
            }
        }

        /// <summary>
        /// Takes as many items as were counted at the start; Take blocks while the collection is
        /// empty, so items removed by others during the loop can stall it, and items added during
        /// the loop remain.
        /// </summary>
        public void ClearTemporaryWiringList()
        {
            int nConn = TemporaryWiringSet.Count;
            for (int i = 0; i < nConn; i++)
                TemporaryWiringSet.Take();
        }

        /// <summary>
        /// A base step counts as a single step.
        /// </summary>
        public virtual int GetStepSize()
        {
            return 1;
        }
        #endregion

        /// <summary>
        /// Base steps produce no copy, so callers must handle null.
        /// </summary>
        public virtual object DeepCopy()
        {
            return null;
        }
        /// <summary>
        /// A base step never reports a match, whatever step is given.
        /// </summary>
        public virtual bool IsSame(PsCCSStdFnBase stdFnY)
        {
            return false;
        }
    }
}
