// Stand-in for the COM class MSScriptControl.ScriptControl (Microsoft Script Control), which does
// not exist outside Windows. It hands the expression to the Jint JavaScript engine, which
// evaluates the arithmetic formulas this program builds as JScript would.
using System;

namespace MSScriptControl
{
    public class ScriptControl
    {
        public string Language { get; set; }

        public double Eval(string expression)
        {
            return Convert.ToDouble(new Jint.Engine().Execute(expression).GetCompletionValue().ToObject());
        }
    }
}
