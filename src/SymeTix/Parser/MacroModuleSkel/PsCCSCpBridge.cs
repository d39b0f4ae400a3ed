/*
 * Declares an empty class that holds no state and has only a parameterless constructor.
 */
using SymeTix.Parser.PsCCSArea;
using SymeTix.Parser.PsCCSSTDFn.Parameters;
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
