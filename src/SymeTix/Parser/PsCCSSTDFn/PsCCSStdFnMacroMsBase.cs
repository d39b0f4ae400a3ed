/*
 * Holds one step of the standard function 'Measuring Base', a macro whose values ($MO, the $MP_
 * and $P_ series, $MIN/$MAX, $EH, $RETURN_WERT, $POSITION and any remainder keys) are parsed from
 * a continue block by Construct, read and written by key through GetValueWithParm and
 * SetValueWithParm, and saved by SaveXmlData. The macro skeleton binds each child module's
 * parameter IDs to macro keys, and ListModuleImpl holds the child module steps in the same order.
 * The propagation methods walk both lists together, so a macro value reaches the bound module and
 * its stored value comes back. GetDataTable, GetTestStepSummary and the icon methods turn this
 * state into grid rows, summary text and icons. Most methods wrap their work in a catch-all that
 * logs to the console and returns null, "ERROR", -1 or a default instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Xml.Linq;
using PsCommon;
using PsCommon.PsCmDefineEnum;
using PsCommon.PsCmDefineEnumUi;
using PsCpUtility;
using SymeTix.Parser.MacroModuleSkel;
using SymeTix.Parser.PsConstructor;
using SymeTix.Parser.PsCCSSTDFn.Macro;
using SymeTix.Parser.PsCCSSTDFn.Parameters;

namespace SymeTix.Parser.PsCCSSTDFn
{
    /// <summary>
    /// Class representing a STD Function Measuring Base
    /// </summary>
    public class PsCCSStdFnMacroMsBase: PsCCSStdFnBaseWtWiring
    {
        /// <summary>  macro 'Measuring Base' control switch skeleton </summary>
        public PsCCSMacroSkel SkelMacro
        {
            // Each child skeleton carries PairParmValuesList, whose Key is a module parameter ID
            // and whose Value is the macro key it is bound to. GetDataTable, ConvertMacroParameter
            // and the propagation methods all read the pairs that way.
            get { return m_SkelMacro; }
            set { m_SkelMacro = value; }
        }

        /// <summary>  macro 'Measuring Base' modules list </summary>
        public List<PsCCSStdFnModuleBase> ListModuleImpl
        {
            // Returned and replaced as the same list object. SetUpParamValueFromMacroToModule and
            // SetPosition index this list by each child's position in SkelMacro.LstModuleChildren,
            // while ConvertMacroParameter finds entries by StepNum, so both the order and the step
            // numbers must agree with the skeleton.
            get { return m_vModuleImpls; }
            set { m_vModuleImpls = value; }
        }

        /// <summary> parameter '$M0' for module 'Fehlerspeicher' to set search memory basis </summary>
        public string M0
        {
            // Read-only from outside. It is written by the constructors, LoadData, SetUpParameter
            // and the setters under the key "$MO" (letter O), while SaveXmlData writes it to an
            // element named "M0".
            get { return m_strM0; }
        }

        /// <summary> parameters array for module 'Fehlerspeicher' to set serial modes </summary>
        public PsCCSParamsSerialArray ArstdSerialParmsMP
        {
            // GetValueWithParm and SetValueWithParm route every key containing "$MP_" here and
            // pass the full key, e.g. "$MP_1", to GetValueByKey or SetValueByKey.
            get { return m_arstdSerialParmsMP; }
        }

        /// <summary> parameters array for module 'Fehlerspeicher' to set serial parameters </summary>
        public PsCCSParamsSerialArray ArstdSerialParmsP
        {
            // Keys containing "$P_" are routed here in full, after the "$MO" and "$MP_" checks
            // have not matched.
            get { return m_arstdSerialParmsP; }
        }

        /// <summary>
        /// Gets the dimension type.
        /// </summary>
        /// <returns>Dimension type</returns>
        public CpSpecDimension DimType
        {
            // Starts as DIMENSIONLESS after the parameterless constructor, but Construct stores
            // NONE when the block has no usable $EH value.
            get { return m_eDimType; }
        }

        /// <summary> dimension definitions of the macro parameters </summary>
        public PsCCSSkelMacroDimDef Macro_Definition
        {
            // GetDataTable reads it for the dimension column and tolerates null.
            // ConvertMacroParameter takes its Dimension keys as the macro keys to pull from
            // modules, and throws when it is null.
            get { return m_defMacro; }
            set { m_defMacro = value; }
        }

        /// <summary>
        /// Gets the dimension.
        /// </summary>
        /// <returns>Dimension type</returns>
        public override CpSpecDimension GetDimension()
        {
            // Same value as DimType. The override exposes it to callers that hold the step through
            // its base type.
            return m_eDimType;
        }

        /// <summary>
        /// Gets the m0.
        /// </summary>
        /// <returns></returns>
        public override string GetMO()
        {
            // Same value as the M0 property, reachable through the base type.
            return m_strM0;
        }

        /// <summary> array for parameters to set remainder parameters </summary>
        public PsCCSParamWithValueArray ArpairRemainderParm
        {
            // Holds keys that match none of the fixed prefixes. GetValueWithParm and
            // SetValueWithParm consult it only when it has entries, SetUpValueWithParm adds to it,
            // and Construct replaces it only when the block yields remainder parameters.
            get { return m_arpairRemainderParm; }
            set { m_arpairRemainderParm = value; }
        }

        /// <summary> macro 'Measuring Base' control switch skeleton </summary>
        private PsCCSMacroSkel m_SkelMacro = null;

        /// <summary> macro 'Measuring Base' modules list </summary>
        private List<PsCCSStdFnModuleBase> m_vModuleImpls = null;

        /// <summary> parameter '$M0' for module 'Fehlerspeicher' to set search memory basis </summary>
        private string m_strM0 = string.Empty;

        /// <summary> List of parameters for module 'Fehlerspeicher' to set serial modes </summary>
        private PsCCSParamsSerialArray m_arstdSerialParmsMP = new PsCCSParamsSerialArray();

        /// <summary> List of parameters for module 'Fehlerspeicher' to set serial parameters </summary>
        private PsCCSParamsSerialArray m_arstdSerialParmsP = new PsCCSParamsSerialArray();

        /// <summary> "Measuring dimension of Measuring Base" would be "m_eDimType" </summary>
        protected CpSpecDimension m_eDimType = CpSpecDimension.DIMENSIONLESS;

        /// <summary> each function can change its position of units of physical quantity of parameter value </summary>
        /// <returns> Define information of position '$EH' in the function parameter dialog. </returns>
        private PsCCSSkelMacroDimDef m_defMacro = null;

        /// <summary> array for parameters to set remainder parameters </summary>
        private PsCCSParamWithValueArray m_arpairRemainderParm = new PsCCSParamWithValueArray();


        /// <summary>
        /// Call first construction method.
        /// </summary>
        public PsCCSStdFnMacroMsBase(string strSTDFnIxdalinName, string strSTDFnBrabevikName, int nStepNum, int nPosition, string strParmActivate, string strParm_L, string strParm_B,
                                    string strParm_A, PsCCSDefineEnumActivate eParmActivate, List<PsCCSStdWiring> lstWiring, string strM0, PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP,
                                    PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base(strSTDFnIxdalinName, strSTDFnBrabevikName, nStepNum, nPosition, strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate, lstWiring)
        {
            // Stores the arguments as given, without building new containers. The min/max pair and
            // return value go to fields declared in a base class, and the skeleton, module list
            // and dimension definition stay unset.
            try
            {
                m_strM0 = strM0;
                m_arstdSerialParmsMP = arstdSerialParmsMP;
                m_arstdSerialParmsP = arstdSerialParmsP;
                m_arstdPairedParmsMinMax = arstdPairedParmsMinMax;
                m_eDimType = eUnit;
                m_strReturnValue = strReturnValue;
            }
            catch (Exception ex)
            {
                // Construction never throws to the caller. A failure is written to the console,
                // and the object comes back with only the fields assigned before the failure.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Measuring Base'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Second construction method.
        /// </summary>
        public PsCCSStdFnMacroMsBase(PsCCSStdFnMacroMsBase stdFuncMsBase, List<PsCCSStdFnModuleBase> lstStdFuncModuleBase)
            : base(stdFuncMsBase)
        {
            // Assigns the source's containers directly rather than building new ones as the copy
            // constructor does, and pairs them with the supplied module list instead of the
            // source's. Macro_Definition is not taken over and stays null.
            try
            {
                m_strM0 = stdFuncMsBase.M0;
                m_arstdSerialParmsMP = stdFuncMsBase.ArstdSerialParmsMP;
                m_arstdSerialParmsP = stdFuncMsBase.ArstdSerialParmsP;
                m_arstdPairedParmsMinMax = stdFuncMsBase.PairedParmsMinMax;
                m_eDimType = stdFuncMsBase.DimType;
                m_strReturnValue = stdFuncMsBase.ReturnValue;
                m_arpairRemainderParm = stdFuncMsBase.ArpairRemainderParm;
                m_SkelMacro = stdFuncMsBase.SkelMacro;
                m_vModuleImpls = lstStdFuncModuleBase;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Measuring Base'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Copied construction method.
        /// </summary>
        public PsCCSStdFnMacroMsBase(PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base(stdFuncMsBase)
        {
            // Builds new skeleton, list, parameter and dimension-definition objects from the
            // source. If the source's module list is null, the List constructor throws, the
            // remaining assignments are skipped and the error is only logged. The min/max pair and
            // return value are not assigned in this body.
            try
            {
                SkelMacro = new PsCCSMacroSkel(stdFuncMsBase.SkelMacro);
                // A new List holding the same module objects, so adding or removing modules on the
                // copy leaves the source's list as it is, while edits to a module are seen through
                // both.
                ListModuleImpl = new List<PsCCSStdFnModuleBase>(stdFuncMsBase.ListModuleImpl);
                m_strM0 = stdFuncMsBase.M0;
                m_arstdSerialParmsMP = new PsCCSParamsSerialArray(stdFuncMsBase.ArstdSerialParmsMP);
                m_arstdSerialParmsP = new PsCCSParamsSerialArray(stdFuncMsBase.ArstdSerialParmsP);
                // AddRange into this object's own freshly initialised array keeps the copy's
                // remainder list separate from the source's list.
                m_arpairRemainderParm.AddRange(stdFuncMsBase.ArpairRemainderParm);
                m_eDimType = stdFuncMsBase.DimType;
                m_defMacro = new PsCCSSkelMacroDimDef(stdFuncMsBase.Macro_Definition);
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Measuring Base'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Fourth construction method.
        /// </summary>
        public PsCCSStdFnMacroMsBase(PsCCSStdFnBase stdFnBase, List<PsCCSStdWiring> lstWiring, string strM0,
                                    PsCCSParamsSerialArray arstdSerialParmsMP, PsCCSParamsSerialArray arstdSerialParmsP,
                                    PsCCSParamsPairMinMax arstdPairedParmsMinMax, CpSpecDimension eUnit, string strReturnValue)
            : base(stdFnBase, lstWiring)
        {
            // Makes the same assignments as the first constructor, but the common step data comes
            // from an existing base step through the base constructor.
            try
            {
                m_strM0 = strM0;
                m_arstdSerialParmsMP = arstdSerialParmsMP;
                m_arstdSerialParmsP = arstdSerialParmsP;
                m_arstdPairedParmsMinMax = arstdPairedParmsMinMax;
                m_eDimType = eUnit;
                m_strReturnValue = strReturnValue;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Measuring Base'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Fifth construction method.
        /// </summary>
        public PsCCSStdFnMacroMsBase(string strSTDFnIxdalinName, string strSTDFnBrabevikName, PsCCSStdFnMacroMsBase stdFuncMsBase)
            : base(strSTDFnIxdalinName, strSTDFnBrabevikName, stdFuncMsBase)
        {
            // Gives the step the two supplied names and otherwise takes the source's parameter
            // containers directly. SkelMacro, ListModuleImpl and Macro_Definition are not set
            // here.
            try
            {
                m_strM0 = stdFuncMsBase.M0;
                m_arstdSerialParmsMP = stdFuncMsBase.ArstdSerialParmsMP;
                m_arstdSerialParmsP = stdFuncMsBase.ArstdSerialParmsP;
                m_arstdPairedParmsMinMax = stdFuncMsBase.PairedParmsMinMax;
                m_eDimType = stdFuncMsBase.DimType;
                m_strReturnValue = stdFuncMsBase.ReturnValue;
                m_arpairRemainderParm = stdFuncMsBase.ArpairRemainderParm;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Measuring Base'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Constructors that do not construct anything
        /// </summary>
        public PsCCSStdFnMacroMsBase() { }


        /// <summary>
        /// Save the data to the xml data.
        /// </summary>
        /// <returns></returns>
        public override XElement SaveXmlData()
        {
            // Appends one Parameters element to the element built by the base class, with children
            // in this order: M0, MP, P, min/max, Unit, Return, then one element per remainder
            // pair. Unit holds the enum member's name. Any failure is logged and null is returned,
            // so callers must handle a null element.
            try
            {
                var e = base.SaveXmlData();

                var parameters = new XElement("Parameters");

                var elementMO = new XElement("M0", m_strM0);
                parameters.Add(elementMO);

                var elementMPParms = m_arstdSerialParmsMP.SaveXmlData("MP");
                parameters.Add(elementMPParms);

                var elementPParms = ArstdSerialParmsP.SaveXmlData("P");
                parameters.Add(elementPParms);

                var elementParmsPair = m_arstdPairedParmsMinMax.SaveXmlData();
                parameters.Add(elementParmsPair);

                var elementUnit = new XElement("Unit", m_eDimType);
                parameters.Add(elementUnit);

                var elementReturn = new XElement("Return", m_strReturnValue);
                parameters.Add(elementReturn);

                if (m_arpairRemainderParm.Count != 0)
                {
                    foreach (KeyValuePair<string, string> pair in m_arpairRemainderParm)
                    {
                        // The '$' is removed because XML names cannot contain it. For example, key
                        // "$ABC" with value "1" becomes <ABC>1</ABC>. A key that is still not a
                        // valid XML name makes XElement throw, which leads to the null return.
                        var element = new XElement(pair.Key.Replace("$", ""), pair.Value);
                        parameters.Add(element);
                    }
                }

                e.Add(parameters);

                return e;

            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            return null;
        }


        /// <summary>
        /// Load the data.
        /// </summary>
        public void LoadData(PsCCSStdFnBase            stdFnBase,
                             List<PsCCSStdWiring>      lstWiringInfo,
                             string                    strM0,
                             PsCCSParamsSerialArray    aMPs,
                             PsCCSParamsSerialArray    aPs,
                             PsCCSParamsPairMinMax     prMinMax,
                             CpSpecDimension           eUnit,
                             string                    strReturn)
        {
            // Overwrites the wiring and parameter values with the given objects as they are. The
            // remainder parameters, TTNR wiring, skeleton and module list are left untouched.
            try
            {
                LstWiring = lstWiringInfo;
                m_strM0 = strM0;
                m_arstdSerialParmsMP     = aMPs;
                m_arstdSerialParmsP      = aPs;
                m_arstdPairedParmsMinMax = prMinMax;
                m_eDimType = eUnit;
                m_strReturnValue = strReturn;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed Load data for this document.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Set up the parameters of macro.
        /// </summary>
        /// <param name="stdCopyingParamStep">Previous PsCCSStdFnBase step</param>
        public override void SetUpParameter(PsCCSStdFnBase stdCopyingParamStep)
        {
            // Takes the parameter values over from another step of this type, building new
            // containers from the source's. If the step is of another type, the cast throws, the
            // error is logged and nothing here changes. The return value, skeleton and module list
            // are left as they were.
            try
            {
                var stdMacro = (PsCCSStdFnMacroMsBase)stdCopyingParamStep;

                m_strM0 = stdMacro.GetMO();
                m_eDimType = stdMacro.GetDimension();
                m_arstdPairedParmsMinMax = new PsCCSParamsPairMinMax(stdMacro.PairedParmsMinMax);
                m_arstdSerialParmsMP = new PsCCSParamsSerialArray(stdMacro.ArstdSerialParmsMP);
                m_arstdSerialParmsP = new PsCCSParamsSerialArray(stdMacro.ArstdSerialParmsP);
                // The remainder array is new and filled by AddRange, so later additions or
                // removals on one step's remainder list do not appear in the other's.
                m_arpairRemainderParm = new PsCCSParamWithValueArray();
                m_arpairRemainderParm.AddRange(stdMacro.ArpairRemainderParm);
                // Position is copied last, so it stays unchanged if any earlier container copy
                // throws.
                Position = stdMacro.Position;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed Set up data for this Macro.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Get the value by the parameter.
        /// </summary>
        /// <param name="strParm">Parameter</param>
        /// <returns>The value of string</returns>
        public string GetValueWithParm(string strParm, bool bLinkProcess = false)
        {
            // Routes by substring, and the first match wins, so a key containing "$MO" anywhere
            // reads M0 whatever else it contains. For example, "$MP_2" reads the MP array and
            // "$MAX" reads the maximum. An unmatched key returns an empty string, and when there
            // are no remainder entries it also fails a debug assertion unless bLinkProcess is
            // true. A null key throws inside and yields "ERROR".
            try
            {
                string strReturn = string.Empty;

                if (strParm.Contains("$MO"))
                {
                    strReturn = m_strM0;
                }
                else if (strParm.Contains("$MP_"))
                {
                    strReturn = m_arstdSerialParmsMP.GetValueByKey(strParm);
                }
                else if (strParm.Contains("$P_"))
                {
                    strReturn = m_arstdSerialParmsP.GetValueByKey(strParm);
                }
                else if (strParm.Contains("$MIN"))
                {
                    strReturn = m_arstdPairedParmsMinMax.Min;
                }
                else if (strParm.Contains("$MAX"))
                {
                    strReturn = m_arstdPairedParmsMinMax.Max;
                }
                else if (strParm.Contains("$EH"))
                {
                    // $EH yields the enum member's name as text.
                    strReturn = m_eDimType.ToString();
                }
                else if (strParm.Contains("$RETURN_WERT"))
                {
                    strReturn = m_strReturnValue;
                }
                else if (strParm.Contains("$POSITION"))
                {
                    // $POSITION yields the inherited Position as a decimal integer string.
                    strReturn = Position.ToString();
                }
                else if (m_arpairRemainderParm.Count > 0)
                {
                    strReturn = m_arpairRemainderParm.GetValueByKey(strParm);
                }
                else
                {
                    // With bLinkProcess true, an unmatched key only returns the empty string.
                    // Debug.Assert takes effect only in builds with DEBUG defined.
                    if (!bLinkProcess)
                        Debug.Assert(false);
                }

                return strReturn;
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the value by the parameter.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            // Reached only after an exception. GetDataTable then shows the literal "ERROR" as the
            // cell value.
            return "ERROR";
        }


        /// <summary>
        /// Get the value by the parameter.
        /// </summary>
        /// <param name="strParm">Parameter</param>
        /// <returns>The value of string</returns>
        public override string GetValueWithParm(string strParm)
        {
            // Same routing as the two-argument overload but without the debug assertion, so an
            // unmatched key quietly returns an empty string. A call with a single argument binds
            // to this method, because C# prefers the candidate that needs no default argument.
            try
            {
                var strReturn = string.Empty;

                if (strParm.Contains("$MO"))
                {
                    strReturn = m_strM0;
                }
                else if (strParm.Contains("$MP_"))
                {
                    strReturn = m_arstdSerialParmsMP.GetValueByKey(strParm);
                }
                else if (strParm.Contains("$P_"))
                {
                    strReturn = m_arstdSerialParmsP.GetValueByKey(strParm);
                }
                else if (strParm.Contains("$MIN"))
                {
                    strReturn = m_arstdPairedParmsMinMax.Min;
                }
                else if (strParm.Contains("$MAX"))
                {
                    strReturn = m_arstdPairedParmsMinMax.Max;
                }
                else if (strParm.Contains("$EH"))
                {
                    strReturn = m_eDimType.ToString();
                }
                else if (strParm.Contains("$RETURN_WERT"))
                {
                    strReturn = m_strReturnValue;
                }
                else if (strParm.Contains("$POSITION"))
                {
                    strReturn = Position.ToString();
                }
                else if (m_arpairRemainderParm.Count > 0)
                {
                    strReturn = m_arpairRemainderParm.GetValueByKey(strParm);
                }

                return strReturn;
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the value by the parameter.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            return "ERROR";
        }


        /// <summary>
        /// Gets the data table.
        /// </summary>
        /// <param name="stepPropertyState">state of the property</param>
        /// <param name="stdFnPrevious">The standard FN previous.</param>
        /// <returns>data table of function</returns>
        public override DataTable GetDataTable(UiKMSDefineEnumGridStepPropertyState stepPropertyState = UiKMSDefineEnumGridStepPropertyState.PARAMETER,
                                               PsCCSStdFnBase stdFnPrevious = null)
        {
            // Builds one row per row of the skeleton's parameter table, with columns named after
            // PsCCSDefineEnumMacroProperty. Each row holds the key (or, in MACRO state, a
            // localized module parameter name), the dimension, the previous step's value and this
            // step's value. Any failure, such as a null SkelMacro, returns null.
            try
            {
                var dtParameter = new DataTable();

                // Enum.GetNames returns the names in value order, so the (int) casts below hit the
                // right columns only while the enum values run 0, 1, 2 and so on.
                foreach (var columnName in Enum.GetNames(typeof (PsCCSDefineEnumMacroProperty)))
                {
                    dtParameter.Columns.Add(columnName);
                }

                // A previous step of another type becomes null through 'as', which leaves the
                // previous-value column empty instead of failing.
                PsCCSStdFnMacroMsBase stdFnPrev = null;
                if (stdFnPrevious != null)
                    stdFnPrev = stdFnPrevious as PsCCSStdFnMacroMsBase;

                var dtRead = SkelMacro.GetDataTable();
                for (var i = 0; i < dtRead.Rows.Count; i++)
                {
                    var row = new string[dtParameter.Columns.Count];

                    // Column 0 of the skeleton table is the macro key, e.g. "$MP_1". It is read
                    // twice because strNamePara may be replaced for display while strNameValue
                    // stays the lookup key.
                    var strNameValue = dtRead.Rows[i].ItemArray[0] as string;
                    var strNamePara = dtRead.Rows[i].ItemArray[0] as string;

                    // current
                    var strValue = string.Empty;
                    // Uses the two-argument overload with bLinkProcess false, so a key this step
                    // cannot resolve fails the debug assertion when there are no remainder
                    // entries.
                    strValue = GetValueWithParm(strNameValue, false);
                    var strOldValue = string.Empty;

                    if (stdFnPrev != null)
                        strOldValue = stdFnPrev.GetValueWithParm(strNameValue, false);

                    if (stepPropertyState == UiKMSDefineEnumGridStepPropertyState.MACRO)
                    {
                        // Every child skeleton pair whose Value equals the key supplies a display
                        // name from the module definition entry whose ID equals the pair's Key,
                        // and if several pairs match, the last one wins. If no definition entry
                        // has that ID, Find returns null, the property access throws and the whole
                        // method returns null.
                        var MacroParm = strNamePara;
                        // MacroAlias
                        foreach (var ms in SkelMacro.LstModuleChildren)
                        {
                            var vparmsrc = ms.PairParmValuesList;
                            for (var j = 0; j < vparmsrc.Count; j++)
                            {
                                var str = vparmsrc[j].Value;

                                if (strNameValue == str)
                                {
                                    // German uses NAME_DE, and every other language falls through
                                    // to NAME_EN.
                                    if (PsCmGlobalVariable.gLanguag == PsCmDefineEnumLanguage.GERMAN)
                                    {
                                        MacroParm = ms.Module_Definition.PARAMETER_DEF.Find(x => x.ID == vparmsrc[j].Key).NAME_DE;
                                    }
                                    else
                                        MacroParm = ms.Module_Definition.PARAMETER_DEF.Find(x => x.ID == vparmsrc[j].Key).NAME_EN;
                                }
                            }
                        }
                        strNamePara = MacroParm;
                    }

                    row[(int)PsCCSDefineEnumMacroProperty.PARM] = strNamePara;
                    // The dimension text comes from Macro_Definition for this key. '-' is shown
                    // when there is no definition or no entry for the key.
                    var dim = Macro_Definition != null ? Macro_Definition.GetDimension(strNameValue) : null;
                    row[(int)PsCCSDefineEnumMacroProperty.DIM] = dim != null ? dim.Dimension : "-";
                    row[(int)PsCCSDefineEnumMacroProperty.PREVIOUS] = strOldValue;
                    row[(int)PsCCSDefineEnumMacroProperty.CURRENT] = strValue;

                    dtParameter.Rows.Add(row);
                }

                return dtParameter;
            }

            catch (Exception ex)  
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get test step string the summary of the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            return null;

        }


        /// <summary>
        /// Gets the data table.
        /// </summary>
        public DataTable GetDataTable()
        {
            // Builds a summary table with one row per module step, with columns named after
            // PsCCSDefineEnumSTDFunctionSummary. The lowest-valued column is the primary key, so
            // two modules with the same value there make Rows.Add throw and the method return
            // null, and a null module list does the same.
            try
            {
                var dtModuleStep = new DataTable();
                
                foreach (var name in Enum.GetNames(typeof (PsCCSDefineEnumSTDFunctionSummary)))
                {
                    dtModuleStep.Columns.Add(name);
                }
                var key = new DataColumn[1];
                key[0] = dtModuleStep.Columns[0];
                dtModuleStep.PrimaryKey = key;
                
                foreach (var moduleImpl in ListModuleImpl)
                {
                    var strings = moduleImpl.GetTestStepSummary();
                    // Rows.Add with an array fills the columns by position, so each module's
                    // summary array must follow the enum's value order.
                    dtModuleStep.Rows.Add(strings);
                }
                
                return dtModuleStep;
            }
            
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct & get the Alias as the data table.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            return null;
            
        }


        /// <summary>
        /// Splits the dim value.
        /// </summary>
        /// <param name="objDim">dimension</param>
        /// <returns></returns>
        private string[] SplitDimValue(object objDim)
        {
            // Splits a '|'-separated string, e.g. "a|b" gives ["a", "b"]. A null or non-string
            // argument makes 'as' yield null and Split throw, and with no catch here the exception
            // reaches the caller.
            var strValue = objDim as string;
            var arstrType = strValue.Split('|');

            return arstrType;
        }


        /// <summary>
        /// Gets the test step summary.
        /// </summary>
        /// <returns>Summary of this test step</returns>
        public override string[] GetTestStepSummary()
        {
            // Lets the base class fill the summary array, then overwrites the function name and
            // the macro-specific columns. The same array instance is returned on every call, so a
            // caller keeping an earlier result sees later overwrites. Any failure, e.g. a null
            // min/max pair, returns null.
            try
            {
                base.GetTestStepSummary();

                // English shows STDIxdalinName, and every other language, German included, shows
                // STDBrabevikName.
                if (PsCmGlobalVariable.gLanguag == PsCmDefineEnumLanguage.ENGLISH)
                    m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.FUNCTION] = STDIxdalinName;
                else
                    m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.FUNCTION] = STDBrabevikName;
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.MO] = M0;
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.MP] = ArstdSerialParmsMP.GetTestStepSummary();
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.RETURN] = ReturnValue;
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.PARAMETER] = ArstdSerialParmsP.GetTestStepSummary();
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.MIN] = PairedParmsMinMax.Min;
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.MAX] = PairedParmsMinMax.Max;
                m_arstrSummaryTestStep[(int)PsCCSDefineEnumSTDFunctionSummary.DIMENSION] = DimType.ToString();
                return m_arstrSummaryTestStep;
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get test step string the summary of the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            return null;
        }


        /// <summary>
        /// Gets the module list.
        /// </summary>
        /// <returns>Module list</returns>
        public override List<PsCCSStdFnModuleBase> GetModuleList()
        {
            // Returns the live list, not a copy, so changes made by the caller alter this step's
            // modules.
            return ListModuleImpl;
        }


        /// <summary>
        /// Gets the module step list.
        /// </summary>
        /// <returns>Module step list contianing module 'BASE' number.</returns>
        public List<PsCCSStdFnBase> GetModuleStepList()
        {
            try
            {
                // Returns a new list holding the same module objects typed as PsCCSStdFnBase.
                // Adding or removing entries there leaves ListModuleImpl unchanged. A null module
                // list makes the loop throw, and null is returned.
                var lstModule = new List<PsCCSStdFnBase>();

                foreach (var moduleImpl in ListModuleImpl)
                {
                    lstModule.Add(moduleImpl);   
                }

                return lstModule;
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get module step list for the summary of the step.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            return null;
        }


        /// <summary>
        /// Gets the module step number with type.
        /// </summary>
        public Dictionary<string, PsCCSDefineEnumSTDFuncIconType> GetModuleStepNumberWithType()
        {
            try
            {
                // Maps each module's step number, as text, to its icon. Later checks override
                // earlier ones: variant deactivation overrides the activate state, and a
                // PsCCSStdFnMacroCONTROL module overrides both. For example, an active MACRO
                // module whose variant is deactivated gets VARIANT_DEACTIVATE. Two modules with
                // the same StepNum make Add throw, and null is returned.
                var dcModuleType = new Dictionary<string, PsCCSDefineEnumSTDFuncIconType>();

                var eIconType = PsCCSDefineEnumSTDFuncIconType.MACRO_ACTIVATE;
                foreach (var moduleImpl in ListModuleImpl)
                {
                    if (moduleImpl.STDFuncType == PsCCSDefineEnumSTDFuncType.MACRO)
                    {
                        if (moduleImpl.Activate == PsCCSDefineEnumActivate.ACTIVATE)
                            eIconType = PsCCSDefineEnumSTDFuncIconType.MACRO_ACTIVATE;
                        else
                            eIconType = PsCCSDefineEnumSTDFuncIconType.MACRO_DEACTIVATE;
                    }
                    else
                    {
                        if (moduleImpl.Activate == PsCCSDefineEnumActivate.ACTIVATE)
                            eIconType = PsCCSDefineEnumSTDFuncIconType.MODULE_ACTIVATE;
                        else
                            eIconType = PsCCSDefineEnumSTDFuncIconType.MODULE_DEACTIVATE;
                    }
                    if (moduleImpl.VariantActivate == PsCCSDefineEnumVariantAcrivate.DEACTIVATE)
                        eIconType = PsCCSDefineEnumSTDFuncIconType.VARIANT_DEACTIVATE;
                    if ((object)moduleImpl is PsCCSStdFnMacroCONTROL)
                        eIconType = PsCCSDefineEnumSTDFuncIconType.MACRO_CONTROL;

                    dcModuleType.Add(moduleImpl.StepNum.ToString(), eIconType);
                }

                return dcModuleType;
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct & get the Alias as the data table.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            return null;
        }


        /// <summary>
        /// Gets the test step icon.
        /// </summary>
        /// <returns></returns>
        public override PsCCSDefineEnumSTDFuncIconType GetTestStepIcon()
        {
            try
            {
                // Applies the same precedence as GetModuleStepNumberWithType to this step, which
                // is always treated as a macro: first the activate state, then variant
                // deactivation, then MACRO_CONTROL when the object is a PsCCSStdFnMacroCONTROL.
                var eIconType = PsCCSDefineEnumSTDFuncIconType.MACRO_ACTIVATE;
                if (Activate == PsCCSDefineEnumActivate.ACTIVATE)
                    eIconType = PsCCSDefineEnumSTDFuncIconType.MACRO_ACTIVATE;
                else
                    eIconType = PsCCSDefineEnumSTDFuncIconType.MACRO_DEACTIVATE;

                if (VariantActivate == PsCCSDefineEnumVariantAcrivate.DEACTIVATE)
                    eIconType = PsCCSDefineEnumSTDFuncIconType.VARIANT_DEACTIVATE;

                if (this is PsCCSStdFnMacroCONTROL)
                    eIconType = PsCCSDefineEnumSTDFuncIconType.MACRO_CONTROL;
    
                return eIconType;
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get icon of step type.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            // Falls back to MACRO_ACTIVATE when the checks throw.
            return PsCCSDefineEnumSTDFuncIconType.MACRO_ACTIVATE;
        }


        /// <summary>
        /// Construct the parameters.
        /// </summary>
        /// <param name="psccsContinueBlock">Block which is created at checking</param>
        /// <returns>Instance of this class</returns>
        public static PsCCSStdFnMacroMsBase Construct(PsCCSContinueBlock psccsContinueBlock)
        {
            // Parses a continue block into a new step in three stages: the common step fields,
            // then the wiring and position, then each fixed key read with '=' as delimiter. The
            // $EH handling treats an empty string as an absent value. Parsing failures are logged
            // and null is returned.
            try
            {
                int    nStepNum = 0;
                string strParmActivate = string.Empty;
                string strParm_L = string.Empty;
                string strParm_B = string.Empty;
                string strParm_A = string.Empty;
                
                PsCCSDefineEnumActivate eParmActivate = PsCCSDefineEnumActivate.DEACTIVATE;
                PsCCSStdFnBase.Construct(psccsContinueBlock, out nStepNum, out strParmActivate, out strParm_L, out strParm_B, out strParm_A, out eParmActivate);

                List<PsCCSStdWiring> vWiringLF = new List<PsCCSStdWiring>();
                List<PsCCSStdWiring> vWiringTTNR = new List<PsCCSStdWiring>();
                int nPosition = 0;
                PsCCSStdFnBaseWtWiring.Construct(psccsContinueBlock, out vWiringLF, out vWiringTTNR, out nPosition);

                // The key looked up is "$MO" with the letter O, the same text GetValueWithParm and
                // SetValueWithParm route on.
                string strM0 = CpUtilText.GetParmValueFrStringListWithDelimiter(psccsContinueBlock.LststrContinueBlock, "$MO", "=", true);
                // The lines for "$MP_" keys are gathered into one serial array, and the "$P_"
                // lines on the next line are gathered the same way.
                PsCCSParamsSerialArray arstdSerialParmsMP = UtilTextSearh.GetSerialParmValuesFrStringListWithDelimiter(psccsContinueBlock.LststrContinueBlock, "$MP_", "=", true);
                PsCCSParamsSerialArray arstdSerialParmsP = UtilTextSearh.GetSerialParmValuesFrStringListWithDelimiter(psccsContinueBlock.LststrContinueBlock, "$P_", "=", true);
                string strMIN = CpUtilText.GetParmValueFrStringListWithDelimiter(psccsContinueBlock.LststrContinueBlock, "$MIN", "=", true);
                string strMAX = CpUtilText.GetParmValueFrStringListWithDelimiter(psccsContinueBlock.LststrContinueBlock, "$MAX", "=", true);
                PsCCSParamsPairMinMax arstdPairedParmsMinMax = new PsCCSParamsPairMinMax(strMIN, strMAX);

                string strEH = CpUtilText.GetParmValueFrStringListWithDelimiter(psccsContinueBlock.LststrContinueBlock, "$EH", "=", true);
                // Empty or unknown text gives NONE, and only an exact, case-sensitive member name
                // is parsed. For example, "5" gives NONE, because Enum.IsDefined with a string
                // checks names only.
                CpSpecDimension eEH = strEH == string.Empty ? CpSpecDimension.NONE : ( (strEH == string.Empty || !Enum.IsDefined(typeof(CpSpecDimension), strEH)) ? CpSpecDimension.NONE : (CpSpecDimension) Enum.Parse(typeof(CpSpecDimension), strEH));
                string strReturn = CpUtilText.GetParmValueFrStringListWithDelimiter(psccsContinueBlock.LststrContinueBlock, "$RETURN_WERT", "=", true);

                // Both name arguments receive the same STDFunc text. The LF wiring goes to the
                // constructor, and the TTNR wiring is set just after.
                var functionMacroMs = new PsCCSStdFnMacroMsBase(psccsContinueBlock.STDFunc.ToString(),
                                                                psccsContinueBlock.STDFunc.ToString(),
                                                                nStepNum, nPosition, strParmActivate, strParm_L,
                                                                strParm_B, strParm_A, eParmActivate, vWiringLF, strM0,
                                                                arstdSerialParmsMP, arstdSerialParmsP,
                                                                arstdPairedParmsMinMax, eEH, strReturn);
                functionMacroMs.LstWiringTTNR = vWiringTTNR;

                // The remainder parameters found by UtilTextSearh replace the field only when
                // there is at least one. Otherwise the empty array from the field initializer is
                // kept.
                var arrRemain = UtilTextSearh.GetRemainderParms(psccsContinueBlock.LststrContinueBlock);
                if (arrRemain.Count > 0)
                    functionMacroMs.ArpairRemainderParm = arrRemain;
    
                return functionMacroMs;
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Measuring Base'.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            return null;
        }


        /// <summary>
        /// Convert the macro parameters.
        /// </summary>
        public void ConvertMacroParameter()
        {
            // Pulls values from the modules into this macro. For each macro key with a dimension
            // entry, every skeleton pair bound to that key copies the matching parameter of the
            // module step with the skeleton's StepNum into this step through SetValueWithParm.
            // With no catch here, a null Macro_Definition, no module with that StepNum or no
            // parameter with the pair's Key throws to the caller.
            foreach (var keyValuePair in Macro_Definition.Dimension)
            {
                foreach (var moduleSkel in SkelMacro.LstModuleChildren)
                {
                    var vparmsrc = moduleSkel.PairParmValuesList;
                    {
                        for (var j = 0; j < vparmsrc.Count; j++)
                        {
                            var str = vparmsrc[j].Value;
                            if (keyValuePair.Key == str)
                            {
                                // $POSITION is not pulled from modules; SetPosition moves the
                                // position in the other direction.
                                if (str == "$POSITION")
                                    continue;

                                this.SetValueWithParm(keyValuePair.Key,
                                                      ListModuleImpl.Find(x => x.StepNum == moduleSkel.StepNum)
                                                                    .LstParameterWithValue.Find(x => x.Parameter == vparmsrc[j].Key).Value);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// set the value by the parameter.
        /// </summary>
        /// <param name="strParm">Parameter</param>
        public override void SetValueWithParm(string strParm, string strSetValue)
        {
            // Uses the same substring routing and order as GetValueWithParm. An unmatched key is
            // dropped without notice when there are no remainder entries. A null key is caught and
            // only logged.
            try
            {
                if (strParm.Contains("$MO"))
                {
                    m_strM0 = strSetValue;
                }
                else if (strParm.Contains("$MP_"))
                {
                    m_arstdSerialParmsMP.SetValueByKey(strParm, strSetValue);
                }
                else if (strParm.Contains("$P_"))
                {
                    m_arstdSerialParmsP.SetValueByKey(strParm, strSetValue);
                }
                else if (strParm.Contains("$MIN"))
                {
                    m_arstdPairedParmsMinMax.Min = strSetValue;
                }
                else if (strParm.Contains("$MAX"))
                {
                    m_arstdPairedParmsMinMax.Max = strSetValue;
                }
                else if (strParm.Contains("$EH"))
                {
                    // For $EH, text that parses as an integer always yields NONE, so numbers never
                    // become dimension values. Otherwise a case-sensitive member name is parsed,
                    // and anything else gives NONE. For example, "3" gives NONE, and an exact
                    // member name gives that member.
                    var tempType = CpSpecDimension.NONE;

                    var numType = 0;
                    if (int.TryParse(strSetValue, out numType))
                        m_eDimType = tempType;
                    else
                    {
                        if (Enum.TryParse(strSetValue, false, out tempType))
                            m_eDimType = tempType;
                        else
                            m_eDimType = CpSpecDimension.NONE;
                    }
                }
                else if (strParm.Contains("$RETURN_WERT"))
                {
                    m_strReturnValue = strSetValue;
                }
                else if (strParm.Contains("$POSITION"))
                {
                    int tempNum = 0;
                    // Non-numeric text such as "" or "abc" sets Position to 0.
                    Position = (int.TryParse(strSetValue, out tempNum)) ? tempNum : 0;
                }
                else if (m_arpairRemainderParm.Count > 0)
                {
                    m_arpairRemainderParm.SetValueByKey(strParm, strSetValue);
                }
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set the value by the parameter.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Sets up parameter Value with parm from MacroStep to ModuleStep.
        /// </summary>
        /// <param name="strParm">The string parm.</param>
        /// <param name="strSetValue">The string setting value.</param>
        public void SetUpParamValueFromMacroToModule(string strParm, string strSetValue)
        {
            // Sets the macro value first, then pushes it to every module parameter bound to
            // exactly this key and reads the module's stored value back into the macro, so the
            // macro ends with what the last bound module holds. If the names of the child skeleton
            // and module at the same index differ, that pair is logged and skipped. If the module
            // list is shorter, indexing throws and the rest is abandoned after logging.
            try
            {
                SetValueWithParm(strParm, strSetValue);

                int nModuleIndex = 0;
                foreach (var skelModule in SkelMacro.LstModuleChildren)
                {
                    var vparmsrc = skelModule.PairParmValuesList;
                    for (var i = 0; i < vparmsrc.Count; i++)
                    {
                        var str = vparmsrc[i].Value;
                        // The comparison here is exact, unlike the Contains routing of the
                        // setters. For example, "$MP_1" does not match a pair bound to "$MP_10".
                        if (strParm == str)
                        {
                            var strKeyFindValue = vparmsrc[i].Key;
                            if (skelModule.STDIxdalinName != ListModuleImpl[nModuleIndex].STDIxdalinName)
                            {
                                CpUtilTextMessageEdit.UtilTextMsgToConsole("PsCCSModuleSkel and ListModuleImpl are different.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                                continue;
                            }

                            ListModuleImpl[nModuleIndex].SetValueWithParm(strKeyFindValue, strSetValue);

                            // The read-back uses the module's own key, and the result goes back
                            // through SetValueWithParm on this step.
                            SetValueWithParm(strParm, ListModuleImpl[nModuleIndex].GetValueWithParm(strKeyFindValue));
                        }
                    }
                    // Advances once per skeleton child, including children with no bound pair, so
                    // the index stays aligned with ListModuleImpl.
                    nModuleIndex++;
                }
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set the value by the parameter.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Sets up the value with parm.
        /// </summary>
        /// <param name="strParm">The string parm.</param>
        /// <param name="strSetValue">The string setting value.</param>
        public void SetUpValueWithParm(string strParm, string strSetValue)
        {
            // Builds the parameter set rather than editing it. MP and P values and unmatched keys
            // go in through Add instead of SetValueByKey. An unmatched key is added to the
            // remainder array even when it is empty, whereas SetValueWithParm drops it.
            try
            {
                if (strParm.Contains("$MO"))
                {
                    m_strM0 = strSetValue;
                }
                else if (strParm.Contains("$MP_"))
                {
                    m_arstdSerialParmsMP.Add(new KeyValuePair<string, string>(strParm, strSetValue));
                }
                else if (strParm.Contains("$P_"))
                {
                    m_arstdSerialParmsP.Add(new KeyValuePair<string, string>(strParm, strSetValue));
                }
                else if (strParm.Contains("$MIN"))
                {
                    m_arstdPairedParmsMinMax.Min = strSetValue;
                }
                else if (strParm.Contains("$MAX"))
                {
                    m_arstdPairedParmsMinMax.Max = strSetValue;
                }
                else if (strParm.Contains("$EH"))
                {
                    // $EH differs from SetValueWithParm here: there is no integer check, and
                    // Enum.TryParse accepts numeric text, so "5" stores the enum value 5 even when
                    // no member has it.
                    var tempType = CpSpecDimension.DIMENSIONLESS;

                    if (Enum.TryParse(strSetValue, false, out tempType))
                        m_eDimType = tempType;
                    else
                        m_eDimType = CpSpecDimension.NONE;
                }
                else if (strParm.Contains("$RETURN_WERT"))
                {
                    m_strReturnValue = strSetValue;
                }
                else if (strParm.Contains("$POSITION"))
                {
                    int tempNum = 0;
                    // Non-numeric text sets Position to 0, as in SetValueWithParm.
                    Position = (int.TryParse(strSetValue, out tempNum)) ? tempNum : 0;
                }
                else
                {
                    m_arpairRemainderParm.Add(new KeyValuePair<string, string>(strParm, strSetValue));
                }
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set the value by the parameter.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Sets the position.
        /// </summary>
        /// <param name="strSetValue">The string setting value.</param>
        public void SetPosition(int strSetValue)
        {
            try
            {
                // Pushes the position to every module whose skeleton binds a parameter to
                // "$POSITION", then to this step itself. Modules are matched by index with the
                // same name check as in SetUpParamValueFromMacroToModule, and a module bound twice
                // is set twice.
                int nModuleIndex = 0;
                foreach (var skelModule in SkelMacro.LstModuleChildren)
                {
                    var vparmsrc = skelModule.PairParmValuesList;
                    for (var i = 0; i < vparmsrc.Count; i++)
                    {
                        var str = vparmsrc[i].Value;
                        if ("$POSITION" == str)
                        {
                            if (skelModule.STDIxdalinName != ListModuleImpl[nModuleIndex].STDIxdalinName)
                            {
                                CpUtilTextMessageEdit.UtilTextMsgToConsole("PsCCSModuleSkel and ListModuleImpl are different.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                                continue;
                            }

                            ListModuleImpl[nModuleIndex].SetValueWithPosition(strSetValue);
                        }
                    }
                    nModuleIndex++;
                }

                // This step is updated last, and only when no module update threw, since an
                // exception skips this line.
                SetValueWithPosition(strSetValue);
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set the value by the parameter.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
        }


        /// <summary>
        /// Gets the step size.
        /// </summary>
        public override int GetStepSize()
        {
            try
            {
                // Counts the module steps only, not the macro step itself. A null module list
                // gives -1 through the catch.
                return (ListModuleImpl.Count);
            }

            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get the Step Size.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOG_ERROR);
            }
            return -1;
        }
    }
}
