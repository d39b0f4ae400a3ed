/*
 * Represents one step that carries wiring data, turning parameter text into wirings and writing
 * them back out. The static Construct reads the wiring entries of a continue block one by one. It
 * parses each with GetWiringParmFrString and attaches variant and gate text from an immediately
 * preceding "A:.." entry, then returns the wirings for a caller to store. GetControlBlock turns
 * m_lstWiring into fixed-width rows, while SaveXmlData writes the separate TTNR list after sorting
 * and deduplicating it in place. The constructors, setters and most getters pass list references
 * rather than copies, so every holder of the same list sees changes to its contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using PsCommon;
using PsCpUtility;
using static SymeTix.Parser.EditUtil.PsCCSEditUtil;
using SymeTix.Parser.PsConstructor;
using IMMCPWIRING = SymeTix.Parser.PsCCSSTDFn.PsCCSStdWiring;


namespace SymeTix.Parser.PsCCSSTDFn
{
    #region CTI Dummy (STDFn04 : Waiting Time & Wiring)
    //T, TF, MSRST, MST, XRAY
    public class PsCCSStdFnBaseWtWiring : PsCCSStdFnBase
    {
        #region Member Fields

        /// <summary>
        /// Wirings written by SaveXmlData. This list is set by SetWiringForTTNR, the LstWiringTTNR
        /// setter or the copy constructors, and is replaced by a sorted, deduplicated new list each
        /// time SaveXmlData runs.
        /// </summary>
        private List<PsCCSStdWiring> m_lstWiringTTNR = new List<PsCCSStdWiring>();
        /// <summary>
        /// Wirings read by GetControlBlock and handed out by GetWiringForControlBlock. The
        /// list-taking constructors store the caller's list itself, not a copy.
        /// </summary>
        private List<PsCCSStdWiring> m_lstWiring = new List<PsCCSStdWiring>();
        /// <summary>
        /// Cache of the last result of GetWiringForControlBlockInRange. It stays the empty list
        /// from this initializer until that method succeeds, and the copy constructors do not carry
        /// it over.
        /// </summary>
        private List<PsCCSStdWiring> m_lstWiringInRange = new List<PsCCSStdWiring>();

        /// <summary>
        /// Returns and replaces the field itself, so a list read here before SaveXmlData runs is no
        /// longer the stored one afterwards.
        /// </summary>
        public List<PsCCSStdWiring> LstWiringTTNR
        {
            get { return m_lstWiringTTNR; }
            set { m_lstWiringTTNR = value; }
        }
        public List<PsCCSStdWiring> LstWiring
        {
            get { return m_lstWiring; }
            set { m_lstWiring = value; }
        }

        public List<PsCCSStdWiring> LstWiringInRange
        {
            get { return m_lstWiringInRange; }
            set { m_lstWiringInRange = value; }
        }

        #endregion

        public override CpSpecDimension GetDimension()
        {
            return CpSpecDimension.CpSpecDimensionUnknown;
        }

        #region Constructor & Destructor
        /// <summary>
        /// Stores lstWiring by reference in m_lstWiring and leaves the TTNR list empty; every other
        /// argument goes to the base constructor.
        /// </summary>
        public PsCCSStdFnBaseWtWiring(string strSTDFnIxdalinName, string strSTDFnBrabevikName,
                                      int nStepNum, int nPosition, string strParmActivate,
                                      string strParm_L, string strParm_B, string strParm_A,
                                      PsCCSDefineEnumActivate eParmActivate,List<PsCCSStdWiring> lstWiring)

            : base(strSTDFnIxdalinName, strSTDFnBrabevikName, nStepNum, nPosition,
                   strParmActivate, strParm_L, strParm_B, strParm_A, eParmActivate)
        {
            try
            {
                m_lstWiring = lstWiring;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Waiting Time & Wiring'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
        }

        /// <summary>
        /// The new step shares the source's LstWiring and LstWiringTTNR lists instead of copying
        /// them, so edits to their contents show in both steps until one of them reassigns a list,
        /// as SaveXmlData does. The in-range list starts empty.
        /// </summary>
        public PsCCSStdFnBaseWtWiring(PsCCSStdFnBaseWtWiring stdFuncWtWiring) 
            :base(stdFuncWtWiring)
        {
            try
            {
                m_lstWiring = stdFuncWtWiring.LstWiring;
                m_lstWiringTTNR = stdFuncWtWiring.LstWiringTTNR;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Waiting Time & Wiring'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }          
        }
        /// <summary>
        /// Leaves all three lists as the empty lists created by the field initializers.
        /// </summary>
        public PsCCSStdFnBaseWtWiring() { }

        /// <summary>
        /// Shares lists with the source step just as the copy constructor does, but the base also
        /// receives the two given names.
        /// </summary>
        public PsCCSStdFnBaseWtWiring(string strSTDFnIxdalinName, string strSTDFnBrabevikName, PsCCSStdFnBaseWtWiring stdFuncWtWiring)

            : base(strSTDFnIxdalinName, strSTDFnBrabevikName, stdFuncWtWiring)
        {
            try
            {
                m_lstWiring = stdFuncWtWiring.LstWiring;
                m_lstWiringTTNR = stdFuncWtWiring.LstWiringTTNR;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Waiting Time & Wiring'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
        
        }

        /// <summary>
        /// Builds the step from a plain base step plus a wiring list, which is stored by reference;
        /// the TTNR list stays empty.
        /// </summary>
        public PsCCSStdFnBaseWtWiring(PsCCSStdFnBase stdFuncBase, List<IMMCPWIRING> lstWiringData)
            : base(stdFuncBase)
        {
            try
            {
                m_lstWiring = lstWiringData;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'Waiting Time & Wiring'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
        }
        
        #endregion
        #region External APIs Region
        /// <summary>
        /// Produces an SgStep element holding the base step's XML followed by a WiringList of the
        /// TTNR wirings. On any exception, including a null TTNR list, it logs and returns null.
        /// </summary>
        public override XElement SaveXmlData()
        {
            try
            {
                XElement xSgStep = new XElement("SgStep");

                XElement xFunctionBase = base.SaveXmlData();
                xSgStep.Add(xFunctionBase);

                XElement xWiringList = new XElement("WiringList");
                // Sorting first keeps equal aliases together in a stable alias order. Both results
                // are stored back into the property, so saving changes the step's own TTNR list,
                // while a list the caller passed in earlier keeps its old contents.
                LstWiringTTNR = LstWiringTTNR.OrderBy(x => x.PinAlias).ToList();
                LstWiringTTNR = RefineRedundancy(LstWiringTTNR);
                foreach (PsCCSStdWiring wiring in LstWiringTTNR)
                {
                    //Add _xelement to _xelementMain.
                    XElement xWiring = wiring.SaveXmlData();
                    xWiringList.Add(xWiring);
                }
                xSgStep.Add(xWiringList);

                return xSgStep;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed construct for this document.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
            return null;
        }

        /// <summary>
        /// Delete the same instance.
        /// </summary>
        /// <param name="vWiring"></param>
        /// <returns></returns>
        private List<PsCCSStdWiring> RefineRedundancy(List<PsCCSStdWiring> vWiring)
        {
            // Keeps only the first of the wirings that share an alias and the five key fields
            // below. Example: for alias X with wirings (P1,N1) twice and (P2,N1) once, other key
            // fields equal, the result holds the first (P1,N1) and the (P2,N1), two of the three.
            List<PsCCSStdWiring> _lstWiring = new List<PsCCSStdWiring>();
            // Collects each PinAlias value once; the intermediate anonymous object only carries
            // the alias through to the next Select.
            List<string> _lstUniqueWire = vWiring.Select(
                wiring => new { wiring, strAliasName = wiring.PinAlias })
                  .Select(@e => @e.@strAliasName)
                  .Distinct()
                  .ToList();

            foreach (string wireAlias in _lstUniqueWire)
            {
                // Selecting one alias at a time means wirings under different aliases are never
                // merged, even when their other fields match.
                List<PsCCSStdWiring> vWireTTNR = vWiring.Where(x => x.PinAlias == wireAlias).ToList();

                // The anonymous key compares its five members by value, and GroupBy keeps groups
                // in first-seen order, so within one alias the survivors stay in their input
                // order.
                _lstWiring.AddRange(
                vWireTTNR
                .GroupBy(x => new
                {
                    x.PinPositive,
                    x.PinNegative,
                    x.ValueType,
                    x.Variant,
                    x.Gate
                })
                .Select(g => g.First()));
            }
            return _lstWiring;
        }
        /// <summary>
        /// Builds one row per m_lstWiring entry, sized to the number of PsCCSDefineEnumControlBlock
        /// values and indexed by casting those values, so those values must be valid indices for an
        /// array of that length. Slots not set here stay null. If anything throws, for example a
        /// null list or entry, it logs and returns null.
        /// </summary>
        public override List<string[]> GetControlBlock()
        {
            try
            {
                List<string[]> _lstControlBlock = new List<string[]>();
                foreach (PsCCSStdWiring wire in m_lstWiring)
                {
                    string[] _sarrCB = new string[System.Enum.GetValues(typeof(PsCCSDefineEnumControlBlock)).Length];
                    _sarrCB[(int)PsCCSDefineEnumControlBlock.VARIABLE] = wire.PinAlias;
                    _sarrCB[(int)PsCCSDefineEnumControlBlock.DIM] = wire.ValueType.ToString();
                    // A wiring's variant and gate are not exported into these rows, even when
                    // Construct filled them from an "A:.." entry.
                    _sarrCB[(int)PsCCSDefineEnumControlBlock.PREVIOUS] = string.Empty; // variant
                    _sarrCB[(int)PsCCSDefineEnumControlBlock.PRE_REF_PIN] = string.Empty; // gate
                    _sarrCB[(int)PsCCSDefineEnumControlBlock.CURRENT] = wire.PinPositive;
                    _sarrCB[(int)PsCCSDefineEnumControlBlock.CRT_REF_PIN] = wire.PinNegative;
                    _lstControlBlock.Add(_sarrCB);
                }
                return _lstControlBlock;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block string for the step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
            return null;
        }

        /// <summary>
        /// Hands out the stored list itself, so a caller's Add or Remove changes this step's wiring
        /// directly.
        /// </summary>
        public override List<PsCCSStdWiring> GetWiringForControlBlock()
        {
            try
            {
                return m_lstWiring;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block wiring for the step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
            return null;
        }

        /// <summary>
        /// Replaces the stored reference with the caller's list without copying it, so a later
        /// GetControlBlock reflects whatever that list holds at that time.
        /// </summary>
        public override void SetWiringForControlBlock(List<PsCCSStdWiring> lstInsertingWiring)
        {
            try
            {
                this.m_lstWiring = lstInsertingWiring;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set control block wiring for the step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
        }
        /// <summary>
        /// Works like SetWiringForControlBlock but for the list SaveXmlData writes. The next save
        /// sorts and deduplicates it into a new list, leaving the caller's list as it was.
        /// </summary>
        public override void SetWiringForTTNR(List<PsCCSStdWiring> lstInsertingWiring)
        {
            try
            {
                this.m_lstWiringTTNR = lstInsertingWiring;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to set control block wiring for the step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
        }
        #endregion
        #region Internal Functions

        /// <summary>
        /// Parses the wiring entries of a continue block into wirings. The parsed wirings come back
        /// through lstWiring, while lstWiringTTNR is returned as a new empty list. Both catch
        /// blocks assign all three outputs as well.
        /// </summary>
        protected static void Construct(PsCCSContinueBlock psccsContinueBlock,
                                        out List<PsCCSStdWiring> lstWiring,
                                        out List<PsCCSStdWiring> lstWiringTTNR,
                                        out int nPos)
        {
            try
            {
                lstWiring = new List<PsCCSStdWiring>();
                lstWiringTTNR = new List<PsCCSStdWiring>();
                // With a zero or negative PropertyParms no entry is read and lstWiring stays
                // empty, but the position is still parsed.
                if (psccsContinueBlock.PropertyParms > 0)
                {
                    int _nParmStartPos = 5;     // 4 + 1 / 0 ~ 4 : Waiting Time Section & 5: Wiring Parameter Section
                    PsCCSStdWaitTime stdWait = new PsCCSStdWaitTime(0, CpSpecDimension.CpSpecTime);  //dummy
                    List<PsCCSStdWiring> vWiring = new List<PsCCSStdWiring>();
                    List<PsCCSStdWiring> vWiringTTNR = new List<PsCCSStdWiring>();
                    // If PropertyParms reaches past the end of LststrContinueBlock, the indexer
                    // throws. The outer catch then drops everything parsed and returns empty lists
                    // and position 0.
                    for (int i = _nParmStartPos; i < _nParmStartPos + psccsContinueBlock.PropertyParms; i++)
                    {
                        string strParmOrgWiring = psccsContinueBlock.LststrContinueBlock[i];
                        
                        // Entries shorter than four characters are skipped without producing a
                        // wiring; this check also keeps the Substring(0, 4) below from throwing.
                        if (strParmOrgWiring.Length < 4)
                        {
                            continue;
                        }
                        
                        // An entry starting with "A:.." is not a wiring itself; it only supplies
                        // variant and gate text to the entry right after it.
                        if (strParmOrgWiring.Substring(0, 4) != "A:..")
                        {
                            // Data Type : IDAT / A
                            PsCCSStdWiring wireData
                                = GetWiringParmFrString(strParmOrgWiring);
                            // The index-4 test stops the first wiring entry, at index 5, from
                            // reading the last waiting-time entry. Example: if 5 is an "A:.."
                            // entry and 6 and 7 are wirings, then 6 gets variant and gate from 5,
                            // and 7 gets empty strings because 6 is not an "A:.." entry.
                            if (i - 1 != 4 &&
                                psccsContinueBlock.LststrContinueBlock[i - 1].Length >= 4 &&
                                psccsContinueBlock.LststrContinueBlock[i - 1].Substring(0, 4) == "A:..")
                            {
                                string strONorOFFGate
                                    = psccsContinueBlock.LststrContinueBlock[i - 1];

                                string strOrgLevelVariant = string.Empty;
                                string strOrgGateType = string.Empty;
                                PsCCSStdFnBase.SetVariantWithGate(strONorOFFGate,
                                                                  out strOrgLevelVariant,
                                                                  out strOrgGateType);

                                PsCCSStdWiring psccsWiring = new PsCCSStdWiring(wireData,
                                                                                strOrgLevelVariant,
                                                                                strOrgGateType);
                                vWiringTTNR.Add(psccsWiring);
                            }
                            else
                            {
                                PsCCSStdWiring psccsWiring = new PsCCSStdWiring(wireData,
                                                                                string.Empty,
                                                                                string.Empty);
                                vWiringTTNR.Add(psccsWiring);
                            }
                        }
                    }
                    // The collected wirings leave through lstWiring; lstWiringTTNR keeps the empty
                    // list created at the start.
                    lstWiring = vWiringTTNR;
                }
                // Step Position
                try
                {
                    // Passes the whole continue block list, so this runs whether or not
                    // PropertyParms is positive.
                    string strPosition = CpUtilText.GetParmValueFrStringListWithDelimiter(psccsContinueBlock.LststrContinueBlock,
                                                                                          "$POSITION", "=", true);
                    // An empty value gives position 0. Text that Convert.ToInt32 rejects, whether
                    // non-numeric or outside the int range, throws into the inner catch.
                    nPos = strPosition == string.Empty ? 0 : Convert.ToInt32(strPosition);
                }
                catch (Exception e5)
                {
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to convert parameter string to int.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                    CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e5.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                    // The inner catch keeps a bad position from discarding the parsed wiring; only
                    // nPos falls back to 0.
                    nPos = 0; // dummy
                }
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the standard function 'WaitingTime & Wiring'.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                lstWiring = new List<PsCCSStdWiring>();
                lstWiringTTNR = new List<PsCCSStdWiring>();
                nPos = 0;
            }
        }

        #endregion
        #region Internal Functions (Static)
        /// <summary>
        /// Get the wait time parameter from the original string of a single step's parameter.
        /// </summary>
        /// <param name="strOrgObj"></param>
        /// <returns>Units : Millisecond</returns>
        public static PsCCSStdWaitTime GetWaitingTimeFrString(string strOrgObj)
        {
            // Splits the text at the first '/' into a WZ part and a control block part. It reads
            // the number after '=' in the WZ part and takes the unit from the bracketed control
            // block part. Example: "WZ = 200 /[..]" gives head "WZ", wait 200, and the unit read
            // from "[..]". A value of "-" and any exception both yield 0 with CpSpecTime.
            try
            {
                #region Find "/"
                // Slash stands for that Control Block exists.
                int _nSlash = strOrgObj.IndexOf('/');
                string _sOrgWz = string.Empty;  // Original WZ string.
                string _sOrgCb = string.Empty;  // Original CB string.
                if (_nSlash == -1)
                    _sOrgWz = strOrgObj;    // Declare Wait Time part.
                else
                {
                    _sOrgWz = strOrgObj.Substring(0, _nSlash);  // Declare Wait Time part.
                    _sOrgCb = strOrgObj.Substring(_nSlash + "/".Length);    // Declare Control Block part. 
                }
                #endregion
                #region Declare Wait Time Part
                int _nEqual = _sOrgWz.IndexOf('=');
                // Without an '=' IndexOf returns -1 and Substring throws, which ends in the
                // default result after logging.
                string _strHead = _sOrgWz.Substring(0, _nEqual);
                _strHead = _strHead.Replace(" ", ""); // Delete all blanks.
                #region Assert
                // Debug.Assert runs only in debug builds; a release build accepts any head text.
                System.Diagnostics.Debug.Assert(_strHead == "WZ");      // According to a PSCC Coding rule, only "WZ" should be at FrontStr.           
                #endregion
                // ex) 200, -, 200ts
                string _sBack = _sOrgWz.Substring(_nEqual + "=".Length);
                if (_sBack != "-")
                {
                    _sBack = _sBack.Replace(" ", ""); // Delete all blanks.
                    // A value that is empty once blanks are removed means a wait of 0, but the
                    // unit is still read.
                    int _nWait = _sBack != string.Empty ? Convert.ToInt32(_sBack) : 0;
                    // With no '/' the control block part is empty, so the unit is looked up in an
                    // empty string.
                    CpSpecDimension _unit = UtilTextSearh.GetUnitFrString(_sOrgCb, "[", "]", true);
                    PsCCSStdWaitTime _stdWait = new PsCCSStdWaitTime(_nWait, _unit);
                    return _stdWait;
                }
                else
                {
                    PsCCSStdWaitTime _stdWait = new PsCCSStdWaitTime(0, CpSpecDimension.CpSpecTime);
                    return _stdWait;
                }
                #endregion
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to find the unit with Bracket from the given string.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
            return new PsCCSStdWaitTime(0, CpSpecDimension.CpSpecTime);
        }
        /// <summary>
        /// Get the Wiring Parameters from the original string of a single step's parameter.
        /// </summary>
        /// <param name="strOrgObj"></param>
        /// <returns></returns>
        public static PsCCSStdWiring GetWiringParmFrString(string strOrgObj)
        {
            // Turns one wiring entry of the form pin = positive / control pin [unit] into a
            // wiring. Example: "TIAN1=X1/Y2[V]" gives pin "TIAN1", positive "X1", control pin
            // "Y2", and the unit read from "[V]". The cell pin, positive text, control pin and
            // unit are passed to the constructor in that order.
            try
            {
                // for Cp_ListFileParser
                if (strOrgObj.Contains("A:"))
                {
                    // An "A:" anywhere in the text, not only at the start, yields an empty wiring
                    // with an unknown dimension.
                    return new PsCCSStdWiring(string.Empty,
                                              string.Empty,
                                              string.Empty,
                                              CpSpecDimension.CpSpecDimensionUnknown);
                }

                // A missing '/' is inserted before the first '[', so everything before the bracket
                // stays in the pin part and the control pin later becomes "-".
                if (!strOrgObj.Contains("/"))
                {
                    // Slash stands for that Control Block exists.
                    int nBracket = strOrgObj.IndexOf("[");
                    // Example: "TIAN1=X1[V]" becomes "TIAN1=X1/[V]". If there is no '[' either,
                    // Insert at -1 throws and the empty wiring from the catch is returned.
                    strOrgObj = strOrgObj.Insert(nBracket, "/");
                }

                #region Find "/"
                int nSlash = strOrgObj.IndexOf("/");
                string strOrgPinPart = string.Empty;  // Original WZ string.
                string strOrgCb = string.Empty;  // Original CB string.
                if (nSlash == -1)
                    strOrgPinPart = strOrgObj;    // Declare Wait Time part.
                else
                {
                    strOrgPinPart = strOrgObj.Substring(0, nSlash);  // Declare Wait Time part.
                    strOrgCb = strOrgObj.Substring(nSlash + "/".Length);    // Declare Control Block part. 
                }
                #endregion
                #region Declare IOCellPin Part
                // An entry without an '=' makes this Substring throw, which also yields the empty
                // wiring.
                int nEqual = strOrgPinPart.IndexOf("=");
                string strIOCellPin = strOrgPinPart.Substring(0, nEqual); // ex) TIAN1
                strIOCellPin = strIOCellPin.Replace(" ", ""); // Delete all blanks.
                // ex) 200, -, 200ts
                string strPinPositive = strOrgPinPart.Substring(nEqual + "=".Length);
                strPinPositive = strPinPositive.Replace(" ", ""); // Delete all blanks.
                string strControlBlockPin = string.Empty;
                // The control pin is the text before the first '[' in the control block part; with
                // no bracket there it stays empty.
                int nCellBlockIdx = strOrgCb.IndexOf('[');
                if (nCellBlockIdx != -1)
                {
                    strControlBlockPin = strOrgCb.Substring(0, nCellBlockIdx);
                    strControlBlockPin = strControlBlockPin.Replace(" ", ""); // Delete all blanks.
                }
                CpSpecDimension unit = UtilTextSearh.GetUnitFrString(strOrgCb, "[", "]", true);              // ex) V or -
                // Empty positive or control pin text is passed as "-", so a successfully parsed
                // wiring always has non-empty text in those two arguments. Empty strings there
                // come only from the "A:" path and the failure path.
                PsCCSStdWiring psccsStdWiring 
                    = new PsCCSStdWiring(strIOCellPin, 
                                                          strPinPositive == string.Empty ? "-" : strPinPositive,
                                                          strControlBlockPin == string.Empty ? "-" : strControlBlockPin,                                                       
                                                          unit);
                return psccsStdWiring;
                #endregion
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to find the unit with Bracket from the given string.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
            return new PsCCSStdWiring(string.Empty,
                                          string.Empty,
                                          string.Empty,
                                          CpSpecDimension.CpSpecDimensionUnknown);
        }

        #endregion

        public override object GetChildrenObjct()
        {
            return null;
        }


        /// <summary>
        /// On every call, recomputes the wiring from this step's Structure and StepNum via
        /// PsCCSUtilSearch, passes bExcludeDisconn through unchanged and caches the result. On
        /// failure it returns a new empty list rather than null, and the cache keeps its previous
        /// contents.
        /// </summary>
        public override List<PsCCSStdWiring> GetWiringForControlBlockInRange(bool bExcludeDisconn = true)
        {
            try
            {
                /* CTI Dummy (STDFn04 : Waiting Time & Wiring) */
                this.m_lstWiringInRange = PsCCSUtilSearch.GetAllCBinWiring(this.Structure, this.StepNum, bExcludeDisconn);

                return this.m_lstWiringInRange;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block dummy wiring for the macro step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
            return new List<PsCCSStdWiring>();
        }


        /// <summary>
        /// Returns the stored TTNR list itself. Each SaveXmlData replaces that field with a new
        /// list, so a reference taken earlier no longer tracks the step.
        /// </summary>
        public override List<PsCCSStdWiring> GetWiringForTTNR()
        {
            try
            {
                return this.m_lstWiringTTNR;
            }
            catch (Exception e)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to get control block wiring for the step.", ConsoleColor.Red, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + e.ToString(), ConsoleColor.Black, PsCommon.PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.PsCpEnumDebugPrintLogLevelError);
            }
            return null;
        }
    }
    #endregion
}
