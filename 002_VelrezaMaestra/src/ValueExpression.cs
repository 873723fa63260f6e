/*
 * Wraps a script literal or identifier as a typed value. The constructors store the raw text,
 * removing quotes from strings. Evaluate parses that text into an int, double, bool or string when
 * it is enumerated, and looks up Id values through Script.GetValueForId. GetValue reads the first
 * yielded item and converts it to the requested type. The == operator first replaces Id operands
 * with the values they resolve to and then compares by type pairing; >=, < and <= are built from
 * == and >.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra
{
    public class ValueExpression : AstNode
    {
        /// <summary>
        /// Chooses which parse branch Evaluate takes and which type pairings the comparison
        /// operators accept.
        /// </summary>
        public ValueType Type;
        /// <summary>
        /// Holds the raw text from the script, kept unparsed; for an Id it is the name passed to
        /// Script.GetValueForId.
        /// </summary>
        public string Value;

        public ValueExpression(Script script, CommonTree node, ValueType valueType, string value)
            : base(script, node)
        {
            Type = valueType;
            // String literals lose their quotes here, so Evaluate and the comparisons see only the
            // content.
            if (valueType == ValueType.String)
                Value = StripQuotes(value);
            else
                Value = value;
        }

        /// <summary>
        /// Builds the value without a syntax-tree node; the text handling matches the constructor
        /// above.
        /// </summary>
        public ValueExpression(Script script, ValueType valueType, string value)
            : base(script)
        {
            Type = valueType;

            if (valueType == ValueType.String)
                Value = StripQuotes(value);
            else
                Value = value;
        }

        /// <summary>
        /// Unwraps only the first value the evaluator yields, converted to T, so an Int can be read
        /// as a double and a Float as an int.
        /// </summary>
        public object GetValue()
        {
            return GetValue<object>();
        }
        public T GetValue<T>()
        {
            // Evaluate is an iterator, so none of its code runs until the single MoveNext below
            // advances it to its first yield.
            var enumerator = Evaluate();
            if (enumerator != null)
            {
                enumerator.MoveNext();
                if (enumerator.Current == null)
                    return default(T);
                // A Float holding 2.7 read as int goes through Convert.ChangeType and gives 3.
                return (T)Convert.ChangeType(enumerator.Current, typeof(T));
            }
            return default(T);
        }

        public override IEnumerator<object> Evaluate()
        {
            int tempInt;
            double tempFloat;
            bool tempBool;

            LogEvaluating();

            switch (Type)
            {
                case ValueType.Int:
                    // Missing or unparseable text becomes 0 instead of throwing, so "12x" yields
                    // 0.
                    yield return Value == null ? 0 : Int32.TryParse(Value, out tempInt) ? tempInt : 0;
                    break;
                case ValueType.String:
                    yield return Value;
                    break;
                case ValueType.Float:
                    // The object cast lets the int 0 and a double share one conditional, so a null
                    // Value yields a boxed int, which GetValue still converts.
                    yield return Value == null ? (object)0 : (Double.TryParse(Value, out tempFloat) ? tempFloat : 0);
                    break;
                case ValueType.Id:
                    var value = Script.GetValueForId(Value);
                    // A name that the lookup does not resolve evaluates to 0.
                    yield return value != null ? value.GetValue() : 0;
                    break;
                case ValueType.Bool:
                    // Only text that Boolean.TryParse reads as true gives true; any other text
                    // gives false.
                    yield return Value == null ? false : (Boolean.TryParse(Value, out tempBool) && tempBool == true);
                    break;
                default:
                    yield return null;
                    break;
            }

        }

        public static bool operator ==(ValueExpression x, ValueExpression y)
        {
            // Unwrap Ids
            if (!ReferenceEquals(x, null) && x.Type == ValueType.Id)
                x = x.Script.GetValueForId(x.Value);
            if (!ReferenceEquals(y, null) && y.Type == ValueType.Id)
                y = y.Script.GetValueForId(y.Value);

            // After unwrapping, an unresolved Id counts as null, so two unresolved Ids compare
            // equal.
            if (ReferenceEquals(x, null) && ReferenceEquals(y, null))
                return true;
            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            // Int and Float compare as doubles, so Int 2 equals Float 2.0; any other mismatched
            // pairing falls through to false.
            switch (x.Type)
            {
                case ValueType.Int:
                    if (y.Type == ValueType.Float || y.Type == ValueType.Int)
                        return x.GetValue<double>() == y.GetValue<double>();
                    break;
                case ValueType.String:
                    if (y.Type == ValueType.String)
                        return String.Equals(x.GetValue<string>(), y.GetValue<string>());
                    break;
                case ValueType.Float:
                    if (y.Type == ValueType.Float || y.Type == ValueType.Int)
                        return x.GetValue<double>() == y.GetValue<double>();
                    break;
                // Against a number, a value above zero counts as true, so Bool true equals Int 5
                // but not Int -1. Only the left-hand Bool case does this; Int against Bool falls
                // through to false.
                case ValueType.Bool:
                    var xBool = x.GetValue<Boolean>();
                    var yBool = false;
                    if (y.Type == ValueType.Float)
                        yBool = y.GetValue<double>() > 0;
                    else if (y.Type == ValueType.Int)
                        yBool = y.GetValue<int>() > 0;
                    else if (y.Type == ValueType.Bool)
                        yBool = y.GetValue<Boolean>();

                    return xBool == yBool;
            }

            return false;
        }

        public static bool operator !=(ValueExpression x, ValueExpression y)
        {
            return !(x == y);
        }

        public static bool operator >(ValueExpression x, ValueExpression y)
        {

            // First quick equality check
            if (x == y)
                return false;

            // Unwrap Ids
            if (x != null && x.Type == ValueType.Id)
                x = x.Script.GetValueForId(x.Value);
            if (y != null && y.Type == ValueType.Id)
                y = y.Script.GetValueForId(y.Value);

            if (x == null && y == null)
                return true;
            if (x == null || y == null)
                return false;

            // Strings are ordered by String.Compare with the current culture; Bool and unmatched
            // pairings are never greater.
            switch (x.Type)
            {
                case ValueType.Int:
                    if (y.Type == ValueType.Float || y.Type == ValueType.Int)
                        return x.GetValue<double>() > y.GetValue<double>();
                    break;
                case ValueType.String:
                    if (y.Type == ValueType.String)
                        return String.Compare(x.GetValue<string>(), y.GetValue<string>()) > 0;
                    break;
                case ValueType.Float:
                    if (y.Type == ValueType.Float || y.Type == ValueType.Int)
                        return x.GetValue<double>() > Convert.ToDouble(y.GetValue());
                    break;
            }

            return false;
        }

        public static bool operator >=(ValueExpression x, ValueExpression y)
        {
            if (x == y)
                return true;
            return x > y;
        }
        /// <summary>
        /// Once equality is excluded, &lt; is the negation of &gt;, so a pairing that &gt; rejects,
        /// such as String against Int, counts as less.
        /// </summary>
        public static bool operator <(ValueExpression x, ValueExpression y)
        {
            if (x == y)
                return false;
            return !(x > y);
        }
        public static bool operator <=(ValueExpression x, ValueExpression y)
        {
            if (x == y)
                return true;
            return !(x > y);
        }

        public override string ToString()
        {
            // WaitStatement.ToString embeds this text, for example "Value Int 5".
            return String.Format("Value {0} {1}", Type, Value);
        }

    }
}
