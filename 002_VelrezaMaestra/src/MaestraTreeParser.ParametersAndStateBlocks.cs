/*
 * Walks the parameter and state-block parts of a Maestra tree and builds script objects from them:
 * ParametersDeclaration, ParameterList, StateBlock and OnStatement. Each list rule pushes a scope
 * holding a fresh object before matching. It then calls a child rule for each child node, and that
 * child rule adds its text or result into the object at the top of the scope's stack. A finally
 * block pops the scope afterwards. Next to the script objects, each rule copies the matched input
 * nodes into an output tree through the adaptor. While state.backtracking is above zero, no
 * results are assigned, no output nodes are added, and a mismatch sets state.failed and returns
 * instead of throwing.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

namespace Velreza.Maestra
{
public partial class MaestraTreeParser : Antlr.Runtime.Tree.TreeParser {

	// $ANTLR start "declareParameterList"
	[GrammarRule("declareParameterList")]
	private MaestraTreeParser.declareParameterList_return declareParameterList()
	{   
	    // The scope is pushed before anything else because declareParameter reads the top of
	    // declareParameterList_stack, so it only works while this rule is active. The finally
	    // block pops the scope on every exit, including the early returns inside the try.
	    declareParameterList_stack.Push(new declareParameterList_scope(this));
		MaestraTreeParser.declareParameterList_return retval = new MaestraTreeParser.declareParameterList_return(this);
		retval.Start = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
		Antlr.Runtime.Tree.CommonTree root_0 = null;

		Antlr.Runtime.Tree.CommonTree t = null;
		Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> declareParameter1 = default(Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);

		Antlr.Runtime.Tree.CommonTree t_tree = default(Antlr.Runtime.Tree.CommonTree);

		// The ParametersDeclaration is created even while backtracking. It is only handed out
		// through retval.result in alternative 2, and only when not backtracking.
		declareParameterList_stack.Peek().current = new ParametersDeclaration(this.Script);

		try { 
		// Two tokens of lookahead choose the alternative. PARAMETERS followed by Down, meaning the
		// node has children, selects 2. PARAMETERS followed directly by a STATE_BLOCK sibling
		// selects 1. For example, PARAMETERS(a b) STATE_BLOCK gives LA(1)=PARAMETERS and
		// LA(2)=Down, so alt24 stays 2.
		int alt24 = 2;
		int LA24_0 = input.LA(1);

		if ( (LA24_0 == PARAMETERS) )
		{
			int LA24_1 = input.LA(2);

			if ( (LA24_1 == TokenTypes.Down) )
			{
				alt24 = 2;
			}
			else if ( (LA24_1 == STATE_BLOCK) )
			{
				alt24 = 1;
			}
			else 
			{
			    // When backtracking, a mismatch is signalled only through state.failed so the
			    // caller can try another path. Otherwise a NoViableAltException for decision 12,
			    // state 1 (the second token) is thrown and handled by the catch below.
			    if (state.backtracking > 0) {state.failed = true; return retval;}
			    NoViableAltException nvae_d24s1 =
			        new NoViableAltException("", 12, 1, input, 2);

			    throw nvae_d24s1;
			}
		}
		else 
		{
		    // The same handling applies when the first token is not PARAMETERS at all; state 0
		    // marks the failure at the first token.
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    NoViableAltException nvae_d24s0 =
		        new NoViableAltException("", 12, 0, input, 1);

		    throw nvae_d24s0;
		}
		switch (alt24) 
		{
		    case 1 :
		        {
		        	// Alternative 1 matches the bare PARAMETERS node and copies it as a plain
		        	// child of the output tree; no names are collected.
		        	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

		        	t=(Antlr.Runtime.Tree.CommonTree)Match(input,PARAMETERS,Follow._PARAMETERS_in_declareParameterList476); if (state.failed) return retval;
		        	if ( state.backtracking == 0 )
		        	{t_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(t);


		        	adaptor.AddChild(root_0, t_tree);
		        	}
		        }
		        break;
		    case 2 :
		        {
		        	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

		        	// root_1 becomes a subtree rooted at a copy of PARAMETERS. DupNode copies the
		        	// node so the output tree does not share nodes with the input.
		        	Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

		        	t=(Antlr.Runtime.Tree.CommonTree)Match(input,PARAMETERS,Follow._PARAMETERS_in_declareParameterList482); if (state.failed) return retval;
		        	if (state.backtracking == 0)
		        	{
		        	Antlr.Runtime.Tree.CommonTree t_tree_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(t);

		        	root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(t_tree_1, root_1);
		        	}

		        	// This check would let a childless PARAMETERS node pass here, though the
		        	// lookahead above only enters this alternative when Down follows.
		        	if (input.LA(1) == TokenTypes.Down)
		        	{
		        	Match(input, TokenTypes.Down, null); if (state.failed) return retval;
		        	// Consumes ID children one at a time, and each declareParameter call appends
		        	// one name, so names keep their tree order. The loop ends at the first non-ID
		        	// token, after which Up must close the node.
		        	do 
		        	{
		        	    int alt23 = 2;
		        	    int LA23_0 = input.LA(1);

		        	    if ( (LA23_0 == ID) )
		        	    {
		        	        alt23 = 1;
		        	    }

		        	    if (alt23 != 1) break;

		        	    PushFollow(Follow._declareParameter_in_declareParameterList484);
		        	    declareParameter1=declareParameter();
		        	    PopFollow();

		        	    if (state.failed) return retval;
		        	    if (state.backtracking == 0) adaptor.AddChild(root_1, declareParameter1.Tree);
		        	} while (true);

		        	Match(input, TokenTypes.Up, null); if (state.failed) return retval;
		        	}
		        	adaptor.AddChild(root_0, root_1);
		        	if ( state.backtracking == 0 )
		        	{
		        	   // The result is the same object the child calls filled. It is set only
		        	   // after Up has matched, so a failure earlier in the rule leaves it
		        	   // unassigned.
		        	   retval.result = declareParameterList_stack.Peek().current; 
		        	}
		        }
		        break;

		}


			// RulePostProcessing turns the nil-rooted root_0 into the final subtree stored in
			// retval.Tree.
			if ( state.backtracking == 0 ) 
			{	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
			}

		}
		
		catch (RecognitionException re) 
		{
			// Recognition errors are reported and the input is resynchronised rather than
			// propagated. The caller gets retval with whatever fields were set before the failure.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
	        // Popping in finally keeps the stack balanced after a normal return, an early return
	        // on state.failed, or a caught exception.
	        declareParameterList_stack.Pop();
	    }
		return retval;
	}// $ANTLR end "declareParameterList"


	// $ANTLR start "declareParameter"
	[GrammarRule("declareParameter")]
	private Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> declareParameter()
	{   
		// This rule's return scope carries only the start node and tree; its only effect on the
		// script objects is the Add below.
		Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> retval = new Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>();
		retval.Start = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
		Antlr.Runtime.Tree.CommonTree root_0 = null;

		Antlr.Runtime.Tree.CommonTree t = null;

		Antlr.Runtime.Tree.CommonTree t_tree = default(Antlr.Runtime.Tree.CommonTree);

		try 
    	{
			{
				root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

				// Matches exactly one ID node; the follow set given to Match is used for recovery
				// if the ID is missing.
				t=(Antlr.Runtime.Tree.CommonTree)Match(input,ID,Follow._ID_in_declareParameter500); if (state.failed) return retval;
				if ( state.backtracking == 0 )
				{t_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(t);


				adaptor.AddChild(root_0, t_tree);
				}
				if ( state.backtracking == 0 ) 
				{
				   // Adds the ID's text to the ParametersDeclaration of the innermost running
				   // declareParameterList, so this rule must only run inside that rule. With
				   // PARAMETERS(x y), the two calls add "x" and then "y".
				   declareParameterList_stack.Peek().current.Add(((Antlr.Runtime.Tree.BaseTree)t).Text); 
				}
			}


			if ( state.backtracking == 0 ) 
			{	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
			}

		}
		
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return retval;
	}// $ANTLR end "declareParameter"


	// $ANTLR start "parameterList"
	[GrammarRule("parameterList")]
	private MaestraTreeParser.parameterList_return parameterList()
	{   
	    // Same scope pattern as declareParameterList, here for a ParameterList that the parameter
	    // rule fills.
	    parameterList_stack.Push(new parameterList_scope(this));
		MaestraTreeParser.parameterList_return retval = new MaestraTreeParser.parameterList_return(this);
		retval.Start = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
		Antlr.Runtime.Tree.CommonTree root_0 = null;

		Antlr.Runtime.Tree.CommonTree t = null;
		Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> parameter2 = default(Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);

		parameterList_stack.Peek().current = new ParameterList(this.Script);

		try { 
		{
			root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

			Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

			// Unlike declareParameterList, there is no choice of alternative here: the first node
			// must be PARAMETERS or Match fails.
			t=(Antlr.Runtime.Tree.CommonTree)Match(input,PARAMETERS,Follow._PARAMETERS_in_parameterList527); if (state.failed) return retval;
			if (state.backtracking == 0)
			{
			Antlr.Runtime.Tree.CommonTree t_tree_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(t);

			root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(t_tree_1, root_1);
			}

			if (input.LA(1) == TokenTypes.Down)
			{
			Match(input, TokenTypes.Down, null); if (state.failed) return retval;
			do 
			{
			    int alt25 = 2;
			    int LA25_0 = input.LA(1);

			    // The loop continues while the next token is one this rule accepts: the
			    // FALSE..FLOAT token range, ID, token types 36 and 58, or TRUE. Any other token
			    // ends the list, and Up must follow.
			    if ( ((LA25_0 >= FALSE && LA25_0 <= FLOAT) || LA25_0 == ID || LA25_0 == 36 || LA25_0 == 58 || LA25_0 == TRUE) )
			    {
			        alt25 = 1;
			    }

			    if (alt25 != 1) break;

			    PushFollow(Follow._parameter_in_parameterList529);
			    parameter2=parameter();
			    PopFollow();

			    if (state.failed) return retval;
			    if (state.backtracking == 0) adaptor.AddChild(root_1, parameter2.Tree);
			} while (true);

			Match(input, TokenTypes.Up, null); if (state.failed) return retval;
			}
			adaptor.AddChild(root_0, root_1);
			if ( state.backtracking == 0 )
			{
			   // The ParameterList is returned only after the closing Up matched, holding one
			   // entry per parameter child in order.
			   retval.result = parameterList_stack.Peek().current; 
			}
		}


			if ( state.backtracking == 0 ) 
			{	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
			}

		}
		
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
	        parameterList_stack.Pop();
	    }
		return retval;
	}// $ANTLR end "parameterList"


	// $ANTLR start "parameter"
	[GrammarRule("parameter")]
	private Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> parameter()
	{   
		// Like declareParameter, this returns only a tree; its real output is the Add into the
		// enclosing ParameterList.
		Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> retval = new Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>();
		retval.Start = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
		Antlr.Runtime.Tree.CommonTree root_0 = null;

		MaestraTreeParser.value_return value3 = default(MaestraTreeParser.value_return);



		try 
    	{
			{
				root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();


				// PushFollow records the follow set for value so that recovery inside it knows
				// what may come next; PopFollow restores the previous set.
				PushFollow(Follow._value_in_parameter544);
				value3=value();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, value3.Tree);
				if ( state.backtracking == 0 )
				{
				   // Appends the value's result to the ParameterList at the top of
				   // parameterList_stack. The null check on value3 passes null through instead of
				   // dereferencing it.
				   parameterList_stack.Peek().current.Add(value3 != null ? ((MaestraTreeParser.value_return)value3).result : null); 
				}
			}


			if ( state.backtracking == 0 ) 
			{	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
			}

		}
		
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return retval;
	}// $ANTLR end "parameter"


	// $ANTLR start "stateBlock"
	[GrammarRule("stateBlock")]
	private MaestraTreeParser.stateBlock_return stateBlock()
	{   
	    // The scope holds the StateBlock that blockOnStatement fills; it is constructed with null
	    // as its second argument.
	    stateBlock_stack.Push(new stateBlock_scope(this));
		MaestraTreeParser.stateBlock_return retval = new MaestraTreeParser.stateBlock_return(this);
		retval.Start = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
		Antlr.Runtime.Tree.CommonTree root_0 = null;

		Antlr.Runtime.Tree.CommonTree t = null;
		Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> blockOnStatement4 = default(Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);

		stateBlock_stack.Peek().current = new StateBlock(this.Script, null);
		
		try { 
		{
			root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

			Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

			// t keeps the input STATE_BLOCK node rather than its copy, and it is stored later as
			// the block's TreeNode.
			t=(Antlr.Runtime.Tree.CommonTree)Match(input,STATE_BLOCK,Follow._STATE_BLOCK_in_stateBlock571); if (state.failed) return retval;
			if (state.backtracking == 0)
			{
			Antlr.Runtime.Tree.CommonTree t_tree_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(t);

			root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(t_tree_1, root_1);
			}

			if (input.LA(1) == TokenTypes.Down)
			{
			Match(input, TokenTypes.Down, null); if (state.failed) return retval;
			do 
			{
			    int alt26 = 2;
			    int LA26_0 = input.LA(1);

			    // Only ON children are walked, and each becomes one OnStatement added by
			    // blockOnStatement. A STATE_BLOCK with no children, or with no leading ON child,
			    // yields an empty StateBlock.
			    if ( (LA26_0 == ON) )
			    {
			        alt26 = 1;
			    }

			    if (alt26 != 1) break;

			    PushFollow(Follow._blockOnStatement_in_stateBlock573);
			    blockOnStatement4=blockOnStatement();
			    PopFollow();

			    if (state.failed) return retval;
			    if (state.backtracking == 0) adaptor.AddChild(root_1, blockOnStatement4.Tree);
			} while (true);

			Match(input, TokenTypes.Up, null); if (state.failed) return retval;
			}
			adaptor.AddChild(root_0, root_1);
			if ( state.backtracking == 0 )
			{
			   // TreeNode points back to the matched input node t, not to the output copy, so the
			   // block can be related to the tree it came from.
			   retval.result = stateBlock_stack.Peek().current; retval.result.TreeNode = t; 
			}
		}


			if ( state.backtracking == 0 ) 
			{	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
			}

		}
		
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
	        stateBlock_stack.Pop();
	    }
		return retval;
	}// $ANTLR end "stateBlock"


	// $ANTLR start "blockOnStatement"
	[GrammarRule("blockOnStatement")]
	private Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> blockOnStatement()
	{   
		// A thin wrapper whose only job is to move the OnStatement built by singleOnStatement into
		// the enclosing StateBlock.
		Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> retval = new Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>();
		retval.Start = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
		Antlr.Runtime.Tree.CommonTree root_0 = null;

		Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> singleOnStatement5 = default(Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);


		try 
    	{
			{
				root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();


				PushFollow(Follow._singleOnStatement_in_blockOnStatement588);
				singleOnStatement5=singleOnStatement();
				PopFollow();

				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, singleOnStatement5.Tree);
				if ( state.backtracking == 0 )
				{
				   // singleOnStatement has already popped its own scope here, but that uses a
				   // separate stack, so the StateBlock is still on top of stateBlock_stack.
				   stateBlock_stack.Peek().current.Add(singleOnStatement5 != null ? ((MaestraTreeParser.singleOnStatement_return)singleOnStatement5).result : null); 
				}
			}


			if ( state.backtracking == 0 ) 
			{	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
			}

		}
		
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		return retval;
	}// $ANTLR end "blockOnStatement"


	// $ANTLR start "singleOnStatement"
	[GrammarRule("singleOnStatement")]
	private MaestraTreeParser.singleOnStatement_return singleOnStatement()
	{   
	    // A new OnStatement scope is pushed for each ON node. Rules called from here see it at the
	    // top of singleOnStatement_stack until the finally block pops it.
	    singleOnStatement_stack.Push(new singleOnStatement_scope(this));
		MaestraTreeParser.singleOnStatement_return retval = new MaestraTreeParser.singleOnStatement_return(this);
		retval.Start = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
		Antlr.Runtime.Tree.CommonTree root_0 = null;

		Antlr.Runtime.Tree.CommonTree ON6 = null;
		Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> eventPredicate7 = default(Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);
		Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> thenBody8 = default(Antlr.Runtime.Tree.AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);

		singleOnStatement_stack.Peek().current = new OnStatement(this.Script);
		
		try { 
		{
			root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

			Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

			ON6=(Antlr.Runtime.Tree.CommonTree)Match(input,ON,Follow._ON_in_singleOnStatement615); if (state.failed) return retval;
			if (state.backtracking == 0)
			{
			Antlr.Runtime.Tree.CommonTree ON6_tree_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ON6);

			root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(ON6_tree_1, root_1);
			}

			// Down is matched unconditionally, so an ON node must have children, and the first of
			// them must be one eventPredicate.
			Match(input, TokenTypes.Down, null); if (state.failed) return retval;
			PushFollow(Follow._eventPredicate_in_singleOnStatement617);
			eventPredicate7=eventPredicate();
			PopFollow();

			if (state.failed) return retval;
			if (state.backtracking == 0) adaptor.AddChild(root_1, eventPredicate7.Tree);
			// Zero or more THEN children follow the predicate. The loop stops at the first
			// non-THEN token, and Up must then close the ON node.
			do 
			{
			    int alt27 = 2;
			    int LA27_0 = input.LA(1);

			    if ( (LA27_0 == THEN) )
			    {
			        alt27 = 1;
			    }

			    if (alt27 != 1) break;

			    PushFollow(Follow._thenBody_in_singleOnStatement619);
			    thenBody8=thenBody();
			    PopFollow();

			    if (state.failed) return retval;
			    if (state.backtracking == 0) adaptor.AddChild(root_1, thenBody8.Tree);
			} while (true);

			Match(input, TokenTypes.Up, null); if (state.failed) return retval;
			adaptor.AddChild(root_0, root_1);
			if ( state.backtracking == 0 )
			{
			   // The predicate is assigned only after all THEN bodies have been parsed, so this
			   // rule has not yet set it on the OnStatement while they run.
			   retval.result = singleOnStatement_stack.Peek().current; retval.result.Predicate = eventPredicate7 != null ? ((MaestraTreeParser.eventPredicate_return)eventPredicate7).result : null; 
			}
		}


			if ( state.backtracking == 0 ) 
			{	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
			}

		}
		
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
	        // Popping here keeps nested ON statements from seeing each other's OnStatement once
	        // this rule exits, however it exits.
	        singleOnStatement_stack.Pop();
	    }
		return retval;
	}// $ANTLR end "singleOnStatement"

}
}
