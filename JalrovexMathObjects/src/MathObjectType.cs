/*
 * Tags each concrete formula element, as returned by GetMathObjectType.
 */
using System;

namespace Jalrovex.MathObjects
{
    [Serializable]
    public enum MathObjectType
    {
        String,
        Row,
        Sup,
        Sub,
        Fraction,
        SubSup,
        Root,
        SymbolEx
    }
}
