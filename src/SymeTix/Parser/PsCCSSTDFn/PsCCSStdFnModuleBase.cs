/*
 * Models a module-type test step: it parses a continue block of text lines into wiring entries and
 * parameter name/value pairs, or builds a step from a module skeleton inside a macro, and keeps
 * those lists together with derived limits, dimension and return value. Parsed parameters pass
 * through SetParmsConstData into the min/max pair, dimension and return fields.
 * InsertParameterValue pushes each value onto a public property of the same name by reflection,
 * converting enum-typed values through the module definition's constraint lists. Module_Definition
 * must be set before the display, summary or reflection methods run, because they look up
 * parameter definitions in it. When Parent_Macro is set, step numbers and structure lookups come
 * from the macro, and most methods catch exceptions, log them to the console and return null or a
 * default.
 */
using PsCommon.PsCmDefineEnum;
using PsCommon.PsCmDefineEnumUi;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using static SymeTix.Parser.EditUtil.PsCCSEditUtil;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using SymeTix.Parser.PsConstructor;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace SymeTix.Parser.PsCCSSTDFn {
    /// <summary>
    /// Derives from PsCCSStdFnBase and overrides its step hooks (XML save, grid table, control
    /// block, summary, icon, parameter get/set) for module steps. Constructors and setters store
    /// the lists they receive rather than copies, so callers share those list objects with the
    /// step.
    /// </summary>
    public class PsCCSStdFnModuleBase : PsCCSStdFnBase {
        /// <summary>
        /// Written by SaveXmlData as the WiringList node and read or replaced through
        /// GetWiringForTTNR and SetWiringForTTNR; it starts empty and none of the constructors fill
        /// it.
        /// </summary>
        private List<PsCCSStdWiring> m_lstWiringTTNR = new List<PsCCSStdWiring>(); //Just for TTNR STEP
        /// <summary>
        /// Control-block wiring: GetControlBlock turns each entry into a row, and Construct fills
        /// it with the parsed in-range wiring lines.
        /// </summary>
        private List<PsCCSStdWiring> m_lstWiring = new List<PsCCSStdWiring>();
        /// <summary>
        /// Holds the last result of GetWiringForControlBlockInRange and is overwritten by each
        /// successful call.
        /// </summary>
        private List<PsCCSStdWiring> m_lstWiringInRange = new List<PsCCSStdWiring>();
        /// <summary>
        /// Parameter name/value pairs of the step. Construct leaves PRUEFSCHRITT and POSITION out
        /// of it, and the limits, dimension and return value are derived from its TUG, TOG,
        /// DIMENSION and RETURN_WERT entries.
        /// </summary>
        private List<PsCCSStdParmValue> m_lstParameterWithValue = new List<PsCCSStdParmValue>();
        
        /// <summary>
        /// The setter swaps the list reference, and any holder of the old list keeps that old
        /// object.
        /// </summary>
        public List<PsCCSStdWiring> LstWiringTTNR {
            get { return m_lstWiringTTNR; }
            set { m_lstWiringTTNR = value; }
        }

        public List<PsCCSStdWiring> LstWiring {
            get { return m_lstWiring; }
            set { m_lstWiring = value; }
        }

        public List<PsCCSStdWiring> LstWiringInRange {
            get { return m_lstWiringInRange; }
            set { m_lstWiringInRange = value; }
        }

        /// <summary>
        /// Replacing the list here does not refresh the derived min/max, dimension or return value;
        /// those change only when SetParmsConstData or InsertConstParamValue runs again.
        /// </summary>
        public List<PsCCSStdParmValue> LstParameterWithValue {
            get { return m_lstParameterWithValue; }
            set { m_lstParameterWithValue = value; }
        }

        /// <summary>
        /// Filled from the DIMENSION parameter and shown in the summary's DIMENSION column.
        /// </summary>
        protected string m_strDimType = string.Empty;

        public string Module_Dimension {
            get { return m_strDimType; }
            set { m_strDimType = value; }
        }

        /// <summary>
        /// GetDataTable, GetTestStepSummary, ConvertParameterInsertValue and InsertParameterValue
        /// dereference this definition, so it must be set before they run. Construct assigns it
        /// last, after the parameters are parsed.
        /// </summary>
        public PsCCSSkelModuleDef m_skeldefModule = null;

        public PsCCSSkelModuleDef Module_Definition {
            get { return m_skeldefModule; }
            set { m_skeldefModule = value; }
        }

        /// <summary>
        /// When set, the step number and structure come from this macro, both in error messages and
        /// in GetWiringForControlBlockInRange. When null, the step's own values are used.
        /// </summary>
        public PsCCSStdFnBase Parent_Macro { get; set; } = null;

        /// <summary>
        /// Main constructor: it marks the step as MODULE and stores both lists as given, so the
        /// caller's list objects become this step's lists. Construct and BuildChildModuleFrame both
        /// create steps through it.
        /// </summary>
        public PsCCSStdFnModuleBase(string strSTDFnIxdalinName, string strSTDFnBrabevikName, int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B, string strParm_A,
                PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
               : base(strSTDFnIxdalinName, strSTDFnBrabevikName, nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate) {
            try {
                STDFuncType = PsCCSDefineEnumSTDFuncType.MODULE;

                m_lstWiring = lstWiring;
                m_lstParameterWithValue = lstParameterWithValue;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Module Base'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Builds a module step from an existing base step and stores the given lists by reference.
        /// Unlike the main constructor, it does not set STDFuncType itself.
        /// </summary>
        public PsCCSStdFnModuleBase(string strSTDFnIxdalinName, string strSTDFnBrabevikName, PsCCSStdFnBase stdFuncBase, List<PsCCSStdWiring> lstWiring, List<PsCCSStdParmValue> lstParameterWithValue)
            : base(strSTDFnIxdalinName, strSTDFnBrabevikName, stdFuncBase) {
            try {
                m_lstWiring = lstWiring;
                m_lstParameterWithValue = lstParameterWithValue;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Module Base'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Beyond what the base copy does, this constructor takes only the module definition. The
        /// wiring and parameter lists stay at their fresh empty initial values, and SetUpParameter
        /// can copy the parameters afterwards.
        /// </summary>
        public PsCCSStdFnModuleBase(PsCCSStdFnModuleBase stdFuncBase) : base(stdFuncBase) {
            try {
                Module_Definition = stdFuncBase.Module_Definition;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Module Base'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Creates an active step from a chosen module skeleton, with empty activate and L/B/A
        /// strings. The parameter list starts empty and can be filled with SetUpValueWithParm.
        /// </summary>
        public PsCCSStdFnModuleBase(string strSTDIxdalinName, string strSTDBrabevikName, int nStepNum, int nPosition, PsCCSSkelModuleDef selectedModuleSkel)
               : base(strSTDIxdalinName, strSTDBrabevikName, nStepNum, nPosition, string.Empty, string.Empty, string.Empty, string.Empty, PsCCSDefineEnumActivate.ACTIVATE) {
            try {
                STDFuncType = PsCCSDefineEnumSTDFuncType.MODULE;
                m_skeldefModule = selectedModuleSkel;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Measuring Base'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Leaves all lists empty and the module definition null.
        /// </summary>
        public PsCCSStdFnModuleBase()
            : base() {
        }

        /// <summary>
        /// Copies the dimension, min/max pair, return value, position and parameters from another
        /// module step. The parameter list is a new list holding the same entry objects, the
        /// min/max pair is rebuilt from the source pair, and wiring is not copied. A source that is
        /// not a PsCCSStdFnModuleBase makes the first cast throw, which is logged and leaves this
        /// step unchanged.
        /// </summary>
        public override void SetUpParameter(PsCCSStdFnBase stdCopyingParamStep) {
            try {
                PsCCSStdFnModuleBase stdFn = (PsCCSStdFnModuleBase)stdCopyingParamStep;
                m_strDimType = stdFn.m_strDimType;
                m_arstdPairedParmsMinMax = new PsCCSParamsPairMinMax(stdFn.PairedParmsMinMax);
                m_lstParameterWithValue = new List<PsCCSStdParmValue>(stdFn.LstParameterWithValue);
                m_strReturnValue = stdFn.ReturnValue;
                Position = stdFn.Position;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Module Base'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Produces an SgStep element whose children come in this order: the base step's XML, a
        /// WiringList, then Parameters. On any failure it logs the error and returns null.
        /// </summary>
        public override XElement SaveXmlData() {
            try {
                XElement rootNode = new XElement("SgStep");

                XElement base_FnNode = base.SaveXmlData();
                rootNode.Add(base_FnNode);

                XElement wiringListNode = new XElement("WiringList");

                // Only the TTNR list is written here; the control-block wiring in m_lstWiring is
                // not part of this element.
                foreach (PsCCSStdWiring ccsStdWiring in m_lstWiringTTNR) {
                    XElement wiringNode = ccsStdWiring.SaveXmlData();
                    wiringListNode.Add(wiringNode);
                }

                rootNode.Add(wiringListNode);

                XElement paramWithValueListNode = new XElement("Parameters");

                // Each parameter entry writes its own element, in list order.
                foreach (PsCCSStdParmValue ccsStdParmValue in m_lstParameterWithValue) {
                    XElement paramNode = ccsStdParmValue.SaveXmlData();
                    paramWithValueListNode.Add(paramNode);
                }

                rootNode.Add(paramWithValueListNode);

                return rootNode;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        /// <summary>
        /// Returns the live parameter list, not a copy, so a caller that changes it changes this
        /// step.
        /// </summary>
        public override object GetChildrenObjct() {
            try {
                return m_lstParameterWithValue;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to override the function of 'GetChildren'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        /// <summary>
        /// Builds a grid table with one column per name of UiKMSDefineEnumGridViewMacro and one row
        /// per parameter, skipping PRUEFSCHRITT and POSITION. Each row holds the localized name and
        /// dimension from the module definition, the previous module step's value and this step's
        /// value.
        /// </summary>
        public override DataTable GetDataTable(UiKMSDefineEnumGridStepPropertyState stepPropertyState = UiKMSDefineEnumGridStepPropertyState.SgNone, PsCCSStdFnBase stdFnPrevious = null) {
            try {
                DataTable tableData = new DataTable();

                foreach (string strCaption in Enum.GetNames(typeof(UiKMSDefineEnumGridViewMacro))) {
                    tableData.Columns.Add(strCaption);
                }

                foreach (PsCCSStdParmValue prParmValue in m_lstParameterWithValue) {
                    if ((prParmValue.Parameter == "PRUEFSCHRITT") || (prParmValue.Parameter == "POSITION")) {
                        continue;
                    }

                    // Each parameter needs a PARAMETER_DEF entry with the same ID. Without one,
                    // skelParmDef is null, the next access throws, and the whole call returns
                    // null.
                    string[] strItems = new string[tableData.Columns.Count];
                    PsCCSSkelParmDef skelParmDef = Module_Definition.PARAMETER_DEF.Find(x => x.ID == prParmValue.Parameter);

                    // German picks the _DE name and dimension; any other language uses the _EN
                    // ones.
                    if (PsCmGlobalVariable.gLanguag == PsCmDefineEnumLanguage.GERMAN) {
                        strItems[(int)UiKMSDefineEnumGridViewMacro.PARM] = skelParmDef.NAME_DE;
                        strItems[(int)UiKMSDefineEnumGridViewMacro.DIM] = skelParmDef.DIM_DE;
                    }
                    else {
                        strItems[(int)UiKMSDefineEnumGridViewMacro.PARM] = skelParmDef.NAME_EN;
                        strItems[(int)UiKMSDefineEnumGridViewMacro.DIM] = skelParmDef.DIM_EN;
                    }
                        
                    // A previous step that is not a module step gives null from the as-cast, and
                    // the null-conditional chain then falls through ?? to an empty cell. A
                    // previous module step must contain the same parameter, because a null result
                    // from Find makes .Value throw.
                    if(stdFnPrevious != null) {
                        PsCCSStdFnModuleBase stdFnBase = stdFnPrevious as PsCCSStdFnModuleBase;
                        strItems[(int)UiKMSDefineEnumGridViewMacro.PREVIOUS] = stdFnBase?.LstParameterWithValue.Find(x => x.Parameter == prParmValue.Parameter).Value ?? string.Empty;
                    }
                    else {
                        strItems[(int)UiKMSDefineEnumGridViewMacro.PREVIOUS] = string.Empty;
                    }

                    // Columns other than PARM, DIM, PREVIOUS and CURRENT stay null in the row.
                    strItems[(int)UiKMSDefineEnumGridViewMacro.CURRENT] = prParmValue.Value;
                    tableData.Rows.Add(strItems);
                }

                return tableData;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to override the function of 'GetChildrenDataTable'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        /// <summary>
        /// Turns each control-block wiring entry into a string row. The row is sized by the number
        /// of PsCCSDefineEnumControlBlock values and indexed by casting those values, so each value
        /// must lie between 0 and count-1. The positive pin goes to CURRENT and the negative pin to
        /// CRT_REF_PIN, while the previous columns stay empty.
        /// </summary>
        public override List<string[]> GetControlBlock() {
            try {
                List<string[]> lstWiringInfoForCB = new List<string[]>();

                foreach (PsCCSStdWiring ccsStdWiring in m_lstWiring) {
                    string[] wiringString = new string[Enum.GetValues(typeof(PsCCSDefineEnumControlBlock)).Length];

                    wiringString[(int)PsCCSDefineEnumControlBlock.VARIABLE] = ccsStdWiring.PinAlias;
                    // DIM holds the text form of the wiring's ValueType.
                    wiringString[(int)PsCCSDefineEnumControlBlock.DIM] = ccsStdWiring.ValueType.ToString();

                    wiringString[(int)PsCCSDefineEnumControlBlock.VARIABLE] = ccsStdWiring.PinAlias;
                    wiringString[(int)PsCCSDefineEnumControlBlock.PREVIOUS] = string.Empty;
                    wiringString[(int)PsCCSDefineEnumControlBlock.PRE_REF_PIN] = string.Empty;
                    wiringString[(int)PsCCSDefineEnumControlBlock.CURRENT] = ccsStdWiring.PinPositive;
                    wiringString[(int)PsCCSDefineEnumControlBlock.CRT_REF_PIN] = ccsStdWiring.PinNegative;

                    lstWiringInfoForCB.Add(wiringString);
                }

                return lstWiringInfoForCB;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block string for the step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        /// <summary>
        /// Searches the structure for control-block wiring at the step number, using the parent
        /// macro's structure and step when Parent_Macro is set. The result replaces the cached
        /// list. On failure the method returns a new empty list, and the cache keeps its old value.
        /// </summary>
        public override List<PsCCSStdWiring> GetWiringForControlBlockInRange(bool bExcludeDisconn = true) {
            try {
                if (Parent_Macro == null) {
                    m_lstWiringInRange = PsCCSUtilSearch.GetAllCBinWiring(Structure, StepNum, bExcludeDisconn);
                }
                else {
                    m_lstWiringInRange = PsCCSUtilSearch.GetAllCBinWiring(Parent_Macro.Structure, Parent_Macro.StepNum, bExcludeDisconn);
                }

                return m_lstWiringInRange;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block dummy wiring for the macro step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return new List<PsCCSStdWiring>();
        }

        /// <summary>
        /// Returns the stored list itself, not a copy.
        /// </summary>
        public override List<PsCCSStdWiring> GetWiringForControlBlock() {
            try {
                return m_lstWiring;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block wiring for the macro step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        public override List<PsCCSStdWiring> GetWiringForTTNR() {
            try {
                return m_lstWiringTTNR;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block wiring for the step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        /// <summary>
        /// Stores the given list by reference as the control-block wiring; a null argument is
        /// stored as null.
        /// </summary>
        public override void SetWiringForControlBlock(List<PsCCSStdWiring> lstInsertingWiring) {
            try {
                m_lstWiring = lstInsertingWiring;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set control block wiring for the step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Replaces the TTNR list by reference, and SaveXmlData writes whatever list is stored
        /// here.
        /// </summary>
        public override void SetWiringForTTNR(List<PsCCSStdWiring> lstInsertingWiring) {
            try {
                m_lstWiringTTNR = lstInsertingWiring;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set control block wiring for the step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Picks MODULE_ACTIVATE or MODULE_DEACTIVATE from Activate, then a deactivated variant
        /// overrides either choice. Example: Activate is ACTIVATE and VariantActivate is
        /// DEACTIVATE, so the result is VARIANT_DEACTIVATE.
        /// </summary>
        public override PsCCSDefineEnumSTDFuncIconType GetTestStepIcon() {
            try {
                PsCCSDefineEnumSTDFuncIconType iconType = PsCCSDefineEnumSTDFuncIconType.MODULE_ACTIVATE;

                if (Activate == PsCCSDefineEnumActivate.ACTIVATE) {
                    iconType = PsCCSDefineEnumSTDFuncIconType.MODULE_ACTIVATE;
                }
                else {
                    iconType = PsCCSDefineEnumSTDFuncIconType.MODULE_DEACTIVATE;
                }

                if (VariantActivate == PsCCSDefineEnumVariantAcrivate.DEACTIVATE) {
                    iconType = PsCCSDefineEnumSTDFuncIconType.VARIANT_DEACTIVATE;
                }

                return iconType;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get icon of step type.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return PsCCSDefineEnumSTDFuncIconType.MODULE_ACTIVATE;
        }

        /// <summary>
        /// The base call fills the shared m_arstrSummaryTestStep array. This override then
        /// overwrites the FUNCTION, RETURN, MIN, MAX and DIMENSION slots and returns the same array
        /// object.
        /// </summary>
        public override string[] GetTestStepSummary() {
            try {
                //Update Summary Data

                base.GetTestStepSummary();

                // Needs Module_Definition set; the function column shows its German or English
                // name, following the global language.
                if (PsCmGlobalVariable.gLanguag == PsCmDefineEnumLanguage.GERMAN)
                    m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.FUNCTION] = Module_Definition.NAME_DE;
                else
                    m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.FUNCTION] = Module_Definition.NAME_EN;

                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.RETURN] = ReturnValue;
                // MIN and MAX come from the TUG/TOG pair set by SetParmsConstData or
                // InsertConstParamValue.
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.MIN] = PairedParmsMinMax.Min;
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.MAX] = PairedParmsMinMax.Max;
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.DIMENSION] = Module_Dimension.ToString();

                return m_arstrSummaryTestStep;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get test step string the summary of the step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        /// <summary>
        /// A module step stands for a single module, so the list holds just this instance.
        /// </summary>
        public override List<PsCCSStdFnModuleBase> GetModuleList() {
            try {
                List<PsCCSStdFnModuleBase> lstModuleStep = new List<PsCCSStdFnModuleBase>();
                lstModuleStep.Add(this);

                return lstModuleStep;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get a module list.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        /// <summary>
        /// Parses a continue block into a module step. Wiring lines start at index 5 and span
        /// PropertyParms lines. A line containing " CALL" ends the wiring early, and a line
        /// starting with "A:.." is not wiring itself but gives a variant and gate to the wiring
        /// line after it. After skipping one line past the wiring range, every line with '=' is
        /// read as a parameter: PRUEFSCHRITT and POSITION are taken out as numbers and the rest are
        /// kept. If any step throws, the error is logged and the method returns null.
        /// </summary>
        protected static PsCCSStdFnModuleBase Construct(PsCCSContinueBlock psccsContinueBlock) {
            try {
                List<PsCCSStdWiring> lstWiringForControlBlock = new List<PsCCSStdWiring>();
                List<PsCCSStdWiring> lstWiringForCB_InRange = new List<PsCCSStdWiring>();

                int firstLine = 5; //5th line always wiring

                ArrayList arRelayGateLink = new ArrayList();

                int nOffset = firstLine;
                // Example: PropertyParms 3 reads indexes 5, 6 and 7. The block must have at least
                // that many lines, or the index access throws.
                for (; nOffset < (firstLine + psccsContinueBlock.PropertyParms); nOffset++) {
                    string wiring = psccsContinueBlock.LststrContinueBlock[nOffset];

                    PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(wiring, ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_DEBUG_LOG);

                    // Once a CALL line is seen, the remaining lines of the wiring range are not
                    // read as wiring.
                    if (wiring.Contains(" CALL")) {
                        PsCpUtility.CpUtilTextMessageEdit.UtilTextMsgToConsole(wiring, ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_DEBUG_LOG);
                        break;
                    }
                    else if (wiring.Substring(0, 4) != "A:..") {
                        // Splits the line at '=' and '/' into a wiring pair, which is then copied
                        // into the list together with a variant and gate.
                        PsCCSStdWiring ccsStdWiring = UtilTextSearh.GetPairOfParmValueFrStringListWithDelimiters(wiring, "=", "/", true);

                        // Looks one line back for an "A:.." variant/gate line, except when the
                        // previous index is 4, which lies before the wiring range. Example: index
                        // 6 is wiring and index 5 starts with "A:..", so the wiring at 6 gets the
                        // variant and gate from 5. For wiring at index 5 the check is skipped, and
                        // both values stay empty.
                        if ((nOffset - 1) != 4 && psccsContinueBlock.LststrContinueBlock[nOffset - 1].Substring(0, 4) == "A:..") {
                            string strVariantGateLine = psccsContinueBlock.LststrContinueBlock[nOffset - 1];
                            string strVariant = string.Empty;
                            string strGate = string.Empty;

                            SetVariantWithGate(strVariantGateLine, out strVariant, out strGate);

                            PsCCSStdWiring newCcsStdWiring = new PsCCSStdWiring(ccsStdWiring, strVariant, strGate);
                            lstWiringForCB_InRange.Add(newCcsStdWiring);
                        }
                        else {
                            PsCCSStdWiring newCcsStdWiring = new PsCCSStdWiring(ccsStdWiring, string.Empty, string.Empty);
                            lstWiringForCB_InRange.Add(newCcsStdWiring);
                        }
                    }
                }

                // Marks the index just past the full wiring range, whether or not a CALL line
                // stopped the loop earlier. Parameters start one line after it, so that line is
                // skipped. Example: PropertyParms 3 gives 8, and parameters are read from index 9
                // on.
                int nOffsetAfterWiring = firstLine + psccsContinueBlock.PropertyParms;

                int nStepNum = 0;
                int nPosition = 0;

                List<PsCCSStdParmValue> lstParameterWithValue = new List<PsCCSStdParmValue>();

                for (int i = (nOffsetAfterWiring + 1); i < psccsContinueBlock.LststrContinueBlock.Count; i++) {
                    string strParameter = psccsContinueBlock.LststrContinueBlock[i];
                    if (!strParameter.Contains("=")) continue; // a blank line or the area's end line ('FINAL  Continue')
                    PsCCSStdParmValue psccsStdParmValue = UtilTextSearh.GetPairOfParmValueFrStringWithDelimiter(strParameter, "=", true);

                    // Convert.ToInt32 throws on a non-numeric step number, which aborts Construct.
                    // POSITION instead falls back to 0 through TryParse.
                    if (psccsStdParmValue.Parameter == "PRUEFSCHRITT") {
                        nStepNum = Convert.ToInt32(psccsStdParmValue.Value);
                        continue;
                    }
                    else if (psccsStdParmValue.Parameter == "POSITION") {

                        if (int.TryParse(psccsStdParmValue.Value, out nPosition) == false) {
                            nPosition = 0;
                        }
                        continue;
                    }
                    else {
                        lstParameterWithValue.Add(psccsStdParmValue);
                    }
                }

                string strParmActivate = string.Empty;
                string strParm_L = string.Empty;
                string strParm_B = string.Empty;
                string strParm_A = string.Empty;

                PsCCSDefineEnumActivate eParmActivate = PsCCSDefineEnumActivate.DEACTIVATE;

                // Fills the activate string, the L/B/A strings and the activate enum from the
                // block. Because nStepNum is an out argument, the step number passed on below is
                // the one this call returns, in place of the PRUEFSCHRITT value parsed above.
                PsCCSStdFnBase.Construct(psccsContinueBlock, out nStepNum, out strParmActivate, out strParm_L, out strParm_B, out strParm_A, out eParmActivate);

                // Both name arguments get the block's STDFunc text. The constructor receives an
                // empty wiring list, which the next statement replaces with the parsed in-range
                // wiring.
                PsCCSStdFnModuleBase stdFn = new PsCCSStdFnModuleBase(psccsContinueBlock.STDFunc.ToString(), psccsContinueBlock.STDFunc.ToString(),
                    nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiringForControlBlock, lstParameterWithValue);

                stdFn.LstWiring = lstWiringForCB_InRange;

                // Derives the min/max pair, dimension and return value from the parsed parameters
                // before the module definition is looked up.
                PsCCSStdFnModuleBase.SetParmsConstData(stdFn);

                // Looks up the definition by the step's name; since it is set last, nothing above
                // depends on it.
                stdFn.Module_Definition = psccsContinueBlock.Skel_Definition.GetModuleDef(stdFn.STDIxdalinName);

                return stdFn;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Module Base'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        /// <summary>
        /// Builds a module step for a module skeleton inside a macro. Parameters come from
        /// GetLinkedParmsWithMacroVar with $-references resolved against the macro, and activation
        /// comes from the macro. The macro's LstWiring list object itself becomes this step's
        /// wiring, and Module_Definition is not set here.
        /// </summary>
        public static PsCCSStdFnModuleBase BuildChildModuleFrame(PsCCSModuleSkel moduleSkel, PsCCSStdFnMacroMsBase macroFn) {
            try {
                int stepNum;
                int position;

                List<PsCCSStdParmValue> crtStdTestParm = GetLinkedParmsWithMacroVar(moduleSkel, macroFn, out stepNum, out position);

                PsCCSStdFnModuleBase moduleFn = new PsCCSStdFnModuleBase(moduleSkel.STDIxdalinName, moduleSkel.STDBrabevikName,
                                                                         stepNum, position, moduleSkel.ParmActivate, moduleSkel.Parm_L, moduleSkel.Parm_B, moduleSkel.Parm_A,
                                                                         macroFn.Activate, macroFn.LstWiring, crtStdTestParm);

                return moduleFn;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Module Base'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        /// <summary>
        /// Copies the skeleton's parameter pairs in order, replaces any value containing '$' with
        /// what the macro returns for it, and returns them without POSITION. The step number is the
        /// skeleton's. POSITION becomes the position unless its value is empty, "-" or "--", which
        /// keep 0. Example: pairs (POSITION, "3") and (TUG, "$X") give nPosition 3 and one TUG
        /// entry holding the macro's value for "$X".
        /// </summary>
        public static List<PsCCSStdParmValue> GetLinkedParmsWithMacroVar(PsCCSModuleSkel moduleSkel, PsCCSStdFnMacroMsBase crtMacroMsBase, out int nStepNum, out int nPosition) {
            // The out values get defaults first, so they are assigned even when the body fails and
            // the list result is null.
            nStepNum = 0;
            nPosition = 0;

            try {
                List<PsCCSStdParmValue> crtStdTestParm = new List<PsCCSStdParmValue>();

                List<KeyValuePair<string, string>> pairparms = moduleSkel.PairParmValuesList;

                nStepNum = moduleSkel.StepNum;

                for (int nIndex = 0; nIndex < pairparms.Count; nIndex++) {
                    PsCCSStdParmValue crtParm = new PsCCSStdParmValue();
                    string strParmValue = pairparms[nIndex].Value;
                    crtParm.Parameter = pairparms[nIndex].Key;

                    crtParm.Value = strParmValue.Contains("$") ? crtMacroMsBase.GetValueWithParm(strParmValue, true) : strParmValue;

                    if (crtParm.Parameter == "POSITION") {
                        // A value that is not an integer makes Convert.ToInt32 throw. The catch
                        // then returns null, while nStepNum keeps the skeleton's step number.
                        if (!string.IsNullOrEmpty(crtParm.Value) && crtParm.Value != "-" && crtParm.Value != "--")
                            nPosition = Convert.ToInt32(crtParm.Value);
                    }
                    else {
                        crtStdTestParm.Add(crtParm);
                    }
                }

                return crtStdTestParm;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to link a module function with a skel function.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return null;
        }

        /// <summary>
        /// Scans the parameters for TUG, TOG, DIMENSION and RETURN_WERT and stores them as the
        /// min/max pair, dimension and return value. A missing name leaves an empty string. With
        /// duplicate names the last entry wins, because the loop does not stop at a match. A null
        /// list is first replaced with an empty one, so all four fields are then reset to empty.
        /// </summary>
        public static void SetParmsConstData(PsCCSStdFnModuleBase modulebase) {
            string strTUG = string.Empty;
            string strTOG = string.Empty;
            string strDimensionType = string.Empty;
            string strReturnValue = string.Empty;

            try {
                if (modulebase.LstParameterWithValue == null)
                    modulebase.LstParameterWithValue = new List<PsCCSStdParmValue>();

                foreach (var paramValue in modulebase.LstParameterWithValue) {
                    if (paramValue.Parameter == "TUG")     strTUG = paramValue.Value;
                    if (paramValue.Parameter == "TOG")     strTOG = paramValue.Value;
                    if (paramValue.Parameter == "DIMENSION") strDimensionType = paramValue.Value;
                    if (paramValue.Parameter == "RETURN_WERT") strReturnValue = paramValue.Value;
                }

                // A new pair object replaces the old one, so anything still holding the previous
                // pair does not see the new limits.
                PsCCSParamsPairMinMax paired = new PsCCSParamsPairMinMax(strTUG, strTOG);
                modulebase.m_arstdPairedParmsMinMax = paired;

                modulebase.Module_Dimension = strDimensionType;
                modulebase.m_strReturnValue = strReturnValue;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set constraints data in a module function.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Linear search in which the first entry with the exact, case-sensitive name wins. An
        /// unknown name gives an empty string, the same result as a failure.
        /// </summary>
        public override string GetValueWithParm(string strParameter) {
            try {
                foreach (PsCCSStdParmValue ccsStdParamValue in LstParameterWithValue) {
                    if (ccsStdParamValue.Parameter == strParameter) {
                        return ccsStdParamValue.Value;
                    }
                }

                return string.Empty;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the value in the parameter list.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return string.Empty;
        }


        /// <summary>
        /// Replaces every entry with the given name by a new value object at the same index, so
        /// list order and count stay the same. It then pushes the value onto the matching property
        /// and the derived min/max, dimension or return fields. An unknown name changes nothing.
        /// </summary>
        public override void SetValueWithParm(string strParm, string strSetValue) {
            try {
                for (int i = 0; i < m_lstParameterWithValue.Count; i++) {
                    if (m_lstParameterWithValue[i].Parameter == strParm) {
                        PsCCSStdParmValue newParamValue = new PsCCSStdParmValue(strParm, strSetValue);

                        // RemoveAt followed by Insert keeps Count unchanged, so the loop index
                        // stays valid even when InsertParameterValue replaces the same entry again
                        // through SetValueWithParmInLstParameter.
                        m_lstParameterWithValue.RemoveAt(i);
                        m_lstParameterWithValue.Insert(i, newParamValue);

                        // InsertParameterValue needs a PARAMETER_DEF entry for the name and throws
                        // without one. The catch logs it, after the list entry has already been
                        // replaced, and later entries with the same name are not reached.
                        InsertParameterValue(strParm, strSetValue);
                        InsertConstParamValue(strParm, strSetValue);
                    }
                }
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set the value by the parameter.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Performs the same replacement as SetValueWithParm but without the reflection step.
        /// InsertParameterValue can therefore call it to update the list value without calling
        /// itself again.
        /// </summary>
        public void SetValueWithParmInLstParameter(string strParm, string strSetValue) {
            try {
                for (int i = 0; i < m_lstParameterWithValue.Count; i++) {
                    if (m_lstParameterWithValue[i].Parameter == strParm) {
                        PsCCSStdParmValue newParamValue = new PsCCSStdParmValue(strParm, strSetValue);

                        m_lstParameterWithValue.RemoveAt(i);
                        m_lstParameterWithValue.Insert(i, newParamValue);

                        InsertConstParamValue(strParm, strSetValue);
                    }
                }
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set the value by the parameter.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Appends without checking for an existing entry of that name, so calling it twice adds
        /// two entries. GetValueWithParm then returns the first of them, while SetParmsConstData
        /// uses the last.
        /// </summary>
        public void SetUpValueWithParm(string strParm, string strSetValue) {
            try {
                PsCCSStdParmValue psccsStdParamValue = new PsCCSStdParmValue(strParm, strSetValue);

                m_lstParameterWithValue.Add(psccsStdParamValue);

                InsertConstParamValue(strParm, strSetValue);
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set the value by the parameter.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// Routes the four special names to their fields and ignores any other name. TUG and TOG
        /// write into the existing pair object, so m_arstdPairedParmsMinMax must not be null, or
        /// the exception is logged and nothing changes.
        /// </summary>
        private void InsertConstParamValue(string strParm, string value) {
            try {
                if (strParm == "TUG") {
                    m_arstdPairedParmsMinMax.Min = value;
                }
                else if (strParm == "TOG") {
                    m_arstdPairedParmsMinMax.Max = value;
                }
                else if (strParm == "DIMENSION") {
                    Module_Dimension = value;
                }
                else if (strParm == "RETURN_WERT") {
                    m_strReturnValue = value;
                }
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set const value by the parameter.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
        }

        /// <summary>
        /// A module always counts as one step.
        /// </summary>
        public override int GetStepSize() {
            try {
                return 1;
            }
            catch (Exception e) {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the Step Size.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }

            return -1;
        }
        /// <summary>
        /// Maps a raw value to the spelling used by the module definition. "-", empty and "0" start
        /// as "DEFAULT", and a case-insensitive match in the CCS, then the DE, then the EN
        /// constraint list replaces that with the list's own spelling. When matching lists exist,
        /// an exact match there maps by index to the same index in the corresponding constraint
        /// list, so each matching list must line up with its constraint list. Example: "0" with no
        /// list entries returns "DEFAULT".
        /// </summary>
        public string ConvertParameterInsertValue(string strParamter, string strInsertValue) {
            // The parameter must be defined: a null definition makes the next access throw, and
            // this method has no catch of its own.
            PsCCSSkelParmDef skelParmDef = Module_Definition.PARAMETER_DEF.Find(x => x.ID == strParamter);

            string strRetInsetValue = strInsertValue;
            if (strInsertValue == "-" ||
                strInsertValue == string.Empty ||
                strInsertValue == "0") {//0인경우도 포함
                strRetInsetValue = "DEFAULT";
            }

            // These lookups compare against the original input, not against "DEFAULT", so a
            // constraint list that contains "-" or "0" overrides the default.
            if (skelParmDef.LSTCONSTRAINT_CCS.Exists(x => x.ToUpper() == strInsertValue.ToUpper())) {
                strRetInsetValue = skelParmDef.LSTCONSTRAINT_CCS.Find(x => x.ToUpper() == strInsertValue.ToUpper());
            }
            else if (skelParmDef.LSTCONSTRAINT_DE.Exists(x => x.ToUpper() == strInsertValue.ToUpper())) {
                strRetInsetValue = skelParmDef.LSTCONSTRAINT_DE.Find(x => x.ToUpper() == strInsertValue.ToUpper());
            }
            else if (skelParmDef.LSTCONSTRAINT_EN.Exists(x => x.ToUpper() == strInsertValue.ToUpper())) {
                strRetInsetValue = skelParmDef.LSTCONSTRAINT_EN.Find(x => x.ToUpper() == strInsertValue.ToUpper());
            }

            // This mapping runs after the lookups above and wins over them when both match.
            if (skelParmDef.LSTCONSTRAINT_CCSMatching.Count > 0) {
                if (skelParmDef.LSTCONSTRAINT_CCSMatching.Exists(x => x == strInsertValue)) {
                    int index = skelParmDef.LSTCONSTRAINT_CCSMatching.FindIndex(x => x == strInsertValue);
                    strRetInsetValue = skelParmDef.LSTCONSTRAINT_CCS[index];
                }
                else if (skelParmDef.LSTCONSTRAINT_DEMatching.Exists(x => x == strInsertValue)) {
                    int index = skelParmDef.LSTCONSTRAINT_DEMatching.FindIndex(x => x == strInsertValue);
                    strRetInsetValue = skelParmDef.LSTCONSTRAINT_DE[index];

                }
                else if (skelParmDef.LSTCONSTRAINT_ENMatching.Exists(x => x == strInsertValue)) {
                    int index = skelParmDef.LSTCONSTRAINT_ENMatching.FindIndex(x => x == strInsertValue);
                    strRetInsetValue = skelParmDef.LSTCONSTRAINT_EN[index];

                }
            }
            return strRetInsetValue;
        }

        /// <summary>
        /// Reads a public property by name through reflection. A missing property makes GetProperty
        /// return null and the call throw, and the cast throws if the value is not a T.
        /// </summary>
        protected static T GetPropertyValue<T>(object obj, string propName) {
            return (T)obj.GetType().GetProperty(propName).GetValue(obj, null);
        }

        /// <summary>
        /// Writes a public property by name through reflection on the object's runtime type. The
        /// value must be assignable to the property's type, or SetValue throws.
        /// </summary>
        protected static void SetPropertyValue(object obj, string propName, object value) {
            obj.GetType().GetProperty(propName).SetValue(obj, value, null);
        }

        /// <summary>
        /// Pushes every stored parameter onto its property, then POSITION and PRUEFSCHRITT from the
        /// Position and StepNum values, because parsing keeps those two out of the list. Every call
        /// needs a PARAMETER_DEF entry for its name, those two names included.
        /// </summary>
        public void InsertParameterValues() {
            for (int i = 0; i < LstParameterWithValue.Count; i++) {
                InsertParameterValue(LstParameterWithValue[i].Parameter, LstParameterWithValue[i].Value);
            }

            InsertParameterValue("POSITION", Position.ToString());
            InsertParameterValue("PRUEFSCHRITT", StepNum.ToString());
        }

        /// <summary>
        /// Sets the public property of the same name from a string value, choosing by the
        /// definition's TYPE. An empty or "string" type stores the trimmed text. A type with no
        /// enum named PsCommon.Enum.&lt;TYPE&gt; stores the converted text. An enum type stores the
        /// parsed enum member and writes its exact name back to the parameter list.
        /// </summary>
        public void InsertParameterValue(string strParamter, string strInsertValue) {
            // Throws if the module definition or a PARAMETER_DEF entry for the name is missing,
            // because the result of Find is dereferenced directly.
            string strParmType = m_skeldefModule.PARAMETER_DEF.Find(x => x.ID == strParamter).TYPE;//DIMENSION..
            string strParmTypeLower = strParmType.ToLower();
            strInsertValue = strInsertValue.Trim();

            // GetType() returns the runtime type, so properties of derived step classes count. A
            // missing property is only logged, with the parent macro's step number when there is
            // one, and nothing is set.
            if (GetType().GetProperty(strParamter) == null) {
                int nStepNum = (Parent_Macro == null) ? StepNum : Parent_Macro.StepNum;
                CpUtilTextMessageEdit.UtilTextMsgToConsole(
                                   $"Step {nStepNum}: {STDIxdalinName} doesn't have member parameter {strParamter}",
                                                     ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);
            }
            else {
                if (strParmType == string.Empty ||
                    strParmTypeLower == "string") {//1)String type and space parameter value                       
                    SetPropertyValue(this, strParamter, strInsertValue);
                }
                else {
                    // The enum is searched by full name across all loaded assemblies, and the
                    // value is converted through the constraint lists before either branch below
                    // uses it.
                    Type tEnum = GetEnumType("PsCommon.Enum." + strParmType);
                    strInsertValue = ConvertParameterInsertValue(strParamter, strInsertValue);

                    if (tEnum == null)//2)Non Enum type Parameter value
                        SetPropertyValue(this, strParamter, strInsertValue);
                    else {//3)Enum type Parameter
                        string strInsertRealValue = string.Empty;
                        // Example: with enum members ON and OFF, the value "on" matches and gives
                        // "ON". The value "maybe" matches neither, so the property gets 0 and the
                        // list shows the enum's first member name.
                        if (IsDefinedEnumType(tEnum, strInsertValue, out strInsertRealValue) == false) {//3.1)undefined Enum Value
                            int nStepNum = (Parent_Macro == null) ? StepNum : Parent_Macro.StepNum;
                            CpUtilTextMessageEdit.UtilTextMsgToConsole(
                                string.Format("Step {0}: \"{1}\" Parameter value \"{2}\" doesn't match Dimension.", nStepNum, strParamter, strInsertValue),
                                        ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.MODE_ERROR_MSG);

                            SetPropertyValue(this, strParamter, 0);
                            // Resetting the list value through SetValueWithParmInLstParameter also
                            // updates the min/max, dimension or return field when the name is one
                            // of those four.
                            SetValueWithParmInLstParameter(strParamter, Enum.GetNames(tEnum)[0]);
                        }
                        else {//3.2)defined but real value
                            // Enum.Parse receives the exact member name found by
                            // IsDefinedEnumType, so the case-insensitive match cannot fail here.
                            object o = Enum.Parse(tEnum, strInsertRealValue);
                            SetValueWithParmInLstParameter(strParamter, strInsertRealValue); //To View Parameter value in Dravatix
                            SetPropertyValue(this, strParamter, o);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first enum type with that full name among the assemblies loaded in the
        /// current domain, or null if there is none. A non-enum type with the same name is skipped.
        /// </summary>
        protected static Type GetEnumType(string name) {
            return AppDomain.CurrentDomain.GetAssemblies()
                .Select(assembly => new { assembly, type = assembly.GetType(name) })
                .Where(e => e.type != null && e.type.IsEnum)
                .Select(e => e.type)
                .FirstOrDefault();
        }

        /// <summary>
        /// Compares names case-insensitively with ToUpper and hands back the enum's own spelling.
        /// Example: "off" against member "OFF" returns true with "OFF", and no match returns false
        /// with an empty string.
        /// </summary>
        protected static bool IsDefinedEnumType(Type t, string name, out string strInsertValue) {
            strInsertValue = string.Empty;
            foreach (string s in Enum.GetNames(t)) {
                if (s.ToUpper() == name.ToUpper()) {
                    strInsertValue = s;
                    // The name was just taken from the same list, so Contains is true whenever
                    // this line is reached.
                    return Enum.GetNames(t).Contains(s);
                }
            }

            return false;
        }
    }
}
