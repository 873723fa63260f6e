/*
 * Walks the guard and boolean-condition subtrees of an already-built AST and turns them into
 * ConditionalExpression and ConditionalEventBody objects, while copying the visited nodes into an
 * output tree. conditionalEventBody matches a GUARD node holding a condition followed by an event
 * body. It delegates to condition and eventBody, then adds the built object to the innermost
 * onBody scope, so an enclosing rule must have pushed that scope first. condition recurses through
 * AND, OR and NOT nodes down to comparisons, and notExpression peels one optional NOT off a
 * condition. Semantic actions and most output-tree building run only when state.backtracking is
 * zero, so speculative passes build no objects.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

namespace Velreza.Maestra {
public partial class MaestraTreeParser : TreeParser {

    // $ANTLR start "conditionalEventBody"
    // Maestra.g:68:1: conditionalEventBody : ^( GUARD c= condition t= eventBody ) ;
    [GrammarRule("conditionalEventBody")]
    private AstTreeRuleReturnScope<CommonTree, CommonTree> conditionalEventBody() {
        // This rule delivers its result through the side effect on onBody_stack; retval carries
        // only Start and the rewritten Tree, and after a recognition error it comes back with Tree
        // unset.
        AstTreeRuleReturnScope<CommonTree, CommonTree> retval = new AstTreeRuleReturnScope<CommonTree, CommonTree>();
        retval.Start = (CommonTree)input.LT(1);

        CommonTree root_0 = null;
        CommonTree GUARD1 = null;
        CommonTree GUARD1_tree = null;
        MaestraTreeParser.condition_return c = null;
        MaestraTreeParser.eventBody_return t = null;

        try
        {
        	// root_0 is a nil list root, and RulePostProcessing at the end collapses it to its
        	// single child, the GUARD subtree.
        	root_0 = (CommonTree)adaptor.Nil();

        	CommonTree root_1 = (CommonTree)adaptor.Nil();
        	// Each Match returns retval early when state.failed is set, which the parser uses
        	// while backtracking; in a normal pass a mismatch throws instead and lands in the
        	// catch.
        	GUARD1 = (CommonTree)Match(input,GUARD,Follow._GUARD_in_conditionalEventBody778); if (state.failed) return retval;
        	if (state.backtracking == 0) {
        		// The matched node is duplicated so the output tree doesn't share nodes with the
        		// input stream, then made the root of the new subtree.
        		GUARD1_tree = (CommonTree)adaptor.DupNode(GUARD1);
        		root_1 = (CommonTree)adaptor.BecomeRoot(GUARD1_tree, root_1);
        	}

        	// DOWN and UP are the navigation tokens of the flattened node stream; matching them
        	// enters and leaves GUARD's child list, so the condition must be GUARD's first child
        	// and the event body its second.
        	Match(input, TokenTypes.Down, null); if (state.failed) return retval;
        	// PushFollow and PopFollow bracket each nested rule call so that error recovery knows
        	// which tokens may follow at this point.
        	PushFollow(Follow._condition_in_conditionalEventBody780);
        	c = condition();
        	PopFollow();
        	if (state.failed) return retval;
        	if (state.backtracking == 0) adaptor.AddChild(root_1, c.Tree);
        	PushFollow(Follow._eventBody_in_conditionalEventBody782);
        	t = eventBody();
        	PopFollow();
        	if (state.failed) return retval;
        	if (state.backtracking == 0) adaptor.AddChild(root_1, t.Tree);

        	Match(input, TokenTypes.Up, null); if (state.failed) return retval;
        	adaptor.AddChild(root_0, root_1);

        	// The backtracking guard keeps a speculative pass from adding the same body twice;
        	// Peek needs an enclosing rule to have pushed an onBody scope, and the new body joins
        	// that scope's current collection.
        	if (state.backtracking == 0) {
        		onBody_stack.Peek().current.Add(
        			new ConditionalEventBody(this.Script, c != null ? c.result : null, t != null ? t.result : null));
        	}

        	if (state.backtracking == 0)
        	{
        		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        	}
        }
        catch ( RecognitionException re )
        {
            // ReportError records the problem and Recover skips input so the walk can go on; if
            // the error comes before the action above, no ConditionalEventBody is added.
            ReportError(re);
            Recover(input, re);
        }
        return retval;
    }

    // $ANTLR end "conditionalEventBody"


    // $ANTLR start "eventBody"
    [GrammarRule("eventBody")]
    private MaestraTreeParser.eventBody_return eventBody() {
        // Passes the block rule's result through unchanged, so eventBody's result is whatever
        // block built, or null when block failed or recovered.
        MaestraTreeParser.eventBody_return retval = new MaestraTreeParser.eventBody_return(this);
        retval.Start = (CommonTree)input.LT(1);

        CommonTree root_0 = null;
        AstTreeRuleReturnScope<CommonTree, CommonTree> block2 = null;

        try
        {
        	root_0 = (CommonTree)adaptor.Nil();

        	// The event body is exactly one block subtree; nothing else may stand between the
        	// condition and the end of the GUARD node.
        	PushFollow(Follow._block_in_eventBody803);
        	block2 = block();
        	PopFollow();
        	if (state.failed) return retval;
        	if (state.backtracking == 0) adaptor.AddChild(root_0, block2.Tree);
        	if (state.backtracking == 0)
        	{
        		// block2 is typed as the generic return scope, so it is cast to block_return to
        		// reach result.
        		retval.result = block2 != null ? ((MaestraTreeParser.block_return)block2).result : null;
        	}

        	if (state.backtracking == 0)
        	{
        		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
        	}
        }
        catch ( RecognitionException re )
        {
            ReportError(re);
            Recover(input, re);
        }
        return retval;
    }

    // $ANTLR end "eventBody"


    // $ANTLR start "condition"
    // Maestra.g:89:1: condition returns [ConditionalExpression result] : ( ^( AND p= condition q= condition ) | ^( OR p= condition q= condition ) | ^( NOT p= condition ) | ^( NOT comparsionExpression ) | comparsionExpression );
    [GrammarRule("condition")]
    private MaestraTreeParser.condition_return condition()
    {   
        // Recursive descent over the boolean tree: each logical node calls condition again for its
        // operands, so ^(AND ^(NOT c1) c2) yields And(Not(c1), c2), with c2 wrapped as a plain
        // comparison expression.
        MaestraTreeParser.condition_return retval = new MaestraTreeParser.condition_return(this);
        retval.Start = (CommonTree)input.LT(1);

        CommonTree root_0 = null;

        CommonTree AND3 = null;
        CommonTree OR4 = null;
        CommonTree NOT5 = null;
        CommonTree NOT6 = null;
        CommonTree AND3_tree = null;
        CommonTree OR4_tree = null;
        CommonTree NOT5_tree = null;
        CommonTree NOT6_tree = null;
        MaestraTreeParser.condition_return p = null;
        MaestraTreeParser.condition_return q = null;
        AstTreeRuleReturnScope<CommonTree, CommonTree> comparsionExpression7 = null;
        AstTreeRuleReturnScope<CommonTree, CommonTree> comparsionExpression8 = null;

        try
        {
            // The default is alternative 5, so any first token other than AND, OR or NOT is handed
            // to comparsionExpression and no no-viable-alternative error is raised here.
            int alt20 = 5;
            // The choice is made before anything is consumed. The two NOT forms share a leading
            // token, so the choice depends on what sits under the NOT node (LA(2) is DOWN).
            int LA20_0 = input.LA(1);
            // LA(3) is the first child under a NOT, so ^(NOT ^(OR a b)) picks alternative 3 while
            // a NOT over a comparison node picks alternative 4.
            int LA20_2 = input.LA(3);
            if (LA20_0 == AND) alt20 = 1;
            else if (LA20_0 == OR) alt20 = 2;
            else if (LA20_0 == NOT) alt20 = (LA20_2 == AND || LA20_2 == OR || LA20_2 == NOT) ? 3 : 4;
            switch (alt20)
            {
                case 1 :
                    // ^( AND p= condition q= condition )
                    {
                    	// Each alternative starts a fresh nil root and builds root_1 as the
                    	// duplicated operator node with its operands as children.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	AND3 = (CommonTree)Match(input,4,Follow._AND_in_condition821); if (state.failed) return retval;
                    	if ( state.backtracking == 0 )
                    	{
                    		AND3_tree = (CommonTree)adaptor.DupNode(AND3);
                    		root_1 = (CommonTree)adaptor.BecomeRoot(AND3_tree, root_1);
                    	}

                    	// Exactly two operand subtrees must sit under AND; a third child makes the
                    	// UP match fail.
                    	Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	PushFollow(Follow._condition_in_condition825);
                    	p = condition();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, p.Tree);
                    	PushFollow(Follow._condition_in_condition829);
                    	q = condition();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, q.Tree);

                    	Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	adaptor.AddChild(root_0, root_1);

                    	if ( state.backtracking == 0 )
                    	{
                    		// The operand results may themselves be null when a nested call
                    		// recovered from an error, since recovery returns a scope whose result
                    		// was never set.
                    		retval.result = new ConditionalExpression(this.Script, LogicalOperator.And, p != null ? p.result : null, q != null ? q.result : null);
                    	}
                    }
                    break;
                case 2 :
                    // ^( OR p= condition q= condition )
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	// OR has the same two-child shape as AND and builds the same kind of
                    	// expression with LogicalOperator.Or.
                    	OR4 = (CommonTree)Match(input,OR,Follow._OR_in_condition838); if (state.failed) return retval;
                    	if ( state.backtracking == 0 )
                    	{
                    		OR4_tree = (CommonTree)adaptor.DupNode(OR4);
                    		root_1 = (CommonTree)adaptor.BecomeRoot(OR4_tree, root_1);
                    	}

                    	Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	PushFollow(Follow._condition_in_condition842);
                    	p = condition();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, p.Tree);
                    	PushFollow(Follow._condition_in_condition846);
                    	q = condition();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, q.Tree);

                    	Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	adaptor.AddChild(root_0, root_1);

                    	if ( state.backtracking == 0 )
                    	{
                    		retval.result = new ConditionalExpression(this.Script, LogicalOperator.Or, p != null ? p.result : null, q != null ? q.result : null);
                    	}
                    }
                    break;
                case 3 :
                    // ^( NOT p= condition )
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	// Chosen only when the child under NOT is itself a logical node, so this
                    	// recursion never sees a bare comparison directly under NOT.
                    	NOT5 = (CommonTree)Match(input,NOT,Follow._NOT_in_condition855); if (state.failed) return retval;
                    	if ( state.backtracking == 0 )
                    	{
                    		NOT5_tree = (CommonTree)adaptor.DupNode(NOT5);
                    		root_1 = (CommonTree)adaptor.BecomeRoot(NOT5_tree, root_1);
                    	}

                    	Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	PushFollow(Follow._condition_in_condition859);
                    	p = condition();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, p.Tree);

                    	Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	adaptor.AddChild(root_0, root_1);

                    	if ( state.backtracking == 0 )
                    	{
                    		// The explicit null cast selects the two-operand constructor with an
                    		// empty second operand, rather than the overload taking a comparison
                    		// result used in the next alternative.
                    		retval.result = new ConditionalExpression(this.Script, LogicalOperator.Not, p != null ? p.result : null, (ConditionalExpression)null);
                    	}
                    }
                    break;
                case 4 :
                    // ^( NOT comparsionExpression )
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	// Chosen when the child under NOT is anything other than AND, OR or NOT,
                    	// so that child must parse as a comparison.
                    	NOT6 = (CommonTree)Match(input,NOT,Follow._NOT_in_condition874); if (state.failed) return retval;
                    	if ( state.backtracking == 0 )
                    	{
                    		NOT6_tree = (CommonTree)adaptor.DupNode(NOT6);
                    		root_1 = (CommonTree)adaptor.BecomeRoot(NOT6_tree, root_1);
                    	}

                    	Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	PushFollow(Follow._comparsionExpression_in_condition876);
                    	comparsionExpression7 = comparsionExpression();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, comparsionExpression7.Tree);

                    	Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	adaptor.AddChild(root_0, root_1);

                    	if ( state.backtracking == 0 )
                    	{
                    		// This overload wraps the comparison result directly as the negated
                    		// operand, without an intermediate ConditionalExpression.
                    		retval.result = new ConditionalExpression(this.Script, LogicalOperator.Not, comparsionExpression7 != null ? ((MaestraTreeParser.comparsionExpression_return)comparsionExpression7).result : null);
                    	}
                    }
                    break;
                case 5 :
                    // comparsionExpression
                    {
                    	// No operator node is matched here; the comparison subtree is copied under
                    	// the nil root as it stands.
                    	root_0 = (CommonTree)adaptor.Nil();

                    	PushFollow(Follow._comparsionExpression_in_condition884);
                    	comparsionExpression8 = comparsionExpression();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, comparsionExpression8.Tree);
                    	if ( state.backtracking == 0 )
                    	{
                    		// A bare comparison is still wrapped in a ConditionalExpression, so on
                    		// success callers always get that type back from condition.
                    		retval.result = new ConditionalExpression(this.Script, comparsionExpression8 != null ? ((MaestraTreeParser.comparsionExpression_return)comparsionExpression8).result : null);
                    	}
                    }
                    break;
            }

            // RulePostProcessing collapses the nil root_0 to its single child, so the output tree
            // for this rule is the operator or comparison subtree itself.
            if ( state.backtracking == 0 )
            {
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            }
        }
        catch ( RecognitionException re )
        {
            // After recovery retval.result stays null, which the null checks in the calling
            // alternatives pass on to the parent expression.
            ReportError(re);
            Recover(input, re);
        }
        return retval;
    }
    // $ANTLR end "condition"

    // $ANTLR start "notExpression"
    // Maestra.g:97:1: notExpression returns [ConditionalExpression result] : ( ^( NOT condition ) | condition );
    [GrammarRule("notExpression")]
    private MaestraTreeParser.notExpression_return notExpression()
    {   
        // Strips at most one NOT from a condition; without that NOT it returns the inner
        // condition's result object itself rather than a new wrapper.
        MaestraTreeParser.notExpression_return retval = new MaestraTreeParser.notExpression_return(this);
        retval.Start = (CommonTree)input.LT(1);

        CommonTree root_0 = null;
        CommonTree NOT9 = null;
        CommonTree NOT9_tree = null;
        MaestraTreeParser.condition_return condition10 = null;
        MaestraTreeParser.condition_return condition11 = null;

        try 
    	{
            // Maestra.g:98:3: ( ^( NOT condition ) | condition )
            int alt22 = 2;
            int LA22_0 = input.LA(1);
            
            if ( (LA22_0 == NOT) )
            {
                int LA22_1 = input.LA(2);
                
                // With NOT first, a syntactic predicate speculatively matches ^(NOT condition)
                // with backtracking raised; if it succeeds alternative 1 is taken, otherwise the
                // input is parsed as a plain condition, which handles the NOT itself.
                if ( (EvaluatePredicate(synpred2_MaestraTreeParser_fragment)) )
                {
                    alt22 = 1;
                }
                else 
                {
                    alt22 = 2;
                }
            }
            else if ( (LA22_0 == 4 || LA22_0 == 17 || (LA22_0 >= FALSE && LA22_0 <= GEQ) || LA22_0 == ID || (LA22_0 >= INT && LA22_0 <= NE) || LA22_0 == 44 || LA22_0 == 58 || LA22_0 == TRUE) )
            {
                // Any other token that can begin a condition goes straight to alternative 2.
                alt22 = 2;
            }
            else 
            {
                // While speculating, failure is signalled through state.failed so the enclosing
                // predicate can reject this path; only a normal pass throws, and the catch below
                // reports the error and recovers.
                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                NoViableAltException nvae_d22s0 =
                    new NoViableAltException("", 21, 0, input, 1);
                
                throw nvae_d22s0;
            }
            switch (alt22) 
            {
                case 1 :
                    // Maestra.g:99:3: ^( NOT condition )
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	CommonTree root_1 = (CommonTree)adaptor.Nil();
                    	// Same match, duplicate and become-root steps as in condition, with a
                    	// single condition as the NOT node's only child.
                    	NOT9 = (CommonTree)Match(input,NOT,Follow._NOT_in_notExpression910); if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) 
                    	{
                    		NOT9_tree = (CommonTree)adaptor.DupNode(NOT9);
                    		root_1 = (CommonTree)adaptor.BecomeRoot(NOT9_tree, root_1);
                    	}

                    	Match(input, TokenTypes.Down, null); if (state.failed) return retval;
                    	PushFollow(Follow._condition_in_notExpression912);
                    	condition10 = condition();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, condition10.Tree);

                    	Match(input, TokenTypes.Up, null); if (state.failed) return retval;
                    	adaptor.AddChild(root_0, root_1);

                    	if ( state.backtracking == 0 ) 
                    	{
                    		// Builds the same Not shape as condition's alternative 3, with a null
                    		// second operand.
                    		retval.result = new ConditionalExpression(this.Script, LogicalOperator.Not, condition10 != null ? condition10.result : null, (ConditionalExpression)null);
                    	}
                    }
                    break;
                case 2 :
                    // Maestra.g:105:3: condition
                    {
                    	root_0 = (CommonTree)adaptor.Nil();

                    	PushFollow(Follow._condition_in_notExpression920);
                    	condition11 = condition();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, condition11.Tree);
                    	if ( state.backtracking == 0 ) 
                    	{
                    		// The inner result is passed through unchanged, so a condition without
                    		// a leading NOT gains no extra layer here.
                    		retval.result = condition11 != null ? condition11.result : null;
                    	}
                    }
                    break;
            
            }

            if ( state.backtracking == 0 )
            {
                // As in the other rules, the tree is only finalised outside backtracking; a
                // speculative pass leaves retval.Tree unset.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            }
        }
        
        catch ( RecognitionException e )
    	{
            // On error retval keeps only Start, so callers of notExpression see a null result.
            ReportError(e);
            Recover(input, e); 
    	}
        return retval;
    }
    // $ANTLR end "notExpression"

}

}
