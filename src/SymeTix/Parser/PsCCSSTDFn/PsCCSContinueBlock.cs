/*
 * Holds a block of continuation text lines with their head and tail line numbers. It also carries
 * step and standard-function attributes, which stay at 0 and NONE until set through the
 * properties. The constructor keeps the caller's list by reference and reports success through the
 * base class's PrintParseResult. On an exception it reports failure and writes the reason to the
 * console instead of throwing. Construct is overridden with an empty body, so calling it leaves
 * the object unchanged.
 */
using System;
using System.Collections.Generic;
using PsCpUtility;
using System.Reflection;
using PsCommon.PsCmDefineEnum;
using SymeTix.Parser.MacroModuleSkel;

namespace SymeTix.Parser.PsCCSSTDFn
{
    public class PsCCSContinueBlock : PsCCSBase  
    {
        #region Member Variables
        private List<string>                                    m_lststrContinueBlock   = null;
        private int                                             m_nStepNum              = 0;
        private PsCCSDefineEnumSTDFuncType                      m_eSTDFuncType          = PsCCSDefineEnumSTDFuncType.NONE;
        private PsCCSDefineEnumSTDFunction                      m_eSTDFunc              = PsCCSDefineEnumSTDFunction.NONE;
        private int                                             m_nLineHead             = 0;
        private int                                             m_nLineTail             = 0;
        private int                                             m_nPropertyParms        = 0;
        #endregion
        
        #region Property
        public List<string> LststrContinueBlock
        {
            get { return m_lststrContinueBlock; }
            set { m_lststrContinueBlock = value;   }
        }
        public int StepNum
        {
            get { return m_nStepNum; }
            set { m_nStepNum = value; }
        }
        public PsCCSDefineEnumSTDFuncType STDFuncType
        {
            get { return m_eSTDFuncType; }
            set { m_eSTDFuncType = value; }
        }
        public PsCCSDefineEnumSTDFunction STDFunc
        {
            get { return m_eSTDFunc; }
            set { m_eSTDFunc = value; }
        }
        public int PropertyParms
        {
            get { return m_nPropertyParms; }
            set { m_nPropertyParms = value; }
        }
        public PsCCSSkelDefMgr Skel_Definition { get; set; }
        #endregion
        #region Constructor
        public PsCCSContinueBlock(List<string> lststrContinueBlock, int nLineHead, int nLineTail)
            : base("ContinueBlock")
        {
            try
            {
                // The list is not copied, so later changes the caller makes to it show through
                // LststrContinueBlock.
                m_lststrContinueBlock = lststrContinueBlock;
                // Head and tail are kept only in these private fields; no property in this class
                // exposes them.
                m_nLineHead           = nLineHead;
                m_nLineTail           = nLineTail;
                PrintParseResult(MethodBase.GetCurrentMethod().DeclaringType.Name, true);
            }
            catch (Exception ex)
            {
                // A constructor cannot return a status, so a failure is visible only in the
                // console output, and the object is still created with whatever fields were
                // already set.
                PrintParseResult(MethodBase.GetCurrentMethod().DeclaringType.Name, false);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed to construct the continue block.", ConsoleColor.Red, PsCmDefineEnumDebugPrintLogLevel.LOW);
                CpUtilTextMessageEdit.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), ConsoleColor.Black, PsCmDefineEnumDebugPrintLogLevel.LOW);
            }
        }
        #endregion

        public override void Construct()
        {
        }
    }
}
