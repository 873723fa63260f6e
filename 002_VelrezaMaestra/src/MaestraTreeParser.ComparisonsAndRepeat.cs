/*
 * Walks an already-built tree of script nodes and turns two grammar rules into script model
 * objects: comparison expressions and repeat clauses. comparsionExpression reads either an
 * operator subtree with two value children or a single bare value, and returns a
 * ComparisonExpression beside a copy of the matched tree. repeat reads a REPEAT subtree whose only
 * child is either a value or an event predicate, and stores a RepeatStatement on the current entry
 * of block_stack instead of returning it. Both rules share the parser's input stream, adaptor and
 * backtracking state. EvaluatePredicate and the two fragments let a caller test an alternative
 * speculatively and then rewind the stream.
 */
namespace Velreza.Maestra {
    #pragma warning disable 168, 219
    #pragma warning disable 162
    
    
    using System;
    
    using Antlr.Runtime;
    using IList 		= System.Collections.IList;
    using ArrayList 	= System.Collections.ArrayList;
    
    using IDictionary	= System.Collections.IDictionary;
    using Hashtable 	= System.Collections.Hashtable;
    
    using Antlr.Runtime.Tree;

    public partial class MaestraTreeParser : Antlr.Runtime.Tree.TreeParser {
        /// <summary>
        /// Matches one comparison node at the current stream position and consumes it with all its
        /// children. The first lookahead token picks one of seven alternatives. Six of them expect
        /// an operator root with exactly two value children. The seventh accepts a lone value. The
        /// returned scope carries both the rebuilt tree and, outside backtracking, a
        /// ComparisonExpression in result.
        /// </summary>
        [GrammarRule("comparsionExpression")]
        private MaestraTreeParser.comparsionExpression_return comparsionExpression() {
            // Start records the first node this rule sees, so callers can map the result back to
            // its place in the input tree.
            MaestraTreeParser.comparsionExpression_return retval = new MaestraTreeParser.comparsionExpression_return(this);
            retval.Start = (CommonTree)input.LT(1);
            CommonTree root_0 = null;

            CommonTree _first_0 = null;
            // _last holds the node at LT(1) before each match. It is saved and restored around
            // every nested subtree so that the outer value is back in place once the subtree is
            // closed.
            CommonTree _last = null;

            CommonTree EQUAL60 = null;
            CommonTree NE61 = null;
            CommonTree GE62 = null;
            CommonTree GEQ63 = null;
            CommonTree LE64 = null;
            CommonTree LEQ65 = null;
            // x and y receive the left and right operands of a binary comparison, in that order.
            // They stay null if an alternative fails before reaching them.
            AstTreeRuleReturnScope<CommonTree, CommonTree> x = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);

            AstTreeRuleReturnScope<CommonTree, CommonTree> y = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);

            // value66 holds the operand only for the seventh, single-value alternative.
            AstTreeRuleReturnScope<CommonTree, CommonTree> value66 = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);


            CommonTree EQUAL60_tree = null;
            CommonTree NE61_tree = null;
            CommonTree GE62_tree = null;
            CommonTree GEQ63_tree = null;
            CommonTree LE64_tree = null;
            CommonTree LEQ65_tree = null;

            try {
                // Every DebugEnterRule is paired with the DebugExitRule in the outer finally, so
                // the debug listener sees a balanced exit even when a recognition error escapes.
                DebugEnterRule(GrammarFileName, "comparsionExpression");
                DebugLocation(693, 3);
                try {
                    // graph/Script.g:693:3: ( ^( EQUAL x= value y= value ) | ^( NE x= value y= value ) | ^( GE x= value y= value ) | ^( GEQ x= value y= value ) | ^( LE x= value y= value ) | ^( LEQ x= value y= value ) | value )
                    int alt22 = 7;
                    try {
                        DebugEnterDecision(22, false);
                        // One token of lookahead is enough, because each binary form starts with
                        // its own distinct operator token and a bare value starts with a literal
                        // or ID token. For example, if LA(1) is NE then alt22 becomes 2.
                        switch (input.LA(1)) {
                        case EQUAL:
                        	{
                            alt22 = 1;
                            }
                            break;
                        case NE:
                        	{
                            alt22 = 2;
                            }
                            break;
                        case GE:
                        	{
                            alt22 = 3;
                            }
                            break;
                        case GEQ:
                        	{
                            alt22 = 4;
                            }
                            break;
                        case LE:
                        	{
                            alt22 = 5;
                            }
                            break;
                        case LEQ:
                        	{
                            alt22 = 6;
                            }
                            break;
                        // These six token types are exactly the set of nodes that can begin a bare
                        // operand. The repeat rule tests the same set to choose its count form.
                        case FALSE:
                        case FLOAT:
                        case ID:
                        case INT:
                        case STRING:
                        case TRUE:
                        	{
                            alt22 = 7;
                            }
                            break;
                        	default:
                        	    // While speculating, the rule sets the failed flag and returns
                        	    // instead of throwing, so EvaluatePredicate can read the outcome.
                        	    // Outside backtracking, an unexpected token raises
                        	    // NoViableAltException, which the catch below reports and recovers
                        	    // from.
                        	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                        	    NoViableAltException nvae_d22s0 =
                        	        new NoViableAltException("", 22, 0, input, 1);

                        	    DebugRecognitionException(nvae_d22s0);
                        	    throw nvae_d22s0;
                        }

                    } finally {
                    	DebugExitDecision(22);
                    }

                    // Each case matches the root token, DOWN, two values and UP, in that order.
                    // Skipping either DOWN or UP would leave the stream out of step with the
                    // tree's shape.
                    switch (alt22) 
                    	{
                    	case 1:
                    	    DebugEnterAlt(1);
                    	    // graph/Script.g:694:4: ^( EQUAL x= value y= value )
                    	    {
                    	    // root_0 starts as a nil node. The operator subtree built in root_1 is
                    	    // attached to it, and RulePostProcessing later collapses the nil
                    	    // wrapper.
                    	    root_0 = (CommonTree)adaptor.Nil();

                    	    DebugLocation(694, 4);
                    	    _last = (CommonTree)input.LT(1);
                    	    {
                    	    // The current _last is saved before entering the subtree and restored
                    	    // after UP, so a nested match cannot leave a stale node for the outer
                    	    // rule.
                    	    CommonTree _save_last_1 = _last;
                    	    CommonTree _first_1 = null;
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    DebugLocation(694, 5);
                    	    _last = (CommonTree)input.LT(1);
                    	    // After a failed match in backtracking mode, the rule returns at once
                    	    // with a partly filled retval, and nothing further is consumed.
                    	    EQUAL60=(CommonTree)Match(input,EQUAL,Follow._EQUAL_in_comparsionExpression938); if (state.failed) return retval;
                    	    // The input node is duplicated rather than reused, and becomes the
                    	    // root of the output subtree. This runs only outside backtracking, so
                    	    // speculation builds no tree.
                    	    if ( state.backtracking == 0 ) {EQUAL60_tree = (CommonTree)adaptor.DupNode(EQUAL60);


                    	    root_1 = (CommonTree)adaptor.BecomeRoot(EQUAL60_tree, root_1);
                    	    }

                    	    DebugLocation(694, 11);
                    	    // DOWN marks the start of the operator node's children in the flat
                    	    // node stream. If it is missing, the node has no children, and the
                    	    // match fails before any value is read.
                    	    Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	    DebugLocation(694, 13);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression942);
                    	    // The first child becomes the left operand. PushFollow and PopFollow
                    	    // bracket the call so that error recovery inside value knows which
                    	    // tokens may follow it.
                    	    x = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    // The operand's tree is added under the duplicated operator only
                    	    // outside backtracking. This keeps the output children in the same
                    	    // order as the input.
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, x.Tree);
                    	    DebugLocation(694, 26);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression946);
                    	    y = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, y.Tree);

                    	    DebugLocation(694, 31);
                    	    // UP must follow the second value directly. A third child under EQUAL
                    	    // would make this match fail, so exactly two operands are accepted.
                    	    Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	    // The finished subtree is hung under the nil root_0, giving the rule's
                    	    // output tree.
                    	    adaptor.AddChild(root_0, root_1);
                    	    _last = _save_last_1;
                    	    }


                    	    DebugLocation(695, 50);
                    	    if ( state.backtracking == 0 ) {
                    	      // The null checks avoid a cast on an operand that was never set. The
                    	      // cast to value_return reads that operand's result field. For
                    	      // ^(EQUAL a b) this yields ComparisonExpression(Script, Equals,
                    	      // result of a, result of b).
                    	      retval.result =  new ComparisonExpression(Script, ComparisonOperator.Equals, x!=null ? ((MaestraTreeParser.value_return)x).result : null, y!=null ? ((MaestraTreeParser.value_return)y).result : null); 
                    	    }

                    	    DebugLocation(696, 4);

                    	    if ( state.backtracking == 0 ) {
                    	    }
                    	    }
                    		break;
                    	// Same shape as the EQUAL case. Only the matched root token and the
                    	// operator passed to the constructor differ (NotEqual).
                    	case 2:
                    	    DebugEnterAlt(2);
                    	    // graph/Script.g:713:4: ^( NE x= value y= value )
                    	    {
                    	    root_0 = (CommonTree)adaptor.Nil();

                    	    DebugLocation(713, 4);
                    	    _last = (CommonTree)input.LT(1);
                    	    {
                    	    CommonTree _save_last_1 = _last;
                    	    CommonTree _first_1 = null;
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    DebugLocation(713, 5);
                    	    _last = (CommonTree)input.LT(1);
                    	    NE61=(CommonTree)Match(input,NE,Follow._NE_in_comparsionExpression955); if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) {NE61_tree = (CommonTree)adaptor.DupNode(NE61);


                    	    root_1 = (CommonTree)adaptor.BecomeRoot(NE61_tree, root_1);
                    	    }

                    	    DebugLocation(713, 10);
                    	    Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	    DebugLocation(713, 12);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression959);
                    	    x = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, x.Tree);
                    	    DebugLocation(713, 25);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression963);
                    	    y = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, y.Tree);

                    	    DebugLocation(713, 30);
                    	    Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	    adaptor.AddChild(root_0, root_1);
                    	    _last = _save_last_1;
                    	    }


                    	    DebugLocation(716, 4);
                    	    if ( state.backtracking == 0 ) {
                    	      retval.result =  new ComparisonExpression(Script, ComparisonOperator.NotEqual, x!=null ? ((MaestraTreeParser.value_return)x).result : null, y!=null ? ((MaestraTreeParser.value_return)y).result : null); 
                    	    }

                    	    DebugLocation(717, 4);

                    	    if ( state.backtracking == 0 ) {
                    	    }
                    	    }
                    		break;
                    	// As a trace, the tree ^(GE count 5) gives LA(1) = GE and selects alt 3.
                    	// The code matches GE and DOWN, reads count into x and 5 into y, then
                    	// matches UP. It then builds a ComparisonExpression with GreaterThan and
                    	// the operands in that order.
                    	case 3:
                    	    DebugEnterAlt(3);
                    	    // graph/Script.g:737:4: ^( GE x= value y= value )
                    	    {
                    	    root_0 = (CommonTree)adaptor.Nil();

                    	    DebugLocation(737, 4);
                    	    _last = (CommonTree)input.LT(1);
                    	    {
                    	    CommonTree _save_last_1 = _last;
                    	    CommonTree _first_1 = null;
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    DebugLocation(737, 5);
                    	    _last = (CommonTree)input.LT(1);
                    	    GE62=(CommonTree)Match(input,GE,Follow._GE_in_comparsionExpression972); if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) {GE62_tree = (CommonTree)adaptor.DupNode(GE62);


                    	    root_1 = (CommonTree)adaptor.BecomeRoot(GE62_tree, root_1);
                    	    }

                    	    DebugLocation(737, 9);
                    	    Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	    DebugLocation(737, 11);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression976);
                    	    x = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, x.Tree);
                    	    DebugLocation(737, 24);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression980);
                    	    y = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, y.Tree);

                    	    DebugLocation(737, 29);
                    	    Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	    adaptor.AddChild(root_0, root_1);
                    	    _last = _save_last_1;
                    	    }


                    	    DebugLocation(741, 4);
                    	    if ( state.backtracking == 0 ) {
                    	      // The order of the two operands is kept, so x is always the left
                    	      // side of GreaterThan.
                    	      retval.result =  new ComparisonExpression(Script, ComparisonOperator.GreaterThan, x!=null ? ((MaestraTreeParser.value_return)x).result : null, y!=null ? ((MaestraTreeParser.value_return)y).result : null); 
                    	    }

                    	    DebugLocation(742, 4);

                    	    if ( state.backtracking == 0 ) {
                    	    }
                    	    }
                    		break;
                    	// GEQ maps to GreaterThanOrEqual. The structure is identical to the other
                    	// binary cases.
                    	case 4:
                    	    DebugEnterAlt(4);
                    	    // graph/Script.g:823:4: ^( GEQ x= value y= value )
                    	    {
                    	    root_0 = (CommonTree)adaptor.Nil();

                    	    DebugLocation(823, 4);
                    	    _last = (CommonTree)input.LT(1);
                    	    {
                    	    CommonTree _save_last_1 = _last;
                    	    CommonTree _first_1 = null;
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    DebugLocation(823, 5);
                    	    _last = (CommonTree)input.LT(1);
                    	    GEQ63=(CommonTree)Match(input,GEQ,Follow._GEQ_in_comparsionExpression989); if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) {GEQ63_tree = (CommonTree)adaptor.DupNode(GEQ63);


                    	    root_1 = (CommonTree)adaptor.BecomeRoot(GEQ63_tree, root_1);
                    	    }

                    	    DebugLocation(823, 10);
                    	    Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	    DebugLocation(823, 12);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression993);
                    	    x = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, x.Tree);
                    	    DebugLocation(823, 25);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression997);
                    	    y = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, y.Tree);

                    	    DebugLocation(823, 30);
                    	    Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	    adaptor.AddChild(root_0, root_1);
                    	    _last = _save_last_1;
                    	    }


                    	    DebugLocation(826, 4);
                    	    if ( state.backtracking == 0 ) {
                    	      retval.result =  new ComparisonExpression(Script, ComparisonOperator.GreaterThanOrEqual, x!=null ? ((MaestraTreeParser.value_return)x).result : null, y!=null ? ((MaestraTreeParser.value_return)y).result : null); 
                    	    }

                    	    DebugLocation(827, 4);

                    	    if ( state.backtracking == 0 ) {
                    	    }
                    	    }
                    		break;
                    	// LE maps to LessThan here, just as GE maps to GreaterThan above. A change
                    	// to the operator mapping must be made in the case that matches that
                    	// token.
                    	case 5:
                    	    DebugEnterAlt(5);
                    	    // graph/Script.g:845:4: ^( LE x= value y= value )
                    	    {
                    	    root_0 = (CommonTree)adaptor.Nil();

                    	    DebugLocation(845, 4);
                    	    _last = (CommonTree)input.LT(1);
                    	    {
                    	    CommonTree _save_last_1 = _last;
                    	    CommonTree _first_1 = null;
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    DebugLocation(845, 5);
                    	    _last = (CommonTree)input.LT(1);
                    	    LE64=(CommonTree)Match(input,LE,Follow._LE_in_comparsionExpression1006); if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) {LE64_tree = (CommonTree)adaptor.DupNode(LE64);


                    	    root_1 = (CommonTree)adaptor.BecomeRoot(LE64_tree, root_1);
                    	    }

                    	    DebugLocation(845, 9);
                    	    Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	    DebugLocation(845, 11);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression1010);
                    	    x = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, x.Tree);
                    	    DebugLocation(845, 24);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression1014);
                    	    y = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, y.Tree);

                    	    DebugLocation(845, 29);
                    	    Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	    adaptor.AddChild(root_0, root_1);
                    	    _last = _save_last_1;
                    	    }


                    	    DebugLocation(849, 4);
                    	    if ( state.backtracking == 0 ) {
                    	      retval.result =  new ComparisonExpression(Script, ComparisonOperator.LessThan, x!=null ? ((MaestraTreeParser.value_return)x).result : null, y!=null ? ((MaestraTreeParser.value_return)y).result : null); 
                    	    }

                    	    DebugLocation(850, 4);

                    	    if ( state.backtracking == 0 ) {
                    	    }
                    	    }
                    		break;
                    	// LEQ maps to LessThanOrEqual, with the same two-child, DOWN/UP layout.
                    	case 6:
                    	    DebugEnterAlt(6);
                    	    // graph/Script.g:927:4: ^( LEQ x= value y= value )
                    	    {
                    	    root_0 = (CommonTree)adaptor.Nil();

                    	    DebugLocation(927, 4);
                    	    _last = (CommonTree)input.LT(1);
                    	    {
                    	    CommonTree _save_last_1 = _last;
                    	    CommonTree _first_1 = null;
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    DebugLocation(927, 5);
                    	    _last = (CommonTree)input.LT(1);
                    	    LEQ65=(CommonTree)Match(input,LEQ,Follow._LEQ_in_comparsionExpression1023); if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) {LEQ65_tree = (CommonTree)adaptor.DupNode(LEQ65);


                    	    root_1 = (CommonTree)adaptor.BecomeRoot(LEQ65_tree, root_1);
                    	    }

                    	    DebugLocation(927, 10);
                    	    Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	    DebugLocation(927, 12);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression1027);
                    	    x = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, x.Tree);
                    	    DebugLocation(927, 25);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression1031);
                    	    y = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, y.Tree);

                    	    DebugLocation(927, 30);
                    	    Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	    adaptor.AddChild(root_0, root_1);
                    	    _last = _save_last_1;
                    	    }


                    	    DebugLocation(930, 4);
                    	    if ( state.backtracking == 0 ) {
                    	      retval.result =  new ComparisonExpression(Script, ComparisonOperator.LessThanOrEqual, x!=null ? ((MaestraTreeParser.value_return)x).result : null, y!=null ? ((MaestraTreeParser.value_return)y).result : null); 
                    	    }

                    	    DebugLocation(931, 4);

                    	    if ( state.backtracking == 0 ) {
                    	    }
                    	    }
                    		break;
                    	// A bare value with no operator root is accepted. It is added straight
                    	// under root_0, so no subtree is opened and no DOWN or UP is matched.
                    	case 7:
                    	    DebugEnterAlt(7);
                    	    // graph/Script.g:937:4: value
                    	    {
                    	    root_0 = (CommonTree)adaptor.Nil();

                    	    DebugLocation(937, 4);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_comparsionExpression1039);
                    	    value66 = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, value66.Tree);
                    	    DebugLocation(938, 4);
                    	    if ( state.backtracking == 0 ) {
                    	      // The two-argument constructor is used, with no operator and no
                    	      // right operand. The ComparisonExpression then wraps a single value
                    	      // rather than a comparison of two.
                    	      retval.result =  new ComparisonExpression(Script, value66!=null ? ((MaestraTreeParser.value_return)value66).result : null); 
                    	    }

                    	    DebugLocation(939, 4);

                    	    if ( state.backtracking == 0 ) {
                    	    }
                    	    }
                    		break;
                    		
                    	}
                    // RulePostProcessing turns the nil-rooted list into the final tree. The step
                    // is skipped while speculating, because no tree was built then.
                    if ( state.backtracking == 0 )
                    {
                    	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                    }
                } catch (RecognitionException e) {

                    // Outside backtracking, a recognition error is reported and the stream is
                    // resynchronised. The rule then still returns retval, with result and Tree
                    // left unset or partly set.
                    ReportError(e);
                    Recover(input,e);
                }
                finally 
              	{
                    // TraceOut and LeaveRule run on every exit path, including error paths and
                    // early returns after a failed match.
                    TraceOut("comparsionExpression",38);
                    LeaveRule("comparsionExpression",38);
                }
                DebugLocation(939, 5);
            } finally {
                DebugExitRule(GrammarFileName, "comparsionExpression");
            }
            return retval;
        }

        /// <summary>
        /// This is a partial void with no body here. By C# rules, if no other part of the class
        /// implements it, every call to it is removed at compile time, including any evaluation of
        /// its arguments.
        /// </summary>
        partial void LeaveRule(string ruleName, int ruleIndex);

        /// <summary>
        /// Matches one REPEAT subtree and records the repeat on the block currently being built. It
        /// returns only the rebuilt tree, with no result value. The two forms share the same root
        /// token, so the choice between them needs three nodes of lookahead.
        /// </summary>
        [GrammarRule("repeat")]
        private AstTreeRuleReturnScope<CommonTree, CommonTree> repeat() {
            AstTreeRuleReturnScope<CommonTree, CommonTree> retval = new AstTreeRuleReturnScope<CommonTree, CommonTree>();
            retval.Start = (CommonTree)input.LT(1);
            CommonTree root_0 = null;

            CommonTree _first_0 = null;
            CommonTree _last = null;

            CommonTree REPEAT67 = null;
            CommonTree REPEAT68 = null;
            AstTreeRuleReturnScope<CommonTree, CommonTree> v = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);

            AstTreeRuleReturnScope<CommonTree, CommonTree> e = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);

            CommonTree REPEAT67_tree=null;
            CommonTree REPEAT68_tree=null;

            try {
                DebugEnterRule(GrammarFileName, "repeat");
                DebugLocation(1508, 3);
                try {
                    // graph/Script.g:1508:3: ( REPEAT^ v= value | ^( REPEAT e= eventPredicate ) )
                    int alt23 = 2;
                    try {
                        DebugEnterDecision(23, false);
                        int LA23_0 = input.LA(1);

                        // Both forms are ^(REPEAT x), so the child after DOWN decides: a literal
                        // or ID selects the count form ^(REPEAT value), anything else the
                        // event-predicate form ^(REPEAT eventPredicate).
                        if ( (LA23_0 == REPEAT) )
                        {
                            // LA(2) must be DOWN, because REPEAT always has a child here. LA(3) is
                            // the first child, and it tells the count form from the event form.
                            int LA23_1 = input.LA(2);
                            int LA23_2 = input.LA(3);
                            // The test matches the six token types comparsionExpression treats as
                            // a bare value. FALSE and FLOAT sit next to each other in tokenNames,
                            // so the range covers just those two.
                            bool isValue = (LA23_2 >= FALSE && LA23_2 <= FLOAT) || LA23_2 == ID || LA23_2 == INT || LA23_2 == STRING || LA23_2 == TRUE;

                            // For example, REPEAT DOWN INT selects alt 1, the count form. REPEAT
                            // DOWN followed by any non-value token selects alt 2 and is parsed as
                            // an event predicate.
                            if ( (LA23_1 == TokenTypes.Down) && !isValue ) {
                                alt23 = 2;
                            }
                            else if ( (LA23_1 == TokenTypes.Down) && isValue )
                            {
                                alt23 = 1;
                            }
                            else 
                            {
                                // REPEAT with no children at all falls through to here. It fails
                                // silently while speculating and throws otherwise.
                                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                                NoViableAltException nvae_d23s1 =
                                    new NoViableAltException("", 23, 1, input, 2);

                                DebugRecognitionException(nvae_d23s1);
                                throw nvae_d23s1;
                            }
                        }
                        else 
                        {
                            // This path is taken when the current node is not REPEAT at all.
                            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                            NoViableAltException nvae_d23s0 =
                                new NoViableAltException("", 23, 0, input, 1);

                            DebugRecognitionException(nvae_d23s0);
                            throw nvae_d23s0;
                        }
                    } finally {
                    	DebugExitDecision(23);
                    }

                    switch (alt23) 
                    	{
                    	case 1:
                    	    DebugEnterAlt(1);
                    	    // graph/Script.g:1509:4: REPEAT^ v= value
                    	    {
                    	    // In the count form, the duplicated REPEAT node becomes the root of
                    	    // root_0 itself, and no separate subtree root is used.
                    	    root_0 = (CommonTree)adaptor.Nil();

                    	    DebugLocation(1509, 5);
                    	    _last = (CommonTree)input.LT(1);
                    	    REPEAT67=(CommonTree)Match(input,REPEAT,Follow._REPEAT_in_repeat1052); if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) {REPEAT67_tree = (CommonTree)adaptor.DupNode(REPEAT67);


                    	    // Because REPEAT replaces the nil root_0, the value added next becomes
                    	    // its only child, giving ^(REPEAT value).
                    	    root_0 = (CommonTree)adaptor.BecomeRoot(REPEAT67_tree, root_0);
                    	    }

                    	    Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	    DebugLocation(1509, 14);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._value_in_repeat1055);
                    	    v = value();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, v.Tree);
                    	    // UP has to come straight after the single value. A second child makes
                    	    // this match fail.
                    	    Match(input, TokenTypes.Up, null); if (state.failed) return retval;


                    	    DebugLocation(1510, 6);
                    	    if ( state.backtracking == 0 ) {
                    	       // The rule returns nothing here. Instead it writes the
                    	       // RepeatStatement into the current entry on block_stack, so a block
                    	       // must already have been pushed. A later repeat in the same block
                    	       // overwrites this one. The guard keeps speculative runs from
                    	       // changing shared state.
                    	       block_stack.Peek().current.Repeat = new RepeatStatement(Script, v!=null ? ((MaestraTreeParser.value_return)v).result : null); 
                    	    }

                    	    DebugLocation(1511, 4);

                    	    if ( state.backtracking == 0 ) {
                    	    }
                    	    }
                    		break;
                    	case 2:
                    	    DebugEnterAlt(2);
                    	    // graph/Script.g:1524:4: ^( REPEAT e= eventPredicate )
                    	    {
                    	    root_0 = (CommonTree)adaptor.Nil();

                    	    DebugLocation(1524, 4);
                    	    _last = (CommonTree)input.LT(1);
                    	    {
                    	    // The event form builds a separate root_1 subtree and attaches it to
                    	    // root_0, the same layout the binary comparisons use.
                    	    CommonTree _save_last_1 = _last;
                    	    CommonTree _first_1 = null;
                    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	    DebugLocation(1524, 5);
                    	    _last = (CommonTree)input.LT(1);
                    	    REPEAT68=(CommonTree)Match(input,REPEAT,Follow._REPEAT_in_repeat1063); if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) {REPEAT68_tree = (CommonTree)adaptor.DupNode(REPEAT68);


                    	    root_1 = (CommonTree)adaptor.BecomeRoot(REPEAT68_tree, root_1);
                    	    }

                    	    DebugLocation(1524, 12);
                    	    Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	    DebugLocation(1524, 14);
                    	    _last = (CommonTree)input.LT(1);
                    	    PushFollow(Follow._eventPredicate_in_repeat1065);
                    	    e = eventPredicate();
                    	    PopFollow();
                    	    if (state.failed) return retval;
                    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, e.Tree);

                    	    DebugLocation(1524, 27);
                    	    Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	    adaptor.AddChild(root_0, root_1);
                    	    _last = _save_last_1;
                    	    }


                    	    DebugLocation(1525, 6);
                    	    if ( state.backtracking == 0 ) {
                    	       // This uses the RepeatStatement overload that takes an event
                    	       // predicate result, cast from e. It is stored in the same Repeat
                    	       // slot as the count form, so the last match wins.
                    	       block_stack.Peek().current.Repeat = new RepeatStatement(Script, e!=null ? ((MaestraTreeParser.eventPredicate_return)e).result : null); 
                    	    }

                    	    DebugLocation(1526, 4);

                    	    if ( state.backtracking == 0 ) {
                    	    }
                    	    }
                    		break;
                    		
                    	}
                    if ( state.backtracking == 0 )
                    {
                    	// The nil wrapper is collapsed, so the returned tree is the REPEAT subtree
                    	// itself.
                    	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                    }
                } catch (RecognitionException re) {

                    // After an error the block's Repeat is left as it was, because the assignment
                    // above was never reached.
                    ReportError(re);
                    Recover(input,re);
                }
                finally 
              	{
                    TraceOut("repeat",78);
                    LeaveRule("repeat",78);
                }
        		DebugLocation(1526, 5);
                        
            } finally {
                DebugExitRule(GrammarFileName, "repeat");
            }
            return retval;
        }

        // $ANTLR start "synpred1_MaestraTreeParser"
        private void synpred1_MaestraTreeParser_fragment() {
            // Speculatively matches NOT followed by a whole comparison, consuming input but
            // building nothing. A failure shows only through state.failed, and the fragment
            // returns early as soon as it is set. It can be passed to EvaluatePredicate as an
            // Action.
            try {
                // graph/Script.g:607:4: ( NOT comparsionExpression )
                DebugEnterAlt(1);
                // graph/Script.g:607:4: NOT comparsionExpression
                {
                DebugLocation(607, 4);
                Match(input,NOT,Follow._NOT_in_synpred1_MaestraTreeParser868); if (state.failed) return ;
                DebugLocation(607, 9);
                PushFollow(Follow._comparsionExpression_in_synpred1_MaestraTreeParser870);
                // The return value is ignored. During backtracking, comparsionExpression builds no
                // tree or result anyway.
                comparsionExpression();
                PopFollow();
                if (state.failed) return ;

                }
            } finally {
            }
        }

        // $ANTLR start "synpred2_MaestraTreeParser"
        private void synpred2_MaestraTreeParser_fragment() {
            // Same pattern as the first fragment, but the thing after NOT is a full condition
            // rather than a comparison.
            try {
                // graph/Script.g:640:4: ( NOT condition )
                DebugEnterAlt(1);
                // graph/Script.g:640:4: NOT condition
                {
                DebugLocation(640, 4);
                Match(input,NOT,Follow._NOT_in_synpred2_MaestraTreeParser903); if (state.failed) return ;
                DebugLocation(640, 9);
                PushFollow(Follow._condition_in_synpred2_MaestraTreeParser905);
                condition();
                PopFollow();
                if (state.failed) return ;

                }
            } finally {
            }
        }

        /// <summary>
        /// Tries a fragment without committing. It marks the stream, runs the fragment with
        /// backtracking raised, reads success from the failed flag, and then rewinds. The stream is
        /// therefore at the same position whether the fragment matched or not.
        /// </summary>
        private bool EvaluatePredicate(System.Action fragment)
        {
            bool success = false;
            // Raising backtracking above zero makes every rule skip tree building and model
            // actions. Failures then set the failed flag rather than throw.
            state.backtracking++;
            // Mark records the position that Rewind returns to below, however far the fragment
            // consumed.
            int start = input.Mark();
            try
            {
                fragment();
            }
            catch ( RecognitionException re )
            {
                // A RecognitionException is written to the error stream and swallowed. By itself
                // it does not make the result false, because success is taken only from
                // state.failed.
                System.Console.Error.WriteLine("impossible: "+re);
            }
            success = !state.failed;
            // The stream is rewound before backtracking is lowered, so the caller resumes from
            // exactly where the test began.
            input.Rewind(start);
            state.backtracking--;
            // The flag is cleared so that a failed trial does not count as a failure of the rule
            // that asked for it.
            state.failed = false;
            return success;
        }

       #region DFA

        /// <summary>
        /// The base DFAs are set up first. dfa20 then receives a handler for its special states,
        /// which the DFA calls when a plain table lookup is not enough.
        /// </summary>
        protected override void InitDFAs(){
            base.InitDFAs();
            dfa20 = new DFA20(this, new SpecialStateTransitionHandler(SpecialStateTransition20));
        }

        /// <summary>
        /// Handles special states of decision 20. For states 0 through 11, the stream is returned
        /// to where it was on entry and state 6 is the result. Any other state leaves s at -1,
        /// which is a failure. That failure is silent while backtracking and otherwise throws
        /// NoViableAltException through dfa.Error.
        /// </summary>
        private int SpecialStateTransition20(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
        {
            ITreeNodeStream input = (ITreeNodeStream)_input;
            int _s = s;
            s = -1;
            int LA20 = input.LA(1);
            // The index is captured before anything moves the stream, so Seek can put it back
            // exactly.
            int index20 = input.Index;
            switch ( _s )
            {
                case 0 : 
                case 1 : 
                case 2 : 
                case 3 : 
                case 4 : 
                case 5 : 
                case 6 : 
                case 7 : 
                case 8 : 
                case 9 : 
                case 10 : 
                case 11 : 
                    // Seek restores the stream to the index read on entry, so the caller sees the
                    // stream unchanged.
                    input.Rewind();
                    s = 6;
                    input.Seek(index20);
                    break;
            }
            // Any non-negative s is a valid next state, and it is returned as is.
            if ( s >= 0 ) return s;
            // While speculating, returning -1 with the failed flag set lets the enclosing trial
            // see a no-match without an exception.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            NoViableAltException nvae20 =
                new NoViableAltException(dfa.Description, 20, _s, input);
            dfa.Error(nvae20);
            throw nvae20;
        }
        #endregion DFA

		#pragma warning disable 162, 219, 168

        #region Output/TokenNames
        /// <summary>
        /// The display names for token types, with the type number as the index. The first four
        /// entries are the reserved invalid, end-of-rule, DOWN and UP types, and named tokens
        /// follow. Inserting or reordering entries would shift every name after that point.
        /// </summary>
        internal static readonly string[] tokenNames = new string[] {
            "<invalid>", 
			"<EOR>", 
			"<DOWN>", 
			"<UP>", 
			"AND", 
			"ASSIGN", 
			"BLOCK", 
			"BLOCK_BEGIN", 
			"BLOCK_END", 
			"BOOL", 
			"CALL", 
			"CHAR", 
			"COMMENT", 
			"CONDITION", 
			"DEC", 
			"ENTRY", 
			"EOS", 
			"EQUAL", 
			"ESC_SEQ", 
			"EVENT", 
			"EVENT_BODY", 
			"EXIT", 
			"EXPONENT", 
			"FALSE", 
			"FLOAT", 
			"GE", 
			"GEQ", 
			"GOTO", 
			"GOTO_BOOK", 
			"GUARD", 
			"GUARD_END", 
			"GUARD_START", 
			"HEX_DIGIT", 
			"ID", 
			"INC", 
			"INCLUDE", 
			"INT", 
			"LE", 
			"LEQ", 
			"NE", 
			"NOT", 
			"OCTAL_ESC", 
			"ON", 
			"OPEN_BOOK", 
			"OR", 
			"PARAMETERS", 
			"PAREN_END", 
			"PAREN_START", 
			"PRESS", 
			"PUSH", 
			"QUIT", 
			"REPEAT", 
			"RETURN", 
			"SEND_ESCALATION_CODE", 
			"SEND_TEXT", 
			"SPACE", 
			"STATE", 
			"STATE_BLOCK", 
			"STRING", 
			"THEN", 
			"TIMEOUT", 
			"TRANSITION", 
			"TRUE", 
			"UNICODE_ESC", 
			"UNTIL", 
			"WAIT", 
			"WHITESPACE", 
			"','"
        };
        #endregion Output/TokenNames

        /// <summary>
        /// Return scope for a call statement rule. It carries a CallStatement beside the tree. The
        /// constructor takes the parser, as comparsionExpression_return does, but stores nothing
        /// from it.
        /// </summary>
        private sealed class callStatement_return : AstTreeRuleReturnScope<CommonTree, CommonTree>
        {
            /// <summary>
            /// Stays null until that rule's action assigns it outside backtracking.
            /// </summary>
            public CallStatement result;
            public callStatement_return(MaestraTreeParser grammar) {
            }
        }

    }
}
