/*
 * Combines variant masks given as hexadecimal text. IntersectVariant removes from a source mask
 * every bit set in a comparison mask and returns the rest as text. IsInclude tells whether two
 * masks share any bit.
 */
using System;

namespace SymeTix.Parser.EditUtil
{
    public static class PsCCSVariant
    {
        public static bool IntersectVariant(String strVariantSrc, String strVariantCmp, out String strVariantSrcResult)
        {
            long nResultSrc = 0, nResultCmp = 0, nResult = 0;
            // Sixteen F digits parsed as a hex Int64 give -1, every bit set; this is the
            // all-variants mask used for empty input or "ALL".
            long nMaxVriant = (Int64.Parse("FFFFFFFFFFFFFFFF", System.Globalization.NumberStyles.HexNumber));
            string strVariantTemp = string.Empty;

            string strVarSrc = strVariantSrc;
            string strVarCmp = strVariantCmp;

            strVariantSrcResult = string.Empty;

            if (((string.IsNullOrEmpty(strVariantSrc)) || (strVariantSrc == "ALL")))    // src가 NULL이거나 ALL인 경우 
                nResultSrc = nMaxVriant;
            else
                nResultSrc = Int64.Parse(strVarSrc, System.Globalization.NumberStyles.HexNumber) | nResultSrc;

            if (((string.IsNullOrEmpty(strVariantCmp)) || (strVariantCmp == "ALL")))    // cmp가 NULL이거나 ALL인 경우 
                nResultCmp = nMaxVriant;
            else
                nResultCmp = Int64.Parse(strVarCmp, System.Globalization.NumberStyles.HexNumber) | nResultCmp;

            // Keeps the source bits that are absent from the comparison. Example: src "000F" and
            // cmp "0003" give 0xC, written "000C". Src "ALL" and cmp "0001" give every bit but the
            // lowest, a negative Int64 printed as "FFFFFFFFFFFFFFFE".
            nResult = nResultSrc & ~nResultCmp;

            if (nResult != 0)
            {
                // X4 pads to at least four hex digits; longer values print in full.
                strVariantTemp = nResult.ToString("X4");
            }
            else
            {
                strVariantTemp = string.Empty;
            }

            strVariantSrcResult = strVariantTemp;

            // Reached only when both parses succeed; text that is not hex makes Int64.Parse throw
            // instead.
            return true;
        }

        public static bool IsInclude(string strSrcVariant, string strCmpVariant)
        {
            // A null, empty or whitespace source is never included in anything.
            if (string.IsNullOrWhiteSpace(strSrcVariant)) return false;

            if (strCmpVariant == string.Empty) strCmpVariant = "FFFFFFFFFFFFFFFF";
            if (strSrcVariant == string.Empty) strSrcVariant = "FFFFFFFFFFFFFFFF";

            UInt64 nSrcVarResultSrc = Convert.ToUInt64(strSrcVariant, 16);
            UInt64 nSrcVarResultCmp = Convert.ToUInt64(strCmpVariant, 16);

            // Any shared bit means included: "0006" and "0003" share 0x2 and give true, while
            // "0004" and "0003" give false.
            UInt64 nSrcVarResult = nSrcVarResultSrc & nSrcVarResultCmp;
            if (nSrcVarResult == 0) return false;

            return true;
        }
    }
}
