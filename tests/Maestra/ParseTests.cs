/*
 * Parses Maestra source through ResolveFinalScript and checks the tree it builds: the states,
 * handlers and statements, the line and position of lexer and parser errors, how includes merge,
 * how conditions group, and how bodies keep their repeats. Body and the Describe helpers reach
 * into the tree so that each assertion can compare short strings or lists.
 */
using System.Collections.Generic;
using System.Linq;
using Velreza.Maestra;
using Xunit;

namespace Velreza.Tests.Maestra
{
    public class ParseTests
    {
        /// <summary>
        /// Requires an empty error list, so the checks that expect errors call ResolveFinalScript
        /// themselves.
        /// </summary>
        internal static Script Parse(string text)
        {
            var errors = new List<ParseError>();
            var script = Velreza.Maestra.Maestra.ResolveFinalScript("test", text, errors);
            Assert.Empty(errors);
            return script;
        }

        private static StatementBlock Body(OnStatement handler, int clause = 0)
        {
            return handler.ThenClauses.List[clause].OnStatementBody.MainBody;
        }

        /// <summary>
        /// Prints each and/or pair inside its own parentheses, so the expected string shows exactly
        /// how the parser grouped the operands.
        /// </summary>
        private static string Describe(ConditionalExpression c)
        {
            switch (c.Operator)
            {
                case LogicalOperator.And: return "(" + Describe(c.Operand1) + " and " + Describe(c.Operand2) + ")";
                case LogicalOperator.Or: return "(" + Describe(c.Operand1) + " or " + Describe(c.Operand2) + ")";
                // A not holds either a comparison or a nested condition in Operand1, and whichever
                // of the two is set is printed after "not ".
                case LogicalOperator.Not: return "not " + (c.ComparsionExpression != null ? Describe(c.ComparsionExpression) : Describe(c.Operand1));
                default: return Describe(c.ComparsionExpression);
            }
        }

        private static string Describe(ComparisonExpression c)
        {
            // A comparison with no operator is a bare value, like ok in [not ok]. Otherwise the
            // operator's enum name sits between the two values.
            return c.Operator == ComparisonOperator.None ? c.Operand1.Value : c.Operand1.Value + " " + c.Operator + " " + c.Operand2.Value;
        }

        [Fact]
        public void ScriptWithEveryConstructGivesItsStatesHandlersAndStatements()
        {
            var script = Parse(@"
                /* every construct */
                count = 0;
                flag = [count >= 0];
                count += 2;
                count -= 1.5;
                goto Start(""a"", 1, x, true, false);
                state Start(name, number) {
                    on entry then sendText name then openBook 12;
                    on event go then push Other() then return;
                    on state busy then wait 1;
                    on transition next then press ok;
                    on exit then sendEscalationCode;
                    on return then quit;
                }
                state Other() {
                    on event n then on event m then goto Start; // a line comment
                } // the end");

            // flag prints as null because it was assigned a condition, as the next line checks.
            // The id argument x prints as 0, although its type stays Id.
            Assert.Equal(new[] { "Assign count=0", "Assign flag=null", "Increment count+=2", "Increment count-=1.5", "Goto Start(a,1,0,True,False)" },
                script.MainBody.List.Select(s => s.ToString()));
            Assert.NotNull(((AssignStatement)script.MainBody.List[1]).ConditionalExpression);
            var call = (CallStatement)script.MainBody.List[4];
            Assert.Equal(CallStatementType.Goto, call.Type);
            Assert.Equal(new[] { ValueType.String, ValueType.Int, ValueType.Id, ValueType.Bool, ValueType.Bool }, call.Parameters.List.Select(v => v.Type));
            Assert.Equal("a", call.Parameters.List[0].Value);

            var start = script.GetState("Start");
            Assert.Equal(new[] { "name", "number" }, start.Parameters.List.Select(p => p.Id));
            Assert.Equal(new[] { EventPredicateType.Entry, EventPredicateType.Event, EventPredicateType.State, EventPredicateType.Transition, EventPredicateType.Exit, EventPredicateType.Return },
                start.Body.List.Select(h => h.Predicate.Type));
            // Entry, exit and return predicates carry no id, so their Id is null.
            Assert.Equal(new[] { null, "go", "busy", "next", null, null }, start.Body.List.Select(h => h.Predicate.Id));
            Assert.Equal(new[] { typeof(SendTextStatement), typeof(OpenBookStatement) },
                start.Body.List[0].ThenClauses.List.Select(c => c.OnStatementBody.MainBody.List.Single().GetType()));
            Assert.Equal(CallStatementType.Push, ((CallStatement)Body(start.Body.List[1]).List.Single()).Type);
            Assert.IsType<ReturnStatement>(Body(start.Body.List[1], 1).List.Single());
            // Each handler's single statement is matched by its class name with Statement, Button
            // and Code removed.
            Assert.Equal(new[] { "Wait", "Press", "SendEscalation", "Quit" },
                start.Body.List.Skip(2).Select(h => Body(h).List.Single().GetType().Name.Replace("Statement", "").Replace("Button", "").Replace("Code", "")));

            var other = script.GetState("Other");
            // A state declared with empty parentheses keeps null Parameters rather than an empty
            // list, which CallStatement's binding loop allows for.
            Assert.Null(other.Parameters);
            var nested = other.Body.List.Single().ThenClauses.List.Single().OnStatement;
            Assert.Equal("m", nested.Predicate.Id);
            Assert.IsType<CallStatement>(Body(nested).List.Single());
        }

        [Fact]
        public void SyntaxErrorsGiveTheirLineAndPosition()
        {
            var errors = new List<ParseError>();
            Assert.Null(Velreza.Maestra.Maestra.ResolveFinalScript("bad.maestra", "a = 1;\nb = ;\n", errors));
            var error = Assert.Single(errors);
            Assert.Equal(ParseErrorType.Parser, error.ErrorType);
            Assert.Equal(2, error.LineNum);
            Assert.Equal(4, error.CharPos);
            Assert.StartsWith("bad.maestra:2:4 Parse Error:", error.ToString());

            errors.Clear();
            Assert.Null(Velreza.Maestra.Maestra.ResolveFinalScript("bad.maestra", "a = 1;\n  # b = 2;", errors));
            Assert.Equal(ParseErrorType.Lexer, errors[0].ErrorType);
            Assert.StartsWith("bad.maestra:2.2 Lexer Error:", errors[0].ToString());
        }

        [Fact]
        public void IncludedScriptsAreMergedOnce()
        {
            // parse-lib includes itself and parse-more, and parse-more includes parse-lib back.
            // Each is still merged only once, and the missing include adds nothing and reports no
            // error.
            Velreza.Maestra.Maestra.IncludeMap["parse-lib"] = "include \"parse-lib\"; include \"parse-more\"; x = 1; state Lib { on entry then quit; }";
            Velreza.Maestra.Maestra.IncludeMap["parse-more"] = "include \"parse-lib\"; y = 2;";

            var script = Parse("include \"parse-lib\"; include \"missing\"; goto Lib;");

            Assert.True(script.HasState("Lib"));
            // Merged bodies follow the including script's own statements: the goto comes first,
            // then x from parse-lib, then y from parse-more, even though parse-lib includes
            // parse-more before x.
            Assert.Equal(new[] { "CallStatement", "x", "y" },
                script.MainBody.List.Select(s => s is AssignStatement ? ((AssignStatement)s).VarName : s.GetType().Name));
        }

        [Fact]
        public void ConditionsKeepTheirOperatorsAndPrecedence()
        {
            var script = Parse(@"
                c = [not a == 1 and b != 2 or c > 3 and not (d >= 4 or e < 5) and f <= 6];
                state S {
                    on event g then [not ok] sendText ""no"" [flag] sendText ""flag"" sendText ""else"";
                }");

            var assigned = ((AssignStatement)script.MainBody.List.Single()).ConditionalExpression;
            // The expected grouping shows or binding tighter than and, ands grouping from the
            // left, and not taking only the comparison or bracketed group right after it.
            Assert.Equal("(((not a Equals 1 and (b NotEqual 2 or c GreaterThan 3)) and not (d GreaterThanOrEqual 4 or e LessThan 5)) and f LessThanOrEqual 6)",
                Describe(assigned));

            var body = script.GetState("S").Body.List.Single().ThenClauses.List.Single().OnStatementBody;
            // Each [condition] before a statement makes one guarded body, and the trailing
            // unguarded sendText becomes the main body.
            Assert.Equal(new[] { "not ok", "flag" }, body.List.Select(guard => Describe(guard.Condition)));
            Assert.Equal("SendText Value String no", body.List[0].Block.List.Single().ToString());
            Assert.Equal("SendText Value String else", body.MainBody.List.Single().ToString());
        }

        [Fact]
        public void BodiesKeepTheirStatementsAndRepeats()
        {
            var script = Parse(@"
                state S {
                    on event a then sendText ""a"" repeat 2;
                    on event b then { sendText ""b""; sendText ""c""; } repeat 3;
                    on event c then { sendText ""d""; } repeat until event x;
                    on event d then {};
                }");
            var handlers = script.GetState("S").Body.List;

            var single = Body(handlers[0]);
            Assert.Single(single.List);
            // A repeat count is kept as the literal's text, here "2".
            Assert.Equal("2", single.Repeat.Count.Value);

            var braced = Body(handlers[1]);
            Assert.Equal(2, braced.List.Count);
            Assert.Equal("3", braced.Repeat.Count.Value);

            var until = Body(handlers[2]);
            // repeat until keeps no count, only the event that ends the repeat.
            Assert.Null(until.Repeat.Count);
            Assert.Equal(EventPredicateType.Event, until.Repeat.EventPredicate.Type);
            Assert.Equal("x", until.Repeat.EventPredicate.Id);

            // An empty brace block gives a body with no statements, not null.
            Assert.Empty(Body(handlers[3]).List);
        }
    }
}
