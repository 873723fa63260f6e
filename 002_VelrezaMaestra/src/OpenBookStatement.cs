/*
 * Script statement that reads its expression as an integer book number and asks the script's
 * application to open that book.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velreza.Maestra
{
    public class OpenBookStatement : Statement, IValueStatement
    {
        public ValueExpression Value { get; private set; }

        public OpenBookStatement(Script script, ValueExpression value)
            : base(script)
        {
            this.Value = value;
        }

        public override bool Verify(List<ParseError> errors)
        {
            return this.Value.Verify(errors);
        }

        /// <summary>
        /// As an iterator, nothing runs until the first MoveNext, which opens the book and ends
        /// without yielding a value.
        /// </summary>
        public override IEnumerator<object> Evaluate()
        {
            LogEvaluating();
            int book = Value.GetValue<int>();
            this.Script.Application.OpenBook(this.Script, book);
            yield break;
        }
    }
}
