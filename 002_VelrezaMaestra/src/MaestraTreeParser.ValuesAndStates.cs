/*
 * Walks an already-built syntax tree and turns three kinds of subtree into script objects:
 * assignment and increment statements, literal or identifier values, and state definitions. Each
 * rule looks at the current node type to pick an alternative, matches the root node, steps DOWN
 * into its children, matches them in a fixed order (calling value, condition, declareParameterList
 * or stateBlock for nested parts), then steps back UP. When not backtracking, every matched node
 * is also copied into a fresh output tree through the adaptor, and a result object tied to
 * this.Script is built. assign and defineState use the result objects returned by the nested
 * rules. All rules share the input node stream's cursor, the state.backtracking and state.failed
 * flags and the adaptor; each rule catches recognition errors itself, reports them and resyncs, so
 * callers always get a return object whose result may be unset.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

namespace	Velreza {
namespace Maestra {
public partial class MaestraTreeParser : Antlr.Runtime.Tree.TreeParser
{
    /// <summary>
    /// Recognises one of four two-child subtrees, ^(ASSIGN ID value), ^(CONDITION ID condition),
    /// ^(INC ID value) or ^(DEC ID value), and returns an AssignStatement or IncrementStatement
    /// naming the ID's text. For example, an ASSIGN node with children ID "x" and INT "5" yields
    /// AssignStatement(Script, "x", ValueExpression of type Int with text "5"), plus a copied
    /// ASSIGN subtree in retval.Tree.
    /// </summary>
    [GrammarRuleAttribute("assign")]
    private assign_return assign()
    {
    	// The return object is created before anything is matched, so every early return and the
    	// error path hand back this same instance, possibly with result and Tree still unset.
    	assign_return retval = new assign_return(this);
    	// Start records the first node the rule sees, before the cursor moves, so later error
    	// reporting can point at where this rule began.
    	retval.Start = (Antlr.Runtime.Tree.CommonTree) input.LT(1);
    	Antlr.Runtime.Tree.CommonTree root_0 = null;
    	Antlr.Runtime.Tree.CommonTree _first_0 = null;
    	Antlr.Runtime.Tree.CommonTree _last = null;
    	Antlr.Runtime.Tree.CommonTree ASSIGN1 = null;
    	Antlr.Runtime.Tree.CommonTree ID2 = null;
    	Antlr.Runtime.Tree.CommonTree CONDITION3 = null;
    	Antlr.Runtime.Tree.CommonTree ID4 = null;
    	Antlr.Runtime.Tree.CommonTree INC5 = null;
    	Antlr.Runtime.Tree.CommonTree ID6 = null;
    	Antlr.Runtime.Tree.CommonTree DEC7 = null;
    	Antlr.Runtime.Tree.CommonTree ID8 = null;
    	MaestraTreeParser.value_return assignValue = default(MaestraTreeParser.value_return);
    	MaestraTreeParser.condition_return assignCondition = default(MaestraTreeParser.condition_return);
    	MaestraTreeParser.value_return incValue = default(MaestraTreeParser.value_return);
    	MaestraTreeParser.value_return decValue = default(MaestraTreeParser.value_return);
    	Antlr.Runtime.Tree.CommonTree ASSIGN1_tree = null;
    	Antlr.Runtime.Tree.CommonTree ID2_tree = null;
    	Antlr.Runtime.Tree.CommonTree CONDITION3_tree = null;
    	Antlr.Runtime.Tree.CommonTree ID4_tree = null;
    	Antlr.Runtime.Tree.CommonTree INC5_tree = null;
    	Antlr.Runtime.Tree.CommonTree ID6_tree = null;
    	Antlr.Runtime.Tree.CommonTree DEC7_tree = null;
    	Antlr.Runtime.Tree.CommonTree ID8_tree = null;

    	try 
    	{
    	    // The starting value is never used as is: each branch below either overwrites it or
    	    // leaves the method by returning or throwing.
    	    int alt1 = 4;
    	    try 
    	    {
    	    	// The choice rests only on the type of the next node (one node of lookahead); the
    	    	// children are not inspected before committing to a branch.
    	    	int LA1_0 = input.LA(1);
    	    	
    	    	if ( (LA1_0 == ASSIGN) )
    	    	{
    	    	    alt1 = 1;
    	    	}
    	    	else if ( (LA1_0 == CONDITION) )
    	    	{
    	    	    alt1 = 2;
    	    	}
    	    	else if ( (LA1_0 == INC) )
    	    	{
    	    	    alt1 = 3;
    	    	}
    	    	else if ( (LA1_0 == DEC) )
    	    	{
    	    	    alt1 = 4;
    	    	}
    	    	else 
    	    	{
    	    	    // While backtracking, a mismatch only sets the failed flag and returns, so a
    	    	    // speculating caller can try another path without an exception being thrown
    	    	    // and caught.
    	    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	    	    // Outside backtracking, an unknown root type is thrown here and caught by the
    	    	    // handler at the end of the method, which reports it and leaves result unset.
    	    	    NoViableAltException nvae_d1s0 =
    	    	        new NoViableAltException("", 8, 0, input, 1);
    	    	
    	    	    throw nvae_d1s0;
    	    	}
    	    }
    	    finally 
    	    {
    	    }
    	    // The four branches share one shape and differ only in the root token, the nested rule
    	    // called for the second child (condition for CONDITION, value otherwise) and the
    	    // statement object built.
    	    switch (alt1) 
    	    {
    	        case 1 :
    	            {
    	            	// root_0 starts as an empty list node; RulePostProcessing at the end
    	            	// collapses it to its single child, the rebuilt ASSIGN subtree.
    	            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	{
    	            	// The current-node marker is saved before entering the subtree and
    	            	// restored after UP, so code after the subtree sees the same marker as
    	            	// before it.
    	            	Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
    	            	Antlr.Runtime.Tree.CommonTree _first_1 = null;
    	            	// root_1 holds the rebuilt subtree for this level; it stays an empty list
    	            	// until BecomeRoot makes the copied ASSIGN node its root.
    	            	Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	// Match both checks the node type and advances the cursor; after a
    	            	// mismatch during backtracking the failed flag is set and the rule has to
    	            	// return at once rather than keep reading from a misplaced cursor.
    	            	ASSIGN1 = (Antlr.Runtime.Tree.CommonTree)Match(input,ASSIGN,Follow._ASSIGN_in_assign322); if (state.failed) return retval;
    	            	// Node copies and tree building happen only when not backtracking, because
    	            	// a speculative pass throws its work away.
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		ASSIGN1_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ASSIGN1);
    	            		root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(ASSIGN1_tree, root_1);
    	            	}
    	            	
    	            	// DOWN is the stream's marker for entering a node's children; without it,
    	            	// the ID would be read as a sibling of ASSIGN rather than its first child.
    	            	Match(input, Antlr.Runtime.Tree.TreeParser.DOWN, null); if (state.failed) return retval;
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	// The variable name must be the first child; any other node type here
    	            	// fails the match.
    	            	ID2 = (Antlr.Runtime.Tree.CommonTree)Match(input,ID,Follow._ID_in_assign324); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		ID2_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ID2);
    	            		adaptor.AddChild(root_1, ID2_tree);
    	            	}
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	// The follow set is pushed so that error recovery inside value knows which
    	            	// nodes may come after it; PopFollow below restores the stack whether or
    	            	// not value succeeded.
    	            	PushFollow(Follow._value_in_assign326);
    	            	// value reports and recovers from its own errors, so it can return
    	            	// normally with its result unset; that unset result then reaches the
    	            	// statement built below.
    	            	assignValue = value();
    	            	PopFollow();
    	            	if (state.failed) return retval;
    	            	// Only the value's rebuilt subtree is attached, not its result object,
    	            	// keeping the output tree a plain copy of the input shape.
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, assignValue.Tree);
    	            	
    	            	// Matching UP requires that the value was the last child; a third child
    	            	// under ASSIGN fails here.
    	            	Match(input, Antlr.Runtime.TokenTypes.Up, null); if (state.failed) return retval;
    	            	// The finished subtree is hung under the rule's list root only after UP
    	            	// succeeds, so a partly matched subtree is never attached.
    	            	adaptor.AddChild(root_0, root_1);
    	            	_last = _save_last_1;
    	            	}
    	            	
    	            	// The statement is built only on a real pass, which means no statement
    	            	// objects are created during speculation.
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		// ID2.Text gives the target name; the value is passed as the nested
    	            		// rule's result, or null if no return object was obtained.
    	            		retval.result = new AssignStatement(this.Script, ID2.Text, assignValue != null ? assignValue.result : null);
    	            	}
    	            }
    	            break;
    	        case 2 :
    	            {
    	            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	{
    	            	Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
    	            	Antlr.Runtime.Tree.CommonTree _first_1 = null;
    	            	Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	// Same walk as the ASSIGN branch, but the second child is parsed as a
    	            	// condition, so the assigned value is whatever condition() produces rather
    	            	// than a plain value.
    	            	CONDITION3 = (Antlr.Runtime.Tree.CommonTree)Match(input,CONDITION,Follow._CONDITION_in_assign335); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		CONDITION3_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(CONDITION3);
    	            		root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(CONDITION3_tree, root_1);
    	            	}
    	            	
    	            	Match(input, Antlr.Runtime.Tree.TreeParser.DOWN, null); if (state.failed) return retval;
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	ID4 = (Antlr.Runtime.Tree.CommonTree)Match(input,ID,Follow._ID_in_assign337); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		ID4_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ID4);
    	            		adaptor.AddChild(root_1, ID4_tree);
    	            	}
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	PushFollow(Follow._condition_in_assign339);
    	            	assignCondition = condition();
    	            	PopFollow();
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, assignCondition.Tree);
    	            	
    	            	Match(input, Antlr.Runtime.TokenTypes.Up, null); if (state.failed) return retval;
    	            	adaptor.AddChild(root_0, root_1);
    	            	_last = _save_last_1;
    	            	}
    	            	
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		// A CONDITION subtree still becomes an ordinary AssignStatement; only
    	            		// the kind of expression stored differs from the ASSIGN case.
    	            		retval.result = new AssignStatement(this.Script, ID4.Text, assignCondition != null ? assignCondition.result : null);
    	            	}
    	            }
    	            break;
    	        case 3 :
    	            {
    	            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	{
    	            	Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
    	            	Antlr.Runtime.Tree.CommonTree _first_1 = null;
    	            	Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	// INC and DEC share the ^(root ID value) shape with ASSIGN; the root type
    	            	// alone decides which statement is built.
    	            	INC5 = (Antlr.Runtime.Tree.CommonTree)Match(input,INC,Follow._INC_in_assign348); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		INC5_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(INC5);
    	            		root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(INC5_tree, root_1);
    	            	}
    	            	
    	            	Match(input, Antlr.Runtime.Tree.TreeParser.DOWN, null); if (state.failed) return retval;
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	ID6 = (Antlr.Runtime.Tree.CommonTree)Match(input,ID,Follow._ID_in_assign350); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		ID6_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ID6);
    	            		adaptor.AddChild(root_1, ID6_tree);
    	            	}
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	PushFollow(Follow._value_in_assign352);
    	            	incValue = value();
    	            	PopFollow();
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, incValue.Tree);
    	            	
    	            	Match(input, Antlr.Runtime.TokenTypes.Up, null); if (state.failed) return retval;
    	            	adaptor.AddChild(root_0, root_1);
    	            	_last = _save_last_1;
    	            	}
    	            	
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		// IncrementType.Add marks this as an increment of the named variable
    	            		// by the parsed value.
    	            		retval.result = new IncrementStatement(this.Script, ID6.Text, incValue != null ? incValue.result : null, IncrementType.Add);
    	            	}
    	            }
    	            break;
    	        case 4 :
    	            {
    	            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	{
    	            	Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
    	            	Antlr.Runtime.Tree.CommonTree _first_1 = null;
    	            	Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	// Mirror of the INC branch; only the root token and the IncrementType
    	            	// differ.
    	            	DEC7 = (Antlr.Runtime.Tree.CommonTree)Match(input,DEC,Follow._DEC_in_assign361); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		DEC7_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(DEC7);
    	            		root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(DEC7_tree, root_1);
    	            	}
    	            	
    	            	Match(input, Antlr.Runtime.Tree.TreeParser.DOWN, null); if (state.failed) return retval;
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	ID8 = (Antlr.Runtime.Tree.CommonTree)Match(input,ID,Follow._ID_in_assign363); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		ID8_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ID8);
    	            		adaptor.AddChild(root_1, ID8_tree);
    	            	}
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	PushFollow(Follow._value_in_assign365);
    	            	decValue = value();
    	            	PopFollow();
    	            	if (state.failed) return retval;
    	            	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, decValue.Tree);
    	            	
    	            	Match(input, Antlr.Runtime.TokenTypes.Up, null); if (state.failed) return retval;
    	            	adaptor.AddChild(root_0, root_1);
    	            	_last = _save_last_1;
    	            	}
    	            	
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		// IncrementType.Sub distinguishes a DEC subtree from an INC subtree
    	            		// that has identical children.
    	            		retval.result = new IncrementStatement(this.Script, ID8.Text, decValue != null ? decValue.result : null, IncrementType.Sub);
    	            	}
    	            }
    	            break;
    	    }
    	    // RulePostProcessing turns the list root into the single subtree it holds, so callers
    	    // receive the ASSIGN, CONDITION, INC or DEC node itself rather than a list wrapper.
    	    if ( state.backtracking == 0 ) {
    	    	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
    	    }
    	}
    	catch (RecognitionException re) 
    	{
    	    // The error is reported and the stream is resynced, then the method falls through to
    	    // return retval, so callers see no exception and must cope with a missing result or
    	    // Tree.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	}
    	return retval;
    }


    /// <summary>
    /// Recognises a single leaf node (INT, STRING, FLOAT, ID, TRUE or FALSE), copies it into the
    /// output tree and wraps its text in a ValueExpression with the matching ValueType. TRUE and
    /// FALSE both map to ValueType.Bool and differ only in the token text passed along.
    /// </summary>
    [GrammarRuleAttribute("value")]
    private value_return value() {
    	value_return retval = new value_return(this);
    	retval.Start = (Antlr.Runtime.Tree.CommonTree) input.LT(1);
    	Antlr.Runtime.Tree.CommonTree root_0 = null;
    	Antlr.Runtime.Tree.CommonTree _first_0 = null;
    	Antlr.Runtime.Tree.CommonTree _last = null;
    	Antlr.Runtime.Tree.CommonTree INT9 = null;
    	Antlr.Runtime.Tree.CommonTree STRING10 = null;
    	Antlr.Runtime.Tree.CommonTree FLOAT11 = null;
    	Antlr.Runtime.Tree.CommonTree ID12 = null;
    	Antlr.Runtime.Tree.CommonTree TRUE13 = null;
    	Antlr.Runtime.Tree.CommonTree FALSE14 = null;
    	Antlr.Runtime.Tree.CommonTree INT9_tree = null;
    	Antlr.Runtime.Tree.CommonTree STRING10_tree = null;
    	Antlr.Runtime.Tree.CommonTree FLOAT11_tree = null;
    	Antlr.Runtime.Tree.CommonTree ID12_tree = null;
    	Antlr.Runtime.Tree.CommonTree TRUE13_tree = null;
    	Antlr.Runtime.Tree.CommonTree FALSE14_tree = null;

    	try 
    	{
    	    // As in assign, the starting value is always overwritten or the method leaves before
    	    // the switch.
    	    int alt2 = 6;
    	    try 
    	    {
    	    	// A value is a single leaf, so the type of the next node alone decides the branch,
    	    	// and no DOWN or UP is matched in any case.
    	    	int LA2_0 = input.LA(1);
    	    	
    	    	if ( (LA2_0 == INT) )
    	    	{
    	    	    alt2 = 1;
    	    	}
    	    	else if ( (LA2_0 == STRING) )
    	    	{
    	    	    alt2 = 2;
    	    	}
    	    	else if ( (LA2_0 == FLOAT) )
    	    	{
    	    	    alt2 = 3;
    	    	}
    	    	else if ( (LA2_0 == ID) )
    	    	{
    	    	    alt2 = 4;
    	    	}
    	    	else if ( (LA2_0 == TRUE) )
    	    	{
    	    	    alt2 = 5;
    	    	}
    	    	else if ( (LA2_0 == FALSE) )
    	    	{
    	    	    alt2 = 6;
    	    	}
    	    	else 
    	    	{
    	    	    // Any other node type fails quietly when backtracking, otherwise it is thrown
    	    	    // and then caught below, leaving result unset for the calling rule.
    	    	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    	    	    NoViableAltException nvae_d2s0 =
    	    	        new NoViableAltException("", 9, 0, input, 1);
    	    	
    	    	    throw nvae_d2s0;
    	    	}
    	    }
    	    finally 
    	    {
    	    }
    	    switch (alt2) 
    	    {
    	        case 1 :
    	            {
    	            	// Each branch uses an empty list root holding one copied leaf, which
    	            	// RulePostProcessing later reduces to that leaf.
    	            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	INT9 = (Antlr.Runtime.Tree.CommonTree)Match(input,INT,Follow._INT_in_value383); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{INT9_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(INT9);
    	            		adaptor.AddChild(root_0, INT9_tree);
    	            	}
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		// Only the Int case passes the matched node itself along with its
    	            		// text; the other cases pass the type and text alone.
    	            		retval.result = new ValueExpression(this.Script, INT9, ValueType.Int, INT9.Text);
    	            	}
    	            }
    	            break;
    	        case 2 :
    	            {
    	            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	STRING10 = (Antlr.Runtime.Tree.CommonTree)Match(input,STRING,Follow._STRING_in_value390); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{STRING10_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(STRING10);
    	            		adaptor.AddChild(root_0, STRING10_tree);
    	            	}
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		// The text is passed exactly as the node holds it; nothing here strips
    	            		// or unescapes quote characters.
    	            		retval.result = new ValueExpression(this.Script, ValueType.String, STRING10.Text);
    	            	}
    	            }
    	            break;
    	        case 3 :
    	            {
    	            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	FLOAT11 = (Antlr.Runtime.Tree.CommonTree)Match(input,FLOAT,Follow._FLOAT_in_value397); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{FLOAT11_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(FLOAT11);
    	            		adaptor.AddChild(root_0, FLOAT11_tree);
    	            	}
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		retval.result = new ValueExpression(this.Script, ValueType.Float, FLOAT11.Text);
    	            	}
    	            }
    	            break;
    	        case 4 :
    	            {
    	            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	ID12 = (Antlr.Runtime.Tree.CommonTree)Match(input,ID,Follow._ID_in_value404); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{ID12_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ID12);
    	            		adaptor.AddChild(root_0, ID12_tree);
    	            	}
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		// An identifier becomes a ValueExpression of type Id carrying only the
    	            		// name, so this rule does not look up what the name refers to.
    	            		retval.result = new ValueExpression(this.Script, ValueType.Id, ID12.Text);
    	            	}
    	            }
    	            break;
    	        case 5 :
    	            {
    	            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	TRUE13 = (Antlr.Runtime.Tree.CommonTree)Match(input,TRUE,Follow._TRUE_in_value411); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{TRUE13_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(TRUE13);
    	            		adaptor.AddChild(root_0, TRUE13_tree);
    	            	}
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		// The token text is what distinguishes true from false, since this
    	            		// case and the FALSE case both use ValueType.Bool.
    	            		retval.result = new ValueExpression(this.Script, ValueType.Bool, TRUE13.Text);
    	            	}
    	            }
    	            break;
    	        case 6 :
    	            {
    	            	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	            	FALSE14 = (Antlr.Runtime.Tree.CommonTree)Match(input,FALSE,Follow._FALSE_in_value418); if (state.failed) return retval;
    	            	if ( state.backtracking == 0 )
    	            	{FALSE14_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(FALSE14);
    	            		adaptor.AddChild(root_0, FALSE14_tree);
    	            	}
    	            	if ( state.backtracking == 0 )
    	            	{
    	            		// Same ValueType as the TRUE case; a consumer must read the text to
    	            		// tell the two apart.
    	            		retval.result = new ValueExpression(this.Script, ValueType.Bool, FALSE14.Text);
    	            	}
    	            }
    	            break;
    	    }
    	    // After post-processing, Tree is the copied leaf itself, which assign then adds as the
    	    // second child of its rebuilt subtree.
    	    if ( state.backtracking == 0 ) {
    	    	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
    	    }
    	}
    	catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	}
    	// On a normal pass both Tree and result are set here; after a reported error neither is.
    	return retval;
    }


    /// <summary>
    /// Recognises ^(STATE ID declareParameterList? stateBlock), in which the parameter list is
    /// optional and the block is required, and builds a StateDefinition from the name, the
    /// parameters (null when absent) and the block's result.
    /// </summary>
    [GrammarRuleAttribute("defineState")]
    private defineState_return defineState() {
    	defineState_return retval = new defineState_return(this);
    	retval.Start = (Antlr.Runtime.Tree.CommonTree) input.LT(1);
    	Antlr.Runtime.Tree.CommonTree root_0 = null;
    	Antlr.Runtime.Tree.CommonTree _first_0 = null;
    	Antlr.Runtime.Tree.CommonTree _last = null;
    	Antlr.Runtime.Tree.CommonTree ID15 = null;
    	Antlr.Runtime.Tree.CommonTree STATE16 = null;
    	MaestraTreeParser.declareParameterList_return parameters = default(MaestraTreeParser.declareParameterList_return);
    	MaestraTreeParser.stateBlock_return block = default(MaestraTreeParser.stateBlock_return);
    	Antlr.Runtime.Tree.CommonTree ID15_tree = null;
    	Antlr.Runtime.Tree.CommonTree STATE16_tree = null;

    	try 
    	{
    	    	{
    	    	// Unlike assign and value, there is only one alternative here, so no lookahead
    	    	// check happens before the STATE node is matched.
    	    	root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	    	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	    	{
    	    	Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
    	    	Antlr.Runtime.Tree.CommonTree _first_1 = null;
    	    	Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
    	    	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	    	// STATE is the root of the subtree; its copy becomes root_1 and receives the name,
    	    	// the parameters and the block as children.
    	    	STATE16 = (Antlr.Runtime.Tree.CommonTree)Match(input,STATE,Follow._STATE_in_defineState436); if (state.failed) return retval;
    	    	if ( state.backtracking == 0 )
    	    	{
    	    		STATE16_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(STATE16);
    	    		root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(STATE16_tree, root_1);
    	    	}
    	    	
    	    	Match(input, Antlr.Runtime.Tree.TreeParser.DOWN, null); if (state.failed) return retval;
    	    	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	    	// The state's name must be the first child, directly after DOWN.
    	    	ID15 = (Antlr.Runtime.Tree.CommonTree)Match(input,ID,Follow._ID_in_defineState440); if (state.failed) return retval;
    	    	if ( state.backtracking == 0 )
    	    	{
    	    		ID15_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ID15);
    	    		adaptor.AddChild(root_1, ID15_tree);
    	    	}
    	    	// The value 2 means "skip the parameter list": the switch below has no case for
    	    	// it, so when the next child is not a PARAMETERS node, nothing is consumed.
    	    	int alt3 = 2;
    	    	try 
    	    	{
    	    		try 
    	    		{
    	    			int LA3_0 = input.LA(1);
    	    			
    	    			// Only a PARAMETERS node starts the optional list; any other node is left
    	    			// for stateBlock, which then reports a mismatch if it cannot use it.
    	    			if ( (LA3_0 == PARAMETERS) )
    	    			{
    	    			    alt3 = 1;
    	    			}
    	    		}
    	    		finally 
    	    		{
    	    		}
    	    		switch (alt3) 
    	    		{
    	    		    case 1 :
    	    		        {
    	    		        	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	    		        	PushFollow(Follow._declareParameterList_in_defineState444);
    	    		        	// This assignment happens only when parameters are present;
    	    		        	// otherwise the variable keeps its default, which is why the null
    	    		        	// check below matters.
    	    		        	parameters = declareParameterList();
    	    		        	PopFollow();
    	    		        	if (state.failed) return retval;
    	    		        	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, parameters.Tree);
    	    		        }
    	    		        break;
    	    		}
    	    	}
    	    	finally 
    	    	{
    	    	}
    	    	
    	    	// The block is matched whether or not parameters were found, so it is always the
    	    	// last child before UP.
    	    	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
    	    	PushFollow(Follow._stateBlock_in_defineState449);
    	    	// stateBlock catches its own errors, so block can come back with its result unset
    	    	// even though the call returned normally.
    	    	block = stateBlock();
    	    	PopFollow();
    	    	if (state.failed) return retval;
    	    	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, block.Tree);
    	    	
    	    	// UP requires that the block was the final child; an extra child under STATE fails
    	    	// here.
    	    	Match(input, Antlr.Runtime.TokenTypes.Up, null); if (state.failed) return retval;
    	    	adaptor.AddChild(root_0, root_1);
    	    	_last = _save_last_1;
    	    	}
    	    	
    	    	if ( state.backtracking == 0 )
    	    	{
    	    		// The parameters argument is null when no PARAMETERS child appeared, so
    	    		// StateDefinition receives null, not an empty list, for a state without
    	    		// parameters.
    	    		retval.result = new StateDefinition(this.Script, ID15.Text, parameters != null ? parameters.result : null, block != null ? block.result : null);
    	    	}
    	    	}
    	    
    	    // The copied STATE subtree, with any parameters and the block attached, becomes this
    	    // rule's Tree once the list wrapper is removed.
    	    if ( state.backtracking == 0 ) {
    	    	retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
    	    }
    	}
    	catch (RecognitionException re) 
    	{
    	    // As in the other rules, the error is reported and the stream resynced, and a partly
    	    // filled return object goes back to the caller.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
    	}
    	return retval;
    }
}
}
}
