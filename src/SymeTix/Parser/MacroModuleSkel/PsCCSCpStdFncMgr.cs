/*
 * Loads the standard function definitions from a fixed XML path and converts parameter values
 * between scaled units and each kind's main unit. The constructor first builds a table mapping
 * each unit kind name to the member names of its unit enum. It then imports the definitions and
 * sets each parameter's unit kind by looking up its dim in that table, so the table must exist
 * before the import. ConvertValueByUnit scales a value into the main unit of its kind, and
 * ConvertMainValueByUnit scales a main-unit value back into the selected unit. Both first restore
 * the unit's letter case from the same table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using PsCpUtility;
using PsCommon;
using PsCmDefineEnum = PsCommon.PsCmDefineEnum;

namespace SymeTix.Parser.MacroModuleSkel
{
    public class PsCCSCpStdFncMgr
    {
        // Gaudi방식을 모방한 CP Standard function loader
        private string cpStdFncFilePath = @"./DravatixCfg/CpStdFnc.xml";             //CP Standard function을 정의 파일 path
        /// <summary>
        /// If the XML fails to load, or a function entry fails (including a duplicate ID rejected
        /// by Dictionary.Add), the import logs it and keeps only the definitions added before the
        /// failure, possibly none.
        /// </summary>
        private PsCCSCpStdFncImport cpStdFncImported;                            //CP Standard function을 정의 정보를 import 
        public PsCommon.CpStdFncUnits CpStdFncList { get;
        }
        public PsCCSCpStdFncImport CpStdFncImported {                            //CP Standard function 별 정의 정보
            get { return cpStdFncImported; }
        }

        /// <summary>
        /// The key is a CpStdFncUnits member name such as VOLTAGE; the value is the list of member
        /// names of that kind's unit enum, including V and mV for VOLTAGE. Every unit lookup,
        /// validation and conversion in this class reads this table.
        /// </summary>
        private Dictionary<string, List<string>> dicUnitsByKind = new Dictionary<string, List<string>>();

        /// <summary>
        /// Class 생성자 - CP Standard function을 정의 파일을 open한다.
        /// </summary>
        public PsCCSCpStdFncMgr()
        {
            // Must run first: OpenCpStdFncDef resolves each parameter's dim through this table,
            // and with an empty table every lookup returns null, which then fails to parse.
            BuildUnitWithDim();

            OpenCpStdFncDef(cpStdFncFilePath);
        }
   
        /// <summary>
        /// Sets the unit kind of each loaded parameter. A dim of "-" keeps STRING; any other dim is
        /// looked up as a unit name, and the kind whose list contains it becomes the parameter's
        /// unit, so a dim of "V" gives VOLTAGE.
        /// </summary>
        private void OpenCpStdFncDef(string filePath)
        {
            try
            {
                // load define xml
                cpStdFncImported = new PsCCSCpStdFncImport(cpStdFncFilePath);

                // fnc에서 사용할 unit이 속하는 dim을 정의
                foreach (var pair in cpStdFncImported.StdCpFncDef)                      // dictionary로 정의된 CpStdFnc를 하나씩 조회하며
                {
                    foreach (PsCCSCpStdFncDefParms parm in pair.Value.parms)           // 각 fnc 파라메터 (parm)들을 확인하면서
                    {
                        // dim에 해당하는 unit type을 찾는다.
                        CpStdFncUnits unitType = CpStdFncUnits.STRING;

                        // Only an exact "-" marks a parameter with no dimension; any other text,
                        // including an empty string, goes through the lookup.
                        if ( parm.dim != "-")
                        {
                            string fncParmType = FindMainUnitWithDim(parm.dim);

                            // If no kind lists the dim, fncParmType is null and Enum.Parse throws.
                            // The catch below logs it and both loops stop there, so parameters not
                            // yet visited keep STRING.
                            unitType = (CpStdFncUnits)Enum.Parse(typeof(CpStdFncUnits), fncParmType);
                        }
                       
                        // XML의 dim에 적혀있는 dim을 unit type로 변환 시킨후 
                        parm.unit = unitType;
                    }
                }

            }
            catch (Exception ex)
            {

                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to load CP Standard function Def xml file.", ConsoleColor.Red, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LogError);

                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnum.PsCmDefineEnumDebugPrintLogLevel.LogError);

            }
        }

        private void BuildUnitWithDim()
        {
            // Clearing first lets a repeated call rebuild the table instead of throwing on
            // duplicate keys from Add. The nine kinds here match the nine cases of
            // GetUnitListByFncUnit and use the same enums, so both give the same unit list for a
            // kind.
            dicUnitsByKind.Clear();

            // Dim 마다 사용할수 있는 Unit을 dictionary에 묶는다.
            dicUnitsByKind.Add(CpStdFncUnits.VOLTAGE.ToString(), Enum.GetNames(typeof(CpSpecDimVoltage)).ToList());
            dicUnitsByKind.Add(CpStdFncUnits.CURRENT.ToString(), Enum.GetNames(typeof(CpSpecDimCurrent)).ToList());
            dicUnitsByKind.Add(CpStdFncUnits.FREQ.ToString(), Enum.GetNames(typeof(CpSpecDimFrequence)).ToList());
            dicUnitsByKind.Add(CpStdFncUnits.RESISTANCE.ToString(), Enum.GetNames(typeof(CpSpecDimResistance)).ToList());
            dicUnitsByKind.Add(CpStdFncUnits.STRING.ToString(), Enum.GetNames(typeof(CpSpecDimString)).ToList());
            dicUnitsByKind.Add(CpStdFncUnits.TIME.ToString(), Enum.GetNames(typeof(CpSpecDimTime)).ToList());
            dicUnitsByKind.Add(CpStdFncUnits.PSEUDO.ToString(), Enum.GetNames(typeof(CpSpecPseudoUnit)).ToList());
            dicUnitsByKind.Add(CpStdFncUnits.WITHOUT.ToString(), Enum.GetNames(typeof(CpSpecDimWithoutUnit)).ToList());
            dicUnitsByKind.Add(CpStdFncUnits.SWITCH.ToString(), Enum.GetNames(typeof(CpSpecDimSwitch)).ToList());
        }

        public string FindMainUnitWithDim(string dim)
        {
            // Returns the kind name whose unit list contains dim, or null if none does; dim must
            // not be null. This first pass needs an exact match against the upper-cased dim, and
            // if a name appears in more than one list, the first kind the dictionary yields wins.
            string strUnitKind = dicUnitsByKind
                                .Where(pair => pair.Value.Contains(dim.ToUpper()))
                                .Select(pair => pair.Key)
                                .FirstOrDefault();
         
            // The second pass uses the text exactly as given. A mixed-case name such as "mV" is
            // matched here unless some list already held its upper-case form in the first pass.
            if(strUnitKind == null)
            {
                strUnitKind = dicUnitsByKind
                   .Where(pair => pair.Value.Contains(dim))
                   .Select(pair => pair.Key)
                   .FirstOrDefault();
            }

            return strUnitKind;
        }

        public List<string> GetUnitListByFncUnit(string fncUnit)
        {
            // fncUnit must be an exact CpStdFncUnits name, and Enum.Parse throws on anything else.
            // A numeric string parses to an undefined value, reaches default, asserts in debug
            // builds and yields an empty list.
            CpStdFncUnits unit = (CpStdFncUnits)Enum.Parse(typeof(CpStdFncUnits), fncUnit);

            // Each call builds a fresh list from Enum.GetNames, so callers can change the result
            // without touching dicUnitsByKind.
            List<string> fncUnitList = new List<string>(); 

            switch (unit)
            {
                case CpStdFncUnits.VOLTAGE:   
                    fncUnitList = Enum.GetNames(typeof(CpSpecDimVoltage)).ToList();
                    break;
                case CpStdFncUnits.CURRENT:
                    fncUnitList = Enum.GetNames(typeof(CpSpecDimCurrent)).ToList();
                    break;
                case CpStdFncUnits.FREQ:
                    fncUnitList = Enum.GetNames(typeof(CpSpecDimFrequence)).ToList();
                    break;
                case CpStdFncUnits.RESISTANCE:
                    fncUnitList = Enum.GetNames(typeof(CpSpecDimResistance)).ToList();
                    break;
                case CpStdFncUnits.STRING:
                    fncUnitList = Enum.GetNames(typeof(CpSpecDimString)).ToList();
                    break;
                case CpStdFncUnits.TIME:
                    fncUnitList = Enum.GetNames(typeof(CpSpecDimTime)).ToList();
                    break;
                case CpStdFncUnits.PSEUDO:
                    fncUnitList = Enum.GetNames(typeof(CpSpecPseudoUnit)).ToList();
                    break;
                case CpStdFncUnits.WITHOUT:
                    fncUnitList = Enum.GetNames(typeof(CpSpecDimWithoutUnit)).ToList();
                    break;
                case CpStdFncUnits.SWITCH:
                    fncUnitList = Enum.GetNames(typeof(CpSpecDimSwitch)).ToList();
                    break;
                default:
                    Debug.Assert(false);
                    break;
            }
            return fncUnitList;
        }


        public string GetFncUnit(string fncId)
        {
            // fncId must be a loaded function ID; an unknown ID throws KeyNotFoundException. The
            // result is the head's unit kind name, such as "VOLTAGE".
            return cpStdFncImported.StdCpFncDef[fncId].head.unit.ToString();
        }

        public List<string[]> GetFncParmsWithDefaultValue(string fncId)
        {
            // One [definition, value, dim] array per parameter of the function, in XML order; an
            // unknown fncId throws KeyNotFoundException.
            List<string[]> parms = cpStdFncImported.StdCpFncDef[fncId].GetDefWithValues();

            return parms;
        }

        /// <summary>
        /// fnc파라메터의 unit 문자열을 리턴한다.
        /// </summary>
        /// <param name="fncId">fnc ID</param>
        /// <param name="parmIndex">fnc parameter 인덱스</param>
        /// <returns>fnc parameter의 unit 문자열</returns>
        public string GetFncParmsWithDefaultValue(string fncId, int parmIndex)
        {
            // parmIndex is zero-based. The returned text is the kind set by OpenCpStdFncDef, such
            // as "VOLTAGE", or "STRING" for a dim of "-".
            string unit = cpStdFncImported.StdCpFncDef[fncId].GetParmUnit(parmIndex);

            return unit;
        }

        // dim이 동일할경우 unit에 의해서 변환
        public KeyValuePair<string, string> ConvertValueByUnit(string value, string selUnit)
        {
            // Converts a value given in selUnit into the main unit of selUnit's kind and returns
            // the pair (converted value, main unit name). Percentages are handled first: 50 with
            // "%" becomes 0.5, and the unit stays "%". Text that is not a number throws
            // FormatException.
            if (selUnit == "%" && !string.IsNullOrEmpty(value) && value != "-")
                return new KeyValuePair<string, string>(((Convert.ToDouble(value)) * 0.01).ToString(), selUnit);

            // Empty or unknown units, and empty or "-" values, are returned unchanged, so no
            // conversion below ever sees them.
            if (string.IsNullOrEmpty(selUnit) || string.IsNullOrEmpty(GetValidUnitString(selUnit)) || string.IsNullOrEmpty(value) || value == "-")
                return new KeyValuePair<string, string>(value, selUnit);

            // CpSorfware에서 Excel 처럼 숫자 자릿수가 길어지는 문제를 방지하기위해서 double 형으로 내부에서 처리,
            //  value 이전에 미리 '-' wildcard 형식 문자열인지 체크원한다.
            selUnit = GetCanonicalUnitString(selUnit);
            // Because selUnit now has the table's exact spelling, the exact-text second pass of
            // the lookup is sure to find a kind, so unitType is never null here.
            string unitType = FindMainUnitWithDim(selUnit);       // 맨처음 unit 이 속하는 dim이 무엇인지 확인
            // The unit stays as the canonical selUnit only for kinds with no case below, such as
            // WITHOUT and SWITCH. Each handled kind replaces it with its main unit.
            string convertedUnit = selUnit;

            string convertedValue = value;


            switch ((CpStdFncUnits)Enum.Parse(typeof(CpStdFncUnits), unitType))
            {
                case CpStdFncUnits.VOLTAGE:
                    {
                        CpSpecDimVoltage type = (CpSpecDimVoltage)Enum.Parse(typeof(CpSpecDimVoltage), selUnit);
                        convertedUnit = CpSpecDimVoltage.V.ToString();
                        switch (type)
                        {
                            case CpSpecDimVoltage.V:
                                convertedValue = value;
                                break;
                            case CpSpecDimVoltage.mV:
                                // Scales by 0.001, so 500 mV gives 0.5 V.
                                convertedValue = (Convert.ToDouble(value) * 0.001).ToString();
                                break;
                            default:
                                Debug.Assert(false);
                                break;
                        }
                        break;
                    }
                case CpStdFncUnits.CURRENT:
                    {
                        CpSpecDimCurrent type = (CpSpecDimCurrent)Enum.Parse(typeof(CpSpecDimCurrent), selUnit);
                        convertedUnit = CpSpecDimCurrent.A.ToString();
                        switch (type)
                        {
                            case CpSpecDimCurrent.A:
                                convertedValue = value;
                                break;
                            case CpSpecDimCurrent.mA:
                                convertedValue = (Convert.ToDouble(value) * 0.001).ToString();
                                break;
                            case CpSpecDimCurrent.uA:
                                {
                                    // A whole number is multiplied and then formatted with at most
                                    // six decimals, so 5 uA gives "0.000005". A fractional value
                                    // goes through double with the same format, so 0.4 uA rounds
                                    // to "0".
                                    long test = 0;
                                    if (long.TryParse(value, out test))
                                        convertedValue = (test * 0.000001).ToString("0.######");
                                    else
                                        convertedValue = (Convert.ToDouble(value) * 0.000001).ToString("0.######");
                                    break;
                                }
                            default:
                                Debug.Assert(false);
                                break;
                        }
                    }
                    break;
                case CpStdFncUnits.FREQ:
                    {
                        CpSpecDimFrequence type = (CpSpecDimFrequence)Enum.Parse(typeof(CpSpecDimFrequence), selUnit);
                        convertedUnit = CpSpecDimFrequence.Hz.ToString();
                        switch (type)
                        {
                            case CpSpecDimFrequence.Hz:
                                convertedValue = value;
                                break;                          
                            case CpSpecDimFrequence.KHz:
                                {
                                    long test = 0;
                                    // Whole kilohertz values stay in long arithmetic, so 12 KHz
                                    // gives "12000"; fractional ones such as 1.5 go through double
                                    // and give 1500.
                                    if (long.TryParse(value, out test))
                                        convertedValue = (test * 1000).ToString();
                                    else
                                        convertedValue = (Convert.ToDouble(value) * 1000.0).ToString();
                                    break;
                                }
                            default:
                                Debug.Assert(false);
                                break;
                        }
                    }
                    break;
                case CpStdFncUnits.RESISTANCE:
                    {
                        CpSpecDimResistance type = (CpSpecDimResistance)Enum.Parse(typeof(CpSpecDimResistance), selUnit);
                        convertedUnit = CpSpecDimResistance.Ohm.ToString();
                        switch (type)
                        {
                            case CpSpecDimResistance.Ohm:
                                convertedValue = value;
                                break;                          
                            case CpSpecDimResistance.MOhm:
                                {
                                    // MOhm and GOhm use long arithmetic for whole numbers, so 2
                                    // MOhm gives "2000000"; KOhm always goes through double.
                                    long test = 0;
                                    if (long.TryParse(value, out test))
                                        convertedValue = (test * 1000000).ToString();
                                    else
                                        convertedValue = (Convert.ToDouble(value) * 1000000.0).ToString();
                                    break;
                                }
                            case CpSpecDimResistance.GOhm:
                                {
                                    long test = 0;
                                    if (long.TryParse(value, out test))
                                        convertedValue = (test * 1000000000).ToString();
                                    else
                                        convertedValue = (Convert.ToDouble(value) * 1000000000.0).ToString();
                                    break;
                                }
                            case CpSpecDimResistance.KOhm:
                                convertedValue = (Convert.ToDouble(value) * 1000.0).ToString();
                                break;
                            default:
                                Debug.Assert(false);
                                break;
                        }
                    }
                    break;
                case CpStdFncUnits.TIME:
                    {
                        CpSpecDimTime type = (CpSpecDimTime)Enum.Parse(typeof(CpSpecDimTime), selUnit);
                        convertedUnit = CpSpecDimTime.S.ToString();
                        switch (type)
                        {
                            case CpSpecDimTime.S:
                                convertedValue = value;
                                break;
                            
                            case CpSpecDimTime.mS:
                                convertedValue = (Convert.ToDouble(value) * 0.001).ToString();
                                break;
                            // No fixed format is applied, so results below 0.0001 print in
                            // exponent form; for example, 3 uS gives "3E-06". The uA case above
                            // avoids this with its format string.
                            case CpSpecDimTime.uS:
                                convertedValue = (Convert.ToDouble(value) * 0.000001).ToString();
                                break;
                            default:
                                Debug.Assert(false);
                                break;
                        }
                    }
                    break;
                case CpStdFncUnits.STRING:
                    {
                        // The parse only checks that selUnit is a string-kind unit and throws if
                        // it is not; the value itself is returned untouched, with unit "String".
                        CpSpecDimString type = (CpSpecDimString)Enum.Parse(typeof(CpSpecDimString), selUnit);
                        convertedUnit = CpSpecDimString.String.ToString();

                        // convertedValue는 동일
                    }
                    break;
                case CpStdFncUnits.PSEUDO:
                    {
                        CpSpecPseudoUnit type = (CpSpecPseudoUnit)Enum.Parse(typeof(CpSpecPseudoUnit), selUnit);
                        convertedUnit = CpSpecPseudoUnit.Dec.ToString();
                        switch (type)
                        {
                            case CpSpecPseudoUnit.None:
                            case CpSpecPseudoUnit.Dec:
                                convertedValue = value;
                                break;
                            case CpSpecPseudoUnit.Bin:
                                // Text in the named base comes back as decimal with unit Dec, so
                                // Bin "101" gives "5" and Hex "ff" gives "255". A digit that is
                                // invalid for the base throws FormatException.
                                convertedValue = Convert.ToInt64(value, 2).ToString();
                                break;
                            case CpSpecPseudoUnit.Hex:
                                convertedValue = Convert.ToInt64( value, 16).ToString();
                                break;
                            case CpSpecPseudoUnit.Oct:
                                convertedValue = Convert.ToInt64(value, 8).ToString();
                                break;
                            default:
                                Debug.Assert(false);
                                break;
                        }
                    }
                    break;

                // WITHOUT, SWITCH and any other kind leave both the value and the canonical unit
                // unchanged.
                default:
                    break;
            }

            KeyValuePair<string, string> valueUnitPair = new KeyValuePair<string, string>(convertedValue, convertedUnit);

            return valueUnitPair;
        }

        // 10의 배수를 적용하여 main unit으로 변경
        public KeyValuePair<string, string> ConvertMainValueByUnit(string value, string selUnit)
        {
            // Inverse of ConvertValueByUnit: takes a value already in the main unit and expresses
            // it in selUnit, returning (converted value, canonical selUnit). A percentage is
            // multiplied by 100, so 0.5 with "%" gives 50.
            if (selUnit == "%" && !string.IsNullOrEmpty(value) && value != "-")
                return new KeyValuePair<string, string>(((Convert.ToDouble(value)) * 100.0).ToString(), selUnit);

            // Same pass-through rule as ConvertValueByUnit, so both methods return empty, "-" and
            // unknown inputs as they came.
            if (string.IsNullOrEmpty(selUnit) || string.IsNullOrEmpty(GetValidUnitString(selUnit)) || string.IsNullOrEmpty(value) || value == "-")
                return new KeyValuePair<string, string>(value, selUnit);


            // CpSorfware에서 Excel 처럼 숫자 자릿수가 길어지는 문제를 방지하기위해서 double 형으로 내부에서 처리,
            //  value 이전에 미리 '-' wildcard 형식 문자열인지 체크한다.
            selUnit = GetCanonicalUnitString(selUnit);
            string unitType = FindMainUnitWithDim(selUnit);       // 맨처음 unit 이 속하는 dim이 무엇인지 확인

            string convertedValue = value;

            long testL = 0;
            double testD = 0;
            CpStdFncUnits unit = (CpStdFncUnits)Enum.Parse(typeof(CpStdFncUnits), unitType);

            // Unlike ConvertValueByUnit, a value that parses as neither long nor double yields an
            // empty value instead of throwing. STRING and SWITCH are exempt and keep their text.
            if (!long.TryParse(value, out testL) && !double.TryParse(value, out testD) && unit != CpStdFncUnits.STRING && unit != CpStdFncUnits.SWITCH)
                return new KeyValuePair<string,string>(string.Empty, selUnit);
                
            switch ((CpStdFncUnits)Enum.Parse(typeof(CpStdFncUnits), unitType))
            {
                case CpStdFncUnits.VOLTAGE:
                    {
                        CpSpecDimVoltage type = (CpSpecDimVoltage)Enum.Parse(typeof(CpSpecDimVoltage), selUnit);

                        switch (type)
                        {
                            case CpSpecDimVoltage.V:
                                convertedValue = value;
                                break;
                            case CpSpecDimVoltage.mV:
                                // Scales up by 1000, so 0.5 V in mV gives 500.
                                convertedValue = (Convert.ToDouble(value) * 1000).ToString();
                                break;
                            default:
                                Debug.Assert(false);
                                break;
                        }
                        break;
                    }
                case CpStdFncUnits.CURRENT:
                    {
                        CpSpecDimCurrent type = (CpSpecDimCurrent)Enum.Parse(typeof(CpSpecDimCurrent), selUnit);

                        switch (type)
                        {
                            case CpSpecDimCurrent.A:
                                convertedValue = value;
                                break;
                            case CpSpecDimCurrent.mA:
                                convertedValue = (Convert.ToDouble(value) * 1000).ToString();
                                break;
                            case CpSpecDimCurrent.uA:
                                convertedValue = (Convert.ToDouble(value) * 1000000.0).ToString();
                                break;
                            default:
                                Debug.Assert(false);
                                break;
                        }
                    }
                    break;
                case CpStdFncUnits.FREQ:
                    {
                        CpSpecDimFrequence type = (CpSpecDimFrequence)Enum.Parse(typeof(CpSpecDimFrequence), selUnit);

                        switch (type)
                        {
                            case CpSpecDimFrequence.Hz:
                                convertedValue = value;
                                break;
                            case CpSpecDimFrequence.KHz:
                                {
                                    long test = 0;
                                    // Scales by 0.001, so 2500 Hz gives 2.5 KHz.
                                    if (long.TryParse(value, out test))
                                        convertedValue = (test * 0.001).ToString();
                                    else
                                        convertedValue = (Convert.ToDouble(value) * 0.001).ToString();
                                    break;
                                }
                            default:
                                Debug.Assert(false);
                                break;
                        }
                    }
                    break;
                case CpStdFncUnits.RESISTANCE:
                    {
                        CpSpecDimResistance type = (CpSpecDimResistance)Enum.Parse(typeof(CpSpecDimResistance), selUnit);

                        switch (type)
                        {
                            case CpSpecDimResistance.Ohm:
                                convertedValue = value;
                            break;
                            case CpSpecDimResistance.MOhm:
                                {
                                    long test = 0;
                                    // MOhm, GOhm and KOhm all scale by negative powers of ten
                                    // through double. Results can carry floating-point rounding
                                    // and may print in exponent form when small.
                                    if (long.TryParse(value, out test))
                                        convertedValue = (test * 0.000001).ToString();
                                    else
                                        convertedValue = (Convert.ToDouble(value) * 0.000001).ToString();
                                    break;
                                }
                            case CpSpecDimResistance.GOhm:
                                {
                                    long test = 0;
                                    if (long.TryParse(value, out test))
                                        convertedValue = (test * 0.000000001).ToString();
                                    else
                                        convertedValue = (Convert.ToDouble(value) * 0.000000001).ToString();
                                    break;
                                }
                            case CpSpecDimResistance.KOhm:
                                convertedValue = (Convert.ToDouble(value) * 0.001).ToString();
                                break;
                            default:
                                Debug.Assert(false);
                                break;
                        }
                    }
                    break;
                case CpStdFncUnits.TIME:
                    {
                        CpSpecDimTime type = (CpSpecDimTime)Enum.Parse(typeof(CpSpecDimTime), selUnit);

                        switch (type)
                        {
                            case CpSpecDimTime.S:
                                convertedValue = value;
                            break;
                            case CpSpecDimTime.mS:
                                // Scales by 1000, so 0.25 S in mS gives 250.
                                convertedValue = (Convert.ToDouble(value) * 1000.0).ToString();
                                break;
                            case CpSpecDimTime.uS:
                                convertedValue = (Convert.ToDouble(value) * 1000000.0).ToString();
                                break;
                            default:
                                Debug.Assert(false);
                                break;
                        }
                    }
                    break;
                case CpStdFncUnits.STRING:
                    {
                        // Only checks that selUnit is a string-kind unit; the value is returned
                        // unchanged.
                        CpSpecDimString type = (CpSpecDimString)Enum.Parse(typeof(CpSpecDimString), selUnit);
                        // main unit 변경 - 10 의 배수를 적용하여 main unit으로 변경
                        // 현재 별도의 unit 변경은 없으므로 무시
                    }
                    break;
                case CpStdFncUnits.PSEUDO:
                    {
                        CpSpecPseudoUnit type = (CpSpecPseudoUnit)Enum.Parse(typeof(CpSpecPseudoUnit), selUnit);

                        switch (type)
                        {
                            case CpSpecPseudoUnit.None:
                                convertedValue = value;
                                break;
                            case CpSpecPseudoUnit.Dec:
                                convertedValue = value;
                                break;
                            case CpSpecPseudoUnit.Bin:
                                // The value is read as a decimal integer, so text such as "1.5"
                                // passes the numeric check above but throws here. Binary output is
                                // padded to at least eight digits, so 5 gives "00000101". Hex and
                                // octal are not padded, hex digits are lower case (255 gives
                                // "ff"), and negative numbers come out in 64-bit two's complement.
                                convertedValue = Convert.ToString(Convert.ToInt64(value), 2).PadLeft(8, '0');
                                break;
                            case CpSpecPseudoUnit.Hex:
                                convertedValue = Convert.ToString(Convert.ToInt64(value), 16);
                                break;
                            case CpSpecPseudoUnit.Oct:
                                convertedValue = Convert.ToString(Convert.ToInt64(value), 8);
                                break;
                            default:
                                Debug.Assert(false);
                                break;
                        }
                    }
                    break;

                default:
                    break;
            }

            // Unlike ConvertValueByUnit, the unit returned is the canonical selUnit, not the
            // kind's main unit.
            KeyValuePair<string, string> valueUnitPair = new KeyValuePair<string, string>(convertedValue, selUnit);

            return valueUnitPair;
        }



        /// <summary>
        /// Returns unit exactly as passed (not case-normalized) if any kind's list holds it
        /// ignoring case, returns "%" as is, and returns an empty string otherwise. The converters
        /// use an empty result to skip conversion.
        /// </summary>
        public string GetValidUnitString(string unit)
        { 
            if (unit == "%")
                return unit;

            string retVal = string.Empty;


            // Stops at the first kind that accepts the unit. Which kind that is does not matter
            // here, because only the unit text is returned.
            foreach (string dim in dicUnitsByKind.Keys) // VOLTAGE, CURRENT....
            {
                retVal = GetValidUnitString(unit, dim);

                if (!string.IsNullOrEmpty(retVal))
                {
                    break;
                }
            }

            return retVal;
        }


        /// <summary>
        /// Select Dim 에 입력된 unit 문자열이 포함되어 있는가?
        ///  - ex) GetValidUnitString( "mV" , "VOLTAGE" ) = "mV" 
        /// </summary>
        public string GetValidUnitString(string unit, string dim)
        {
            // An unknown dim name gives an empty string rather than throwing. Both sides are
            // upper-cased, so "MV" and "mv" both match "mV" under VOLTAGE, and the caller's
            // spelling is returned.
            if (dicUnitsByKind.ContainsKey(dim))
            {
                List<string> lstDimUnit = dicUnitsByKind[dim];

                foreach (string checkUnit in lstDimUnit)
                {
                    if (checkUnit.ToUpper().Equals(unit.ToUpper()))
                        return unit;
                }
            }

            return string.Empty;

        }

        private string GetCanonicalUnitString(string unit)
        {
            // Maps a unit in any letter case to the spelling used in its enum, so the
            // case-sensitive Enum.Parse calls in the converters accept it. The first list holding
            // a case-insensitive match wins, and an unknown unit is returned unchanged.
            foreach (List<string> lstDimUnit in dicUnitsByKind.Values)
            {
                string found = lstDimUnit.FirstOrDefault(u => u.Equals(unit, StringComparison.OrdinalIgnoreCase));
                if (found != null)
                    return found;
            }
            return unit;
        }
    }
}
