using SymeTix.Forms;
using SymeTix.Parser.BasePsCCS.PsCCSUnit;
using SymeTix.Parser.PsCCSArea;
using SymeTix.Parser.PsCCSArea.OutsideArea;
using SymeTix.Parser.PsCCSSTDFn.Function;
using SymeTix.Parser.PsCCSSTDFn.API;
using SymeTix.Parser.PsCCSSTDFn.API.B;
using SymeTix.Parser.PsCCSSTDFn.API.C;
using SymeTix.Parser.PsCCSSTDFn.API.PS;
using SymeTix.Parser.PsCCSSTDFn.API.PB;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
using SymeTix.Parser.PsCCSArea.SumFlowArea;
using PsCpUtility;
using PsCommon;

namespace SymeTix.Parser.MacroModuleSkel
{
    class PsCCSCpBridge
    {
        public PsCCSCpBridge()
        { }
    }
}
