/*
 * Walks an already-built Maestra syntax tree and turns statement subtrees into statement objects
 * tied to this.Script. singleStatement reads the type of the next node, picks one of nine
 * alternatives and builds the matching statement object, such as a ReturnStatement or a
 * WaitStatement. block creates a StatementBlock, pushes it on block_stack and fills it either from
 * the children of a BLOCK node or from one bare statement. blockStatement appends each nested
 * statement to whatever StatementBlock is on top of that stack, so it depends on block having
 * pushed its scope first. Each rule also copies the nodes it matches into a new tree, returned as
 * Tree. While state.backtracking is above zero, the actions that create statement objects and copy
 * nodes are skipped, and a mismatch sets state.failed instead of throwing.
 */
namespace  Velreza.Maestra 
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Dictionary	= System.Collections.Generic.Dictionary<object, object>;

using Antlr.Runtime.Tree;

/** AST walker for Maestra scripts. */
#region Grammar
public 	partial class MaestraTreeParser : TreeParser
{
  #region Rules

  /// <summary>
  /// Matches one statement node and returns its statement object in result. The choice is made from
  /// the next node's type alone. ASSIGN, CONDITION, DEC and INC all go to assign(), CALL goes to
  /// callStatement(), and each of the other seven types has its own alternative. Any other type is
  /// a no-viable-alternative error.
  /// </summary>
  [GrammarRuleAttribute("singleStatement")]
  private singleStatement_return singleStatement() //throws RecognitionException 
  {   
    // Start records the first node this rule consumes, before any matching advances the input.
    singleStatement_return retval = new singleStatement_return(this);
    retval.Start = (CommonTree)input.LT(1);

    CommonTree root_0 = null;
    CommonTree _last = null;
    CommonTree RETURN1 = null;
    CommonTree SEND_ESCALATION_CODE2 = null;
    CommonTree OPEN_BOOK3 = null;
    CommonTree PRESS5 = null;
    CommonTree SEND_TEXT7 = null;
    CommonTree QUIT9 = null;
    CommonTree WAIT10 = null;
    // The *_tree variables hold the copies made with DupNode, which go into the output tree. The
    // plain node variables still refer to the input nodes.
    CommonTree RETURN1_tree = null;
    CommonTree SEND_ESCALATION_CODE2_tree = null;
    CommonTree OPEN_BOOK3_tree = null;
    CommonTree PRESS5_tree = null;
    CommonTree SEND_TEXT7_tree = null;
    CommonTree QUIT9_tree = null;
    CommonTree WAIT10_tree = null;

    // These hold the return scopes of the called subrules. A null entry means that subrule was
    // never reached, and the actions below test for that before reading result.
    AstTreeRuleReturnScope<CommonTree,CommonTree> assign4 = null;
    AstTreeRuleReturnScope<CommonTree,CommonTree> value6 = null;
    AstTreeRuleReturnScope<CommonTree,CommonTree> value8 = null;
    AstTreeRuleReturnScope<CommonTree,CommonTree> value11 = null;
    AstTreeRuleReturnScope<CommonTree,CommonTree> value12 = null;
    AstTreeRuleReturnScope<CommonTree,CommonTree> callStatement13 = null;


    try 
    	{
    	DebugEnterRule(GrammarFileName, "singleStatement");
    	DebugLocation(34, 5);
    	try 
    	{
    	    // ( assign | callStatement | RETURN | SEND_ESCALATION_CODE | ^( OPEN_BOOK value ) | ^( PRESS value ) | ^( SEND_TEXT value ) | QUIT | ^( WAIT value ) )
    	    int alt3 = 9;
    	    try { DebugEnterDecision(3, false);
    	    // LA(1) is the token type of the next node, read without consuming it. The only
    	    // lookahead used is this single node.
    	    switch (input.LA(1)) 
    	    {
    	    case ASSIGN:
    	    case CONDITION:
    	    case DEC:
    	    case INC:
    	    	{
    	        alt3 = 1;
    	        }
    	        break;
    	    case CALL:
    	    	{
    	        alt3 = 2;
    	        }
    	        break;
    	    case RETURN:
    	    	{
    	        alt3 = 3;
    	        }
    	        break;
    	    case SEND_ESCALATION_CODE:
    	    	{
    	        alt3 = 4;
    	        }
    	        break;
    	    case OPEN_BOOK:
    	    	{
    	        alt3 = 5;
    	        }
    	        break;
    	    case PRESS:
    	    	{
    	        alt3 = 6;
    	        }
    	        break;
    	    case SEND_TEXT:
    	    	{
    	        alt3 = 7;
    	        }
    	        break;
    	    case QUIT:
    	    	{
    	        alt3 = 8;
    	        }
    	        break;
    	    case WAIT:
    	    	{
    	        alt3 = 9;
    	        }
    	        break;
    		default:
    		    // While backtracking, the caller is probing alternatives, so failure is signalled
    		    // through state.failed and an early return rather than an exception.
    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    // This exception is caught by the RecognitionException handler near the end of the
    		    // method. The rule then returns retval with result never assigned.
    		    NoViableAltException nvae = new NoViableAltException("", 3, 0, input, 1);

    		    DebugRecognitionException(nvae);
    		    throw nvae;
    	    } } finally {DebugExitDecision(3);}

    	    switch (alt3) 
    	    {
    	    case 1:
    	        DebugEnterAlt(1);
    	        // assign
    	        {
    	        // A nil root is used as a list holder for the children this alternative adds.
    	        // RulePostProcessing later collapses it.
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(34, 7);
    	        _last = (CommonTree)input.LT(1);
    	        // The follow set pushed here is used for error recovery inside assign(). It is
    	        // popped right after the call returns.
    	        PushFollow(Follow._assign_in_singleStatement146);
    	        assign4 = assign();
    	        PopFollow();

    	        // Stop before touching assign4.Tree. During backtracking, assign() may have failed
    	        // and returned an incomplete scope.
    	        if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, assign4.Tree);
    	        DebugLocation(34, 18);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// The result comes from assign's own return type, so the generic scope is cast
    	          	// to assign_return. A null scope gives a null result.
    	          	retval.result = (assign4 != null ? ((MaestraTreeParser.assign_return)assign4).result : null);
    	          	
    	        }
    	        DebugLocation(34, 80);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;
    	    case 2:
    	        DebugEnterAlt(2);
    	        // callStatement
    	        {
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(35, 7);
    	        _last = (CommonTree)input.LT(1);
    	        PushFollow(Follow._callStatement_in_singleStatement153);
    	        callStatement13 = callStatement();
    	        PopFollow();

    	        if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, callStatement13.Tree);
    	        DebugLocation(35, 21);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// Same as the assign case: the statement object built by callStatement() is
    	          	// passed through unchanged.
    	          	retval.result = (callStatement13 != null ? ((MaestraTreeParser.callStatement_return)callStatement13).result : null);
    	          	
    	        }
    	        DebugLocation(35, 83);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;
    	    case 3:
    	        DebugEnterAlt(3);
    	        // RETURN
    	        {
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(36, 7);
    	        _last = (CommonTree)input.LT(1);
    	        // The node is captured before Match consumes it, so that it can be duplicated into
    	        // the output tree.
    	        RETURN1=(CommonTree)input.LT(1);
    	        Match(input,RETURN,Follow._RETURN_in_singleStatement161); if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {RETURN1_tree = (CommonTree)adaptor.DupNode(RETURN1);

    	        adaptor.AddChild(root_0, RETURN1_tree);
    	        }
    	        DebugLocation(36, 9);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// RETURN carries no operand, so the statement is built from the script alone.
    	          	retval.result = new ReturnStatement(this.Script);
    	          	
    	        }
    	        DebugLocation(36, 65);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;
    	    case 4:
    	        DebugEnterAlt(4);
    	        // SEND_ESCALATION_CODE
    	        {
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(37, 7);
    	        _last = (CommonTree)input.LT(1);
    	        SEND_ESCALATION_CODE2=(CommonTree)input.LT(1);
    	        Match(input,SEND_ESCALATION_CODE,Follow._SEND_ESCALATION_CODE_in_singleStatement170); if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {SEND_ESCALATION_CODE2_tree = (CommonTree)adaptor.DupNode(SEND_ESCALATION_CODE2);

    	        adaptor.AddChild(root_0, SEND_ESCALATION_CODE2_tree);
    	        }
    	        DebugLocation(37, 27);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// SEND_ESCALATION_CODE is a leaf with no operand, like RETURN and QUIT.
    	          	retval.result = new SendEscalationCodeStatement(this.Script);
    	          	
    	        }
    	        DebugLocation(37, 95);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;
    	    case 5:
    	        DebugEnterAlt(5);
    	        // ^( OPEN_BOOK value )
    	        {
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(38, 7);
    	        _last = (CommonTree)input.LT(1);
    	        {
    	        // _last is saved because matching the subtree moves it to inner nodes. It is
    	        // restored after the Up node.
    	        CommonTree _save_last_1 = _last;
    	        CommonTree root_1 = (CommonTree)adaptor.Nil();
    	        _last = (CommonTree)input.LT(1);
    	        OPEN_BOOK3=(CommonTree)input.LT(1);
    	        Match(input,OPEN_BOOK,Follow._OPEN_BOOK_in_singleStatement179); if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {OPEN_BOOK3_tree = (CommonTree)adaptor.DupNode(OPEN_BOOK3);


    	        // BecomeRoot makes the copied OPEN_BOOK node the root of the output subtree, and
    	        // the value copy is added beneath it. The output keeps the shape ^(OPEN_BOOK
    	        // value).
    	        root_1 = (CommonTree)adaptor.BecomeRoot(OPEN_BOOK3_tree, root_1);
    	        }


    	        // In the flat node stream, ^(OPEN_BOOK x) appears as OPEN_BOOK, Down, x, Up. So
    	        // exactly one value must sit between the Down and Up markers, or Match raises a
    	        // mismatch error.
    	        Match(input, TokenTypes.Down, null); if (state.failed) return retval;
    	        DebugLocation(38, 17);
    	        _last = (CommonTree)input.LT(1);
    	        PushFollow(Follow._value_in_singleStatement181);
    	        value6 = value();
    	        PopFollow();

    	        if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) adaptor.AddChild(root_1, value6.Tree);

    	        Match(input, TokenTypes.Up, null); if (state.failed) return retval;
    	        // The finished subtree is attached under the rule's nil root even while
    	        // backtracking. Only the node copies and the statement object depend on
    	        // backtracking being zero.
    	        adaptor.AddChild(root_0, root_1);
    	        _last = _save_last_1;
    	        }

    	        DebugLocation(38, 25);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// The operand is whatever value() produced. If value6 is null, the statement
    	          	// receives null as its operand.
    	          	retval.result = new OpenBookStatement(this.Script, (value6 != null ? ((MaestraTreeParser.value_return)value6).result : null));
    	          	
    	        }
    	        DebugLocation(38, 113);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;
    	    case 6:
    	        DebugEnterAlt(6);
    	        // ^( PRESS value )
    	        {
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(39, 7);
    	        _last = (CommonTree)input.LT(1);
    	        {
    	        CommonTree _save_last_1 = _last;
    	        CommonTree root_1 = (CommonTree)adaptor.Nil();
    	        _last = (CommonTree)input.LT(1);
    	        PRESS5=(CommonTree)input.LT(1);
    	        Match(input,PRESS,Follow._PRESS_in_singleStatement190); if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {PRESS5_tree = (CommonTree)adaptor.DupNode(PRESS5);


    	        // Same subtree pattern as OPEN_BOOK: the PRESS copy becomes the root and its
    	        // single value is added as its child.
    	        root_1 = (CommonTree)adaptor.BecomeRoot(PRESS5_tree, root_1);
    	        }


    	        Match(input, TokenTypes.Down, null); if (state.failed) return retval;
    	        DebugLocation(39, 15);
    	        _last = (CommonTree)input.LT(1);
    	        PushFollow(Follow._value_in_singleStatement192);
    	        value8 = value();
    	        PopFollow();

    	        if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) adaptor.AddChild(root_1, value8.Tree);

    	        Match(input, TokenTypes.Up, null); if (state.failed) return retval;
    	        adaptor.AddChild(root_0, root_1);
    	        _last = _save_last_1;
    	        }

    	        DebugLocation(39, 23);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// A PRESS node yields a PressButtonStatement whose argument is the result of
    	          	// value().
    	          	retval.result = new PressButtonStatement(this.Script, (value8 != null ? ((MaestraTreeParser.value_return)value8).result : null));
    	          	
    	        }
    	        DebugLocation(39, 125);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;
    	    case 7:
    	        DebugEnterAlt(7);
    	        // ^( SEND_TEXT value )
    	        {
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(40, 7);
    	        _last = (CommonTree)input.LT(1);
    	        {
    	        CommonTree _save_last_1 = _last;
    	        CommonTree root_1 = (CommonTree)adaptor.Nil();
    	        _last = (CommonTree)input.LT(1);
    	        SEND_TEXT7=(CommonTree)input.LT(1);
    	        Match(input,SEND_TEXT,Follow._SEND_TEXT_in_singleStatement201); if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {SEND_TEXT7_tree = (CommonTree)adaptor.DupNode(SEND_TEXT7);


    	        // SEND_TEXT follows the same Down, value, Up pattern with exactly one operand.
    	        root_1 = (CommonTree)adaptor.BecomeRoot(SEND_TEXT7_tree, root_1);
    	        }


    	        Match(input, TokenTypes.Down, null); if (state.failed) return retval;
    	        DebugLocation(40, 14);
    	        _last = (CommonTree)input.LT(1);
    	        PushFollow(Follow._value_in_singleStatement203);
    	        value11 = value();
    	        PopFollow();

    	        if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) adaptor.AddChild(root_1, value11.Tree);

    	        Match(input, TokenTypes.Up, null); if (state.failed) return retval;
    	        adaptor.AddChild(root_0, root_1);
    	        _last = _save_last_1;
    	        }

    	        DebugLocation(40, 22);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// The SendTextStatement is given the parsed value, or null when value11 was
    	          	// never set.
    	          	retval.result = new SendTextStatement(this.Script, (value11 != null ? ((MaestraTreeParser.value_return)value11).result : null));
    	          	
    	        }
    	        DebugLocation(40, 112);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;
    	    case 8:
    	        DebugEnterAlt(8);
    	        // QUIT
    	        {
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(41, 7);
    	        _last = (CommonTree)input.LT(1);
    	        QUIT9=(CommonTree)input.LT(1);
    	        Match(input,QUIT,Follow._QUIT_in_singleStatement212); if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {QUIT9_tree = (CommonTree)adaptor.DupNode(QUIT9);

    	        adaptor.AddChild(root_0, QUIT9_tree);
    	        }
    	        DebugLocation(41, 9);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// QUIT is matched as a leaf, and its statement is built from the script only.
    	          	retval.result = new QuitStatement(this.Script);
    	          	
    	        }
    	        DebugLocation(41, 67);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;
    	    case 9:
    	        DebugEnterAlt(9);
    	        // ^( WAIT value )
    	        {
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(42, 7);
    	        _last = (CommonTree)input.LT(1);
    	        {
    	        CommonTree _save_last_1 = _last;
    	        CommonTree root_1 = (CommonTree)adaptor.Nil();
    	        _last = (CommonTree)input.LT(1);
    	        WAIT10=(CommonTree)input.LT(1);
    	        Match(input,WAIT,Follow._WAIT_in_singleStatement221); if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {WAIT10_tree = (CommonTree)adaptor.DupNode(WAIT10);


    	        // WAIT takes one value child, matched between Down and Up like the other
    	        // operand-carrying statements.
    	        root_1 = (CommonTree)adaptor.BecomeRoot(WAIT10_tree, root_1);
    	        }


    	        Match(input, TokenTypes.Down, null); if (state.failed) return retval;
    	        DebugLocation(42, 14);
    	        _last = (CommonTree)input.LT(1);
    	        PushFollow(Follow._value_in_singleStatement223);
    	        value12 = value();
    	        PopFollow();

    	        if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) adaptor.AddChild(root_1, value12.Tree);

    	        Match(input, TokenTypes.Up, null); if (state.failed) return retval;
    	        adaptor.AddChild(root_0, root_1);
    	        _last = _save_last_1;
    	        }

    	        DebugLocation(42, 22);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// WaitStatement receives the result of value(). No conversion or range check
    	          	// is done here.
    	          	retval.result = new WaitStatement(this.Script, (value12 != null ? ((MaestraTreeParser.value_return)value12).result : null));
    	          	
    	        }
    	        DebugLocation(42, 114);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;

    	    }
    	    if ( state.backtracking == 0 )
    	    {

    	    // RulePostProcessing turns the nil root into the real tree. A nil root with a single
    	    // child becomes that child.
    	    retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    	    }

    	}
    	catch (RecognitionException e) 
    	{
    	    // ReportError records the problem and Recover skips ahead in the input. The method
    	    // still returns retval, so callers get a scope whose result may be unset.
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
    	}
    	DebugLocation(45, 3);
    	} finally { DebugExitRule(GrammarFileName, "singleStatement"); }
    	return retval;

    }
    /// <summary>
    /// Returns a StatementBlock holding either all statements under a BLOCK node or one bare
    /// statement. The scope pushed here is what blockStatement() adds to, and the finally clause
    /// pops it on every exit from the inner try, including early returns and recovered errors.
    /// </summary>
    [GrammarRuleAttribute("block")]
    private block_return block() //throws RecognitionException 
    {   
        // This push must come before any blockStatement() call, because those calls read
        // block_stack.Peek(). A block nested deeper pushes its own scope, so its statements are
        // not added to this one.
        block_stack.Push(new block_scope(this));
    MaestraTreeParser.block_return retval = new MaestraTreeParser.block_return(this);
    		retval.Start = (CommonTree)input.LT(1);

    CommonTree root_0 = null;
    CommonTree _last = null;
    CommonTree BLOCK11 = null;
    CommonTree BLOCK11_tree = null;
    AstTreeRuleReturnScope<CommonTree,CommonTree> blockStatement12 = null;
    AstTreeRuleReturnScope<CommonTree,CommonTree> repeat13 = null;
    AstTreeRuleReturnScope<CommonTree,CommonTree> singleStatement14 = null;
    AstTreeRuleReturnScope<CommonTree,CommonTree> repeat15 = null;
     // The StatementBlock starts empty with a null tree. It fills up as statements are matched
     // below.
     block_stack.Peek().current = new StatementBlock(this.Script, (CommonTree)null); 

    try 
    	{
    	DebugEnterRule(GrammarFileName, "block");
    	DebugLocation(48, 5);
    	try 
    	{
    	    // ( ^( BLOCK ( blockStatement )* ( repeat )? ) | singleStatement ( repeat )? )
    	    int alt7 = 2;
    	    try { DebugEnterDecision(7, false);
    	    // BLOCK selects the braced form. The twelve statement-start types select the bare
    	    // form, which covers every type that singleStatement accepts.
    	    switch (input.LA(1)) 
    	    {
    	    case BLOCK:
    	    	{
    	        alt7 = 1;
    	        }
    	        break;
    	    case ASSIGN:
    	    case CALL:
    	    case CONDITION:
    	    case DEC:
    	    case INC:
    	    case OPEN_BOOK:
    	    case PRESS:
    	    case QUIT:
    	    case RETURN:
    	    case SEND_ESCALATION_CODE:
    	    case SEND_TEXT:
    	    case WAIT:
    	    	{
    	        alt7 = 2;
    	        }
    	        break;
    		default:
    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    NoViableAltException nvae = new NoViableAltException("", 7, 0, input, 1);

    		    DebugRecognitionException(nvae);
    		    throw nvae;
    	    } } finally {DebugExitDecision(7);}

    	    switch (alt7) 
    	    {
    	    case 1:
    	        DebugEnterAlt(1);
    	        // ^( BLOCK ( blockStatement )* ( repeat )? )
    	        {
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(49, 5);
    	        _last = (CommonTree)input.LT(1);
    	        {
    	        CommonTree _save_last_1 = _last;
    	        CommonTree root_1 = (CommonTree)adaptor.Nil();
    	        DebugLocation(49, 7);
    	        _last = (CommonTree)input.LT(1);
    	        BLOCK11=(CommonTree)input.LT(1);
    	        Match(input,BLOCK,Follow._BLOCK_in_block251); if (state.failed) return retval;
    	        if ( state.backtracking == 0 )
    	        {BLOCK11_tree = (CommonTree)adaptor.DupNode(BLOCK11);


    	        root_1 = (CommonTree)adaptor.BecomeRoot(BLOCK11_tree, root_1);
    	        }


    	        // A BLOCK node with no children has no Down marker. In that case the children are
    	        // skipped and the result is an empty StatementBlock.
    	        if ( input.LA(1) == TokenTypes.Down )
    	        {
    	            Match(input, TokenTypes.Down, null); if (state.failed) return retval;
    	            // ( blockStatement )*
    	            try { DebugEnterSubRule(4);
    	            while (true)
    	            {
    	                int alt4 = 2;
    	                try { DebugEnterDecision(4, false);
    	                int LA4_1 = input.LA(1);

    	                // This loop repeats for as long as the next node can start a statement.
    	                // The ranges CONDITION..DEC and RETURN..SEND_TEXT depend on the numeric
    	                // order of the token type constants.
    	                if ( (LA4_1 == ASSIGN || LA4_1 == CALL || (LA4_1 >= CONDITION && LA4_1 <= DEC) || LA4_1 == INC || LA4_1 == OPEN_BOOK || LA4_1 == PRESS || LA4_1 == QUIT || (LA4_1 >= RETURN && LA4_1 <= SEND_TEXT) || LA4_1 == WAIT) )
    	                {
    	                    alt4 = 1;
    	                }


    	                } finally {DebugExitDecision(4);}

    	                // The first node that cannot start a statement ends the list. For example,
    	                // REPEAT or the Up marker stops the loop.
    	                if (alt4 != 1) break;

    			    DebugEnterAlt(1);
    			    // blockStatement
    			    DebugLocation(49, 15);
    			    _last = (CommonTree)input.LT(1);
    			    PushFollow(Follow._blockStatement_in_block253);
    			    // blockStatement() adds each statement to block_stack.Peek().current, the
    			    // StatementBlock created above for this block.
    			    blockStatement12 = blockStatement();
    			    PopFollow();

    			    if (state.failed) return retval;
    			    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, blockStatement12.Tree);
    	            }
    	            } finally {DebugExitSubRule(4);}

    	            DebugLocation(49, 31);
    	            // ( repeat )?
    	            int alt5 = 2;
    	            try { DebugEnterSubRule(5);
    	            try { DebugEnterDecision(5, false);
    	            int LA5_1 = input.LA(1);

    	            // An optional REPEAT may follow the statements inside the BLOCK. Its tree is
    	            // attached, but its result is not read by this rule.
    	            if ( (LA5_1 == REPEAT) )
    	            {
    	                alt5 = 1;
    	            }
    	            } finally {DebugExitDecision(5);}

    	            switch (alt5) 
    	            {
    	                case 1:
    	                    DebugEnterAlt(1);
    	                    // repeat
    	                    {
    	                    DebugLocation(49, 31);
    	                    _last = (CommonTree)input.LT(1);
    	                    PushFollow(Follow._repeat_in_block256);
    	                    repeat13 = repeat();
    	                    PopFollow();

    	                    if (state.failed) return retval;
    	                    if ( state.backtracking == 0 ) adaptor.AddChild(root_1, repeat13.Tree);

    	                    }
    	                    break;

    	            }
    	            } finally {DebugExitSubRule(5);}


    	            // Up closes the BLOCK subtree. After it, the input is back at the level of the
    	            // BLOCK node's siblings.
    	            Match(input, TokenTypes.Up, null); if (state.failed) return retval;
    	        }
    	        adaptor.AddChild(root_0, root_1);
    	        _last = _save_last_1;
    	        }

    	        DebugLocation(50, 18);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// The result is the same StatementBlock instance that the blockStatement calls
    	          	// filled.
    	          	retval.result = block_stack.Peek().current;
    	          	
    	        }
    	        DebugLocation(50, 57);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;
    	    case 2:
    	        DebugEnterAlt(2);
    	        // singleStatement ( repeat )?
    	        {
    	        // The bare form wraps one statement in a StatementBlock, so callers always receive
    	        // a block. For example, a lone QUIT node yields a block holding one QuitStatement.
    	        root_0 = (CommonTree)adaptor.Nil();

    	        DebugLocation(51, 5);
    	        _last = (CommonTree)input.LT(1);
    	        DebugLocation(51, 6);
    	        PushFollow(Follow._singleStatement_in_block265);
    	        singleStatement14 = singleStatement();
    	        PopFollow();

    	        if (state.failed) return retval;
    	        if ( state.backtracking == 0 ) adaptor.AddChild(root_0, singleStatement14.Tree);
    	        DebugLocation(52, 3);
    	        // ( repeat )?
    	        int alt6 = 2;
    	        try { DebugEnterSubRule(6);
    	        try { DebugEnterDecision(6, false);
    	        int LA6_1 = input.LA(1);

    	        // A REPEAT node directly after the bare statement is matched as part of this rule.
    	        if ( (LA6_1 == REPEAT) )
    	        {
    	            alt6 = 1;
    	        }
    	        } finally {DebugExitDecision(6);}

    	        switch (alt6) 
    	        {
    	            case 1:
    	                DebugEnterAlt(1);
    	                // repeat
    	                {
    	                DebugLocation(52, 3);
    	                _last = (CommonTree)input.LT(1);
    	                PushFollow(Follow._repeat_in_block267);
    	                repeat15 = repeat();
    	                PopFollow();

    	                if (state.failed) return retval;
    	                if ( state.backtracking == 0 ) adaptor.AddChild(root_0, repeat15.Tree);

    	                }
    	                break;

    	        }
    	        } finally {DebugExitSubRule(6);}

    	        DebugLocation(53, 3);
    	        if ( state.backtracking == 0 )
    	        {
    	          	// Here the statement is added directly, not through blockStatement(). The add
    	          	// happens only after any REPEAT has been matched.
    	          	block_stack.Peek().current.Add((singleStatement14 != null ? ((MaestraTreeParser.singleStatement_return)singleStatement14).result : null));
    	          	retval.result = block_stack.Peek().current;
    	          	
    	        }
    	        DebugLocation(53, 64);
    	        if ( state.backtracking == 0 )
    	        {
    	           ; 
    	        }

    	        }
    	        break;

    	    }
    	    if ( state.backtracking == 0 )
    	    {

    	    retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    	    }

    	}

    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
        // The pop balances the push at entry, so the enclosing rule's scope is on top again after
        // this rule returns.
        block_stack.Pop();
    	}
    	DebugLocation(55, 3);
    	} finally { DebugExitRule(GrammarFileName, "block"); }
    	return retval;

    }
    /// <summary>
    /// Matches one statement inside a BLOCK and appends its result to the StatementBlock on top of
    /// block_stack. It returns a plain tree scope with no result of its own, so it must run while
    /// block() has a scope pushed.
    /// </summary>
    [GrammarRuleAttribute("blockStatement")]
    private AstTreeRuleReturnScope<CommonTree,CommonTree> blockStatement() //throws RecognitionException 
    {   
    AstTreeRuleReturnScope<CommonTree,CommonTree> retval = new AstTreeRuleReturnScope<CommonTree,CommonTree>();
    	retval.Start = (CommonTree)input.LT(1);

    CommonTree root_0 = null;
    CommonTree _last = null;
    AstTreeRuleReturnScope<CommonTree,CommonTree> singleStatement16 = null;


    try 
    	{
    	DebugEnterRule(GrammarFileName, "blockStatement");
    	DebugLocation(56, 5);
    	try 
    	{
    	    // singleStatement
    	    {
    	    root_0 = (CommonTree)adaptor.Nil();

    	    DebugLocation(57, 5);
    	    _last = (CommonTree)input.LT(1);
    	    PushFollow(Follow._singleStatement_in_blockStatement281);
    	    singleStatement16 = singleStatement();
    	    PopFollow();

    	    if (state.failed) return retval;
    	    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, singleStatement16.Tree);
    	    DebugLocation(57, 34);
    	    if ( state.backtracking == 0 )
    	    {
    	       // A null return scope adds null to the block. A recovered singleStatement adds its
    	       // unset result.
    	       block_stack.Peek().current.Add((singleStatement16 != null ? ((MaestraTreeParser.singleStatement_return)singleStatement16).result : null));
    	    }

    	    }

    	    if ( state.backtracking == 0 )
    	    {

    	    retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    	    }

    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
    	}
    	DebugLocation(59, 3);
    	} finally { DebugExitRule(GrammarFileName, "blockStatement"); }
    	return retval;

    }
    /// <summary>
    /// Matches ^(INCLUDE STRING) and returns the text of the STRING node as result. INCLUDE must
    /// have exactly one child, and it must be a STRING.
    /// </summary>
    [GrammarRuleAttribute("include")]
    private include_return include() //throws RecognitionException 
    {   
    MaestraTreeParser.include_return retval = new MaestraTreeParser.include_return(this);
    		retval.Start = (CommonTree)input.LT(1);

    CommonTree root_0 = null;
    CommonTree _last = null;
    CommonTree INCLUDE17 = null;
    CommonTree STRING18 = null;
    CommonTree INCLUDE17_tree = null;
    CommonTree STRING18_tree = null;

    try 
    	{
    	DebugEnterRule(GrammarFileName, "include");
    	DebugLocation(61, 5);
    	try 
    	{
    	    // ^( INCLUDE ( STRING ) )
    	    {
    	    root_0 = (CommonTree)adaptor.Nil();

    	    DebugLocation(62, 5);
    	    _last = (CommonTree)input.LT(1);
    	    {
    	    CommonTree _save_last_1 = _last;
    	    CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    DebugLocation(62, 7);
    	    _last = (CommonTree)input.LT(1);
    	    INCLUDE17=(CommonTree)input.LT(1);
    	    Match(input,INCLUDE,Follow._INCLUDE_in_include299); if (state.failed) return retval;
    	    if ( state.backtracking == 0 )
    	    {INCLUDE17_tree = (CommonTree)adaptor.DupNode(INCLUDE17);


    	    root_1 = (CommonTree)adaptor.BecomeRoot(INCLUDE17_tree, root_1);
    	    }


    	    // Down is required here, so an INCLUDE node without children fails the match.
    	    Match(input, TokenTypes.Down, null); if (state.failed) return retval;
    	    DebugLocation(62, 15);
    	    _last = (CommonTree)input.LT(1);
    	    STRING18=(CommonTree)input.LT(1);
    	    Match(input,STRING,Follow._STRING_in_include303); if (state.failed) return retval;
    	    if ( state.backtracking == 0 )
    	    {STRING18_tree = (CommonTree)adaptor.DupNode(STRING18);

    	    adaptor.AddChild(root_1, STRING18_tree);
    	    }


    	    Match(input, TokenTypes.Up, null); if (state.failed) return retval;
    	    adaptor.AddChild(root_0, root_1);
    	    _last = _save_last_1;
    	    }

    	    DebugLocation(63, 5);
    	    if ( state.backtracking == 0 )
    	    {
    	       // Text is read from the input node, not from the copy, and is returned as stored in
    	       // the tree.
    	       retval.result = STRING18.Text; 
    	    }
    	    DebugLocation(63, 21);
    	    if ( state.backtracking == 0 )
    	    {
    	       ; 
    	    }

    	    }

    	    if ( state.backtracking == 0 )
    	    {

    	    // The copied INCLUDE subtree becomes the rule's Tree. The string itself is returned
    	    // separately in result.
    	    retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    	    }

    	}
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
    	}
    	finally 
    	{
    	}
    	DebugLocation(65, 3);
    	} finally { DebugExitRule(GrammarFileName, "include"); }
    	return retval;

    }
    #endregion Rules
}
#endregion Grammar
}
