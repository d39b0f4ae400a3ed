/*
 * Wraps a variable name, set once by the constructor, under generic type T.
 */
namespace SymeTix.Parser.PsCCSSTDFn
{
    public class VariableWrapper<T>
    {
        public string VariableName { get; }
        public VariableWrapper(string var)
        {
            VariableName = var;
        }
    }
}
