/*
 * Parses condition expressions and repeat clauses from a token stream into CommonTree syntax
 * trees, one recursive-descent method per grammar rule. Conditions go down orCondition,
 * notExpression, atomExpression and comparsionExpression to value, and a parenthesized atom goes
 * back up into andCondition, so operator precedence follows from how deeply the calls nest. Each
 * method looks at one or two upcoming tokens to pick an alternative, consumes tokens with Match or
 * Consume, and builds its subtree through the shared adaptor only when state.backtracking is zero.
 * A failure either sets state.failed while backtracking, which makes every caller return at once,
 * or throws a RecognitionException that the same method reports, recovers from and replaces with
 * an error node. All rules share input, adaptor and state, so each PushFollow before a sub-rule
 * call must be matched by a PopFollow after it.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra {
public partial class MaestraParser : Parser, IErrorProvider {
    #region Grammar Rules

    /// <summary>
    /// Parses one or more notExpression operands separated by OR into a left-nested tree: for "a OR
    /// b OR c" the result is OR(OR(a, b), c), because each new OR node takes the whole tree built
    /// so far as its first child.
    /// </summary>
    [GrammarRule("orCondition")]
    private AstParserRuleReturnScope<CommonTree, IToken> orCondition() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // Start is the first token not yet consumed. Stop and the error node both use it to mark
        // the token span this rule covers.
        retval.Start = input.LT(1);
        CommonTree root_0 = null;
        IToken OR2=null;
        AstParserRuleReturnScope<CommonTree, IToken> notExpression1 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> notExpression3 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree OR2_tree=null;

        try {
            // grammar/MaestraScript.g:318:3: ( notExpression ( OR ^ notExpression )* )
            // grammar/MaestraScript.g:319:3: notExpression ( OR notExpression )*
                {
                // A nil root is a placeholder list node. BecomeRoot and RulePostProcessing later
                // replace it, so a single operand with no OR comes back as that operand's own tree
                // and not as a wrapper.
                root_0 = (CommonTree)adaptor.Nil();

                // The follow set pushed here tells error recovery which tokens may come after this
                // sub-rule. It must be popped right after the call returns, or later recovery will
                // resynchronize against the wrong token sets.
                this.PushFollow(Follow._notExpression_in_orCondition1781);
                notExpression1 = notExpression();
                this.PopFollow();
                // While backtracking, a failed sub-rule sets state.failed and does not throw, so
                // each caller has to check the flag and return immediately to pass the failure up.
                if (this.state.failed) return retval;
                // Tree nodes are only built when not backtracking. A speculative parse recognizes
                // the input but leaves no subtrees behind.
                if (this.state.backtracking == 0)
                    this.adaptor.AddChild(root_0, notExpression1.Tree);
                // grammar/MaestraScript.g:319:17: ( OR notExpression )*
                try { DebugEnterSubRule(2);
                // Each pass through the loop consumes one "OR notExpression" pair. The loop stops
                // as soon as the next token is not OR, so zero extra pairs is valid.
                while (true) {
                    // The default of 2 means "exit loop". It is reset on every pass so that an OR
                    // seen in an earlier pass does not carry over to the next decision.
                    int alt2 = 2;

                    try { DebugEnterDecision(2, false);
                        int LA2_0 = input.LA(1);

                        if ((LA2_0 == OR))
                        {
                            alt2 = 1;
                        }


                    } finally { DebugExitDecision(2); }
                    switch (alt2) {
                    	case 1 :
                    	    // grammar/MaestraScript.g:319:19: OR notExpression
                    	    {
                    	    OR2=(IToken)Match(input,OR,Follow._OR_in_orCondition1784); if (this.state.failed) return retval; 
                    	    if ( this.state.backtracking == 0 ) {OR2_tree = (CommonTree)adaptor.Create(OR2);
                    	    // The new OR node becomes the parent of everything built so far. In "a
                    	    // OR b OR c", the first OR adopts a, then b is added, then the second
                    	    // OR adopts OR(a, b) and c is added.
                    	    root_0 = (CommonTree)adaptor.BecomeRoot(OR2_tree, root_0);
                    	    }
                    	    this.PushFollow(Follow._notExpression_in_orCondition1787);
                    	    notExpression3 = notExpression();
                    	    this.PopFollow();
                    	    if (this.state.failed) return retval;
                    	    if (this.state.backtracking == 0)
                    	        this.adaptor.AddChild(root_0, notExpression3.Tree);

                    	    }
                    	    break;

                    	default:
                    	    // The loop can only be left through this jump, which happens when the
                    	    // lookahead is anything other than OR.
                    	    goto loop2;
                    }
                }

                loop2:
                    ;

                } finally { DebugExitSubRule(2); }


                // LT(-1) is the last token consumed, which marks the end of the span this rule
                // matched.
                retval.Stop = input.LT(-1);


                if ( (this.state.backtracking == 0) ) {
                // RulePostProcessing collapses a nil root that has a single child into that child,
                // so the caller receives a real node.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
                }
                }

        }
        catch (RecognitionException re) {
            // A recognition error is reported, input is skipped to a resynchronization point using
            // the follow sets, and an error node spanning from Start to the last consumed token is
            // returned in place of a normal tree. The caller then continues as if the rule had
            // succeeded.
            ReportError(re);
            this.Recover(input,re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally {
        }
        return retval;
    }

    /// <summary>
    /// Parses an optional leading NOT followed by exactly one atomExpression, giving NOT(atom) or
    /// just the atom's tree. Because atomExpression does not accept NOT as its first token, "NOT
    /// NOT x" is not accepted here and raises a no-viable-alternative error from atomExpression.
    /// </summary>
    [GrammarRule("notExpression")]
    private AstParserRuleReturnScope<CommonTree, IToken> notExpression() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        CommonTree root_0 = null;
        IToken NOT4=null;
        AstParserRuleReturnScope<CommonTree, IToken> atomExpression5 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> atomExpression6 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree NOT4_tree=null;

        try {
            // grammar/MaestraScript.g:322:3: ( NOT ^ atomExpression | atomExpression )
            int alt3 = 2;
            try { DebugEnterDecision(22, false);
                int LA3_0 = input.LA(1);

                // The choice is made from a single lookahead token: NOT selects the negated form,
                // and any token that can begin an atom selects the plain form. The FALSE..FLOAT
                // range test relies on how the token-type constants are numbered.
                if ((LA3_0 == NOT))
                {
                    alt3 = 1;
                }
                else if (((LA3_0 >= FALSE && LA3_0 <= FLOAT) || LA3_0 == ID || LA3_0 == INT || LA3_0 == PAREN_START || LA3_0 == STRING || LA3_0 == TRUE))
                {
                    alt3 = 2;
                }
                else
                {
                    // When speculating, a token that cannot begin either alternative only marks
                    // the attempt as failed. Otherwise a NoViableAltException is thrown and
                    // handled by the catch block at the end of this method.
                    if (this.state.backtracking > 0) {this.state.failed = true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 22, 0, input, 1);

                    DebugRecognitionException(nvae);
                    throw nvae;
                }
            } finally { DebugExitDecision(22); }
            switch (alt3) 
            	{
            	case 1 :
            	    DebugEnterAlt(1);
            	    // grammar/MaestraScript.g:323:3: NOT atomExpression
            	    {
            	    DebugLocation(323, 3);
            	    root_0 = (CommonTree)adaptor.Nil();

            	    DebugLocation(323, 6);
            	     NOT4=(IToken)Match(input,NOT,Follow._NOT_in_notExpression1801); if (this.state.failed) return retval; 
            	    if ( this.state.backtracking == 0 ) {NOT4_tree = (CommonTree)adaptor.Create(NOT4);
            	    // NOT is made the root, so the atom parsed next becomes its only child.
            	    root_0 = (CommonTree)adaptor.BecomeRoot(NOT4_tree, root_0);
            	    }
            	    DebugLocation(323, 9);
            	    this.PushFollow(Follow._atomExpression_in_notExpression1804);
            	    atomExpression5 = atomExpression();
            	    this.PopFollow();
            	    if (this.state.failed) return retval;
            	    if (this.state.backtracking == 0)
            	        this.adaptor.AddChild(root_0, atomExpression5.Tree);

            	    }
            	    break;
            	case 2 :
            	    DebugEnterAlt(2);
            	    // grammar/MaestraScript.g:324:5: atomExpression
            	    {
            	    DebugLocation(324, 5);
            	    // The plain alternative still starts from a nil root, which post-processing
            	    // removes so the atom's tree is returned unchanged.
            	    root_0 = (CommonTree)adaptor.Nil();

            	    DebugLocation(324, 5);
            	    this.PushFollow(Follow._atomExpression_in_notExpression1808);
            	    atomExpression6 = atomExpression();
            	    this.PopFollow();
            	    if (this.state.failed) return retval;
            	    if (this.state.backtracking == 0)
            	        this.adaptor.AddChild(root_0, atomExpression6.Tree);

            	    }
            	    break;

            	}
            retval.Stop = input.LT(-1);

            if ( (this.state.backtracking == 0) ) {
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            this.Recover(input,re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally {
        }
        return retval;
    }

    /// <summary>
    /// Parses either a comparison or a parenthesized andCondition. The parentheses are matched but
    /// left out of the tree, so grouping shows only in the shape of the returned subtree.
    /// </summary>
    [GrammarRule("atomExpression")]
    private AstParserRuleReturnScope<CommonTree, IToken> atomExpression() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        CommonTree root_0 = null;
        IToken PAREN_START7=null;
        IToken PAREN_END9=null;
        AstParserRuleReturnScope<CommonTree, IToken> comparsionExpression8 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> andCondition10 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree PAREN_START7_tree=null;
        CommonTree PAREN_END9_tree=null;

        try {
            // grammar/MaestraScript.g:327:3: ( comparsionExpression | PAREN_START andCondition PAREN_END )
            int alt4 = 2;
            try { DebugEnterDecision(23, false);
                int LA4_0 = input.LA(1);

                // A literal, identifier or number starts a comparison. An opening parenthesis
                // starts a grouped condition. No other token can start an atom.
                if (((LA4_0 >= FALSE && LA4_0 <= FLOAT) || LA4_0 == ID || LA4_0 == INT || LA4_0 == STRING || LA4_0 == TRUE))
                {
                    alt4 = 1;
                }
                else if ((LA4_0 == PAREN_START))
                {
                    alt4 = 2;
                }
                else
                {
                    if (this.state.backtracking > 0) {this.state.failed = true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 23, 0, input, 1);

                    DebugRecognitionException(nvae);
                    throw nvae;
                }
            } finally { DebugExitDecision(23); }
            switch (alt4) 
            	{
            	case 1 :
            	    DebugEnterAlt(1);
            	    // grammar/MaestraScript.g:328:3: comparsionExpression
            	    {
            	    DebugLocation(328, 3);
            	    root_0 = (CommonTree)adaptor.Nil();

            	    DebugLocation(328, 3);
            	    this.PushFollow(Follow._comparsionExpression_in_atomExpression1820);
            	    comparsionExpression8 = comparsionExpression();
            	    this.PopFollow();
            	    if (this.state.failed) return retval;
            	    if (this.state.backtracking == 0)
            	        this.adaptor.AddChild(root_0, comparsionExpression8.Tree);

            	    }
            	    break;
            	case 2 :
            	    DebugEnterAlt(2);
            	    // grammar/MaestraScript.g:329:5: PAREN_START andCondition PAREN_END
            	    {
            	    DebugLocation(329, 5);
            	    root_0 = (CommonTree)adaptor.Nil();

            	    DebugLocation(329, 18);
            	     // The opening parenthesis is consumed but never turned into a node. Its only
            	     // effects are on parsing and on the token span.
            	     PAREN_START7=(IToken)Match(input,PAREN_START,Follow._PAREN_START_in_atomExpression1825); if (this.state.failed) return retval;
            	    DebugLocation(329, 35);
            	    this.PushFollow(Follow._andCondition_in_atomExpression1828);
            	    // The grouped form re-enters the condition rules at andCondition, which is how
            	    // nested parentheses recurse.
            	    andCondition10 = andCondition();
            	    this.PopFollow();
            	    if (this.state.failed) return retval;
            	    if (this.state.backtracking == 0)
            	        this.adaptor.AddChild(root_0, andCondition10.Tree);
            	    DebugLocation(329, 48);
            	     // If the closing parenthesis is missing, Match fails and the catch block
            	     // replaces this atom with an error node.
            	     PAREN_END9=(IToken)Match(input,PAREN_END,Follow._PAREN_END_in_atomExpression1830); if (this.state.failed) return retval;

            	    }
            	    break;

            	}
            retval.Stop = input.LT(-1);

            if ( (this.state.backtracking == 0) ) {
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            this.Recover(input,re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally {
        }
        return retval;
    }

    /// <summary>
    /// Parses a value optionally followed by a comparison operator and a second value. With an
    /// operator, the operator node becomes the root with both values as children, for example "x GE
    /// 5" gives GE(x, 5). Without one, the first value's tree is returned alone.
    /// </summary>
    [GrammarRule("comparsionExpression")]
    private AstParserRuleReturnScope<CommonTree, IToken> comparsionExpression() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        CommonTree root_0 = null;
        AstParserRuleReturnScope<CommonTree, IToken> value11 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> equivOperator12 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> value13 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        try {
            // grammar/MaestraScript.g:332:3: ( value ( equivOperator value )? )
            // grammar/MaestraScript.g:333:3: value ( equivOperator value )?
                {
                root_0 = (CommonTree)adaptor.Nil();

                DebugLocation(333, 3);
                this.PushFollow(Follow._value_in_comparsionExpression1842);
                value11 = value();
                this.PopFollow();
                if (this.state.failed) return retval;
                if (this.state.backtracking == 0)
                    this.adaptor.AddChild(root_0, value11.Tree);
                DebugLocation(334, 5);
                // grammar/MaestraScript.g:334:5: ( equivOperator value )?
                int alt5 = 2;
                // The operator part is optional: alt5 stays 2 and the switch below does nothing
                // unless the next token is one of the operator types.
                try { DebugEnterSubRule(5);
                try { DebugEnterDecision(5, false);
                    int LA5_0 = input.LA(1);

                    // This test must accept the same token types that equivOperator accepts, or
                    // that rule would throw a MismatchedSetException. Both rules use the same
                    // ranges, which depend on how the token constants are numbered.
                    if ((LA5_0 == EQUAL || (LA5_0 >= GE && LA5_0 <= GEQ) || (LA5_0 >= LE && LA5_0 <= NE)))
                    {
                        alt5 = 1;
                    }
                } finally { DebugExitDecision(5); }
                switch (alt5) 
                {
                	case 1 :
                	    // grammar/MaestraScript.g:334:7: equivOperator value
                	    {
                	    DebugLocation(334, 7);
                	    this.PushFollow(Follow._equivOperator_in_comparsionExpression1845);
                	    equivOperator12 = equivOperator();
                	    this.PopFollow();
                	    if (this.state.failed) return retval;
                	    // equivOperator returns a single node after post-processing, and that node
                	    // is placed above the first value that has already been added.
                	    if (this.state.backtracking == 0)
                	        root_0 = (CommonTree)this.adaptor.BecomeRoot(equivOperator12.Tree, root_0);
                	    DebugLocation(334, 26);
                	    this.PushFollow(Follow._value_in_comparsionExpression1848);
                	    // The second value is added as the operator's second child. The order of
                	    // children, left operand first and right operand second, comes from the
                	    // order of these calls.
                	    value13 = value();
                	    this.PopFollow();
                	    if (this.state.failed) return retval;
                	    if (this.state.backtracking == 0)
                	        this.adaptor.AddChild(root_0, value13.Tree);

                	    }
                	    break;

                }
                } finally { DebugExitSubRule(5); }


                }

                retval.Stop = input.LT(-1);

                if ( (this.state.backtracking == 0) )
                {
                	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
                }
        }
        catch (RecognitionException re) {
            ReportError(re);
            this.Recover(input,re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally {
        }
        return retval;
    }

    /// <summary>
    /// Matches exactly one comparison operator token and returns it as a single tree node. The
    /// token is accepted by testing its type against a set of types, not by a separate branch for
    /// each operator.
    /// </summary>
    [GrammarRule("equivOperator")]
    private AstParserRuleReturnScope<CommonTree, IToken> equivOperator() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        CommonTree root_0 = null;
        IToken set14=null;

        CommonTree set14_tree=null;

        try {
            // grammar/MaestraScript.g:338:3: ( EQUAL | GE | GEQ | LE | NE )
            DebugEnterAlt(1);
            // grammar/MaestraScript.g:
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(338, 3);
            	// The token is captured before it is consumed, because after Consume the lookahead
            	// refers to the following token.
            	set14 = (IToken)input.LT(1);
            	if (input.LA(1) == EQUAL || (input.LA(1) >= GE && input.LA(1) <= GEQ) || (input.LA(1) >= LE && input.LA(1) <= NE))
            	{
            	    // A successful set match consumes the token directly instead of calling Match.
            	    input.Consume();
            	    if ( this.state.backtracking == 0 ) this.adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set14));
            	    // A successful match clears errorRecovery, which ends any error-recovery mode
            	    // left over from an earlier error, and clears failed.
            	    this.state.errorRecovery = false;
                    this.state.failed = false;
            	}
            	else
            	{
            	    // While backtracking, a non-operator token only sets the failed flag.
            	    // Otherwise a MismatchedSetException is thrown and then reported and recovered
            	    // by the catch block below.
            	    if (this.state.backtracking > 0) {this.state.failed = true; return retval;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    DebugRecognitionException(mse);
            	    throw mse;
            	}


            }

            retval.Stop = input.LT(-1);

            if ( (this.state.backtracking == 0) ) {
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            this.Recover(input,re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally {
        }
        return retval;
    }

    /// <summary>
    /// Matches a single AND or OR token and returns it as one tree node, following the same pattern
    /// as equivOperator: the token is captured, consumed, and then turned into a node.
    /// </summary>
    [GrammarRule("logicOp")]
    private AstParserRuleReturnScope<CommonTree, IToken> logicOp() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        CommonTree root_0 = null;
        IToken set15=null;

        CommonTree set15_tree=null;

        try {
            // grammar/MaestraScript.g:340:3: ( OR | AND )
            DebugEnterAlt(1);
            // grammar/MaestraScript.g:
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	DebugLocation(340, 3);
            	set15 = (IToken)input.LT(1);
            	// Only the AND and OR token types are accepted. Any other token either marks the
            	// attempt as failed while backtracking or raises a MismatchedSetException.
            	if (input.LA(1) == AND || input.LA(1) == OR)
            	{
            	    input.Consume();
            	    if ( this.state.backtracking == 0 ) this.adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set15));
            	    this.state.errorRecovery = false;
                    this.state.failed = false;
            	}
            	else
            	{
            	    if (this.state.backtracking > 0) {this.state.failed = true; return retval;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    DebugRecognitionException(mse);
            	    throw mse;
            	}


            }

            retval.Stop = input.LT(-1);

            if ( (this.state.backtracking == 0) ) {
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            this.Recover(input,re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally {
        }
        return retval;
    }

    /// <summary>
    /// Parses "REPEAT value" into REPEAT(value) or "REPEAT UNTIL eventPredicate" into
    /// REPEAT(predicate). In the second form the UNTIL token is matched but kept out of the tree,
    /// so both forms give a REPEAT node with one child.
    /// </summary>
    [GrammarRule("repeat")]
    private AstParserRuleReturnScope<CommonTree, IToken> repeat() {
        AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);
        CommonTree root_0 = null;
        IToken REPEAT16=null;
        IToken REPEAT18=null;
        IToken UNTIL19=null;
        AstParserRuleReturnScope<CommonTree, IToken> value17 = default(AstParserRuleReturnScope<CommonTree, IToken>);
        AstParserRuleReturnScope<CommonTree, IToken> eventPredicate20 = default(AstParserRuleReturnScope<CommonTree, IToken>);

        CommonTree REPEAT16_tree=null;
        CommonTree REPEAT18_tree=null;
        CommonTree UNTIL19_tree=null;

        try {
            // grammar/MaestraScript.g:364:3: ( REPEAT ^ value | REPEAT ^ UNTIL ! eventPredicate )
            int alt6 = 2;
            try { DebugEnterDecision(25, false);
                int LA6_0 = input.LA(1);

                // Both alternatives begin with REPEAT, so one token is not enough to choose
                // between them, and the decision looks at the token after it.
                if ((LA6_0 == REPEAT))
                {
                    // The second token decides: UNTIL selects the predicate form, and a literal,
                    // identifier or number selects the value form.
                    int LA6_1 = input.LA(2);

                    if ((LA6_1 == UNTIL))
                    {
                        alt6 = 2;
                    }
                    else if (((LA6_1 >= FALSE && LA6_1 <= FLOAT) || LA6_1 == ID || LA6_1 == INT || LA6_1 == STRING || LA6_1 == TRUE))
                    {
                        alt6 = 1;
                    }
                    else
                    {
                        if (this.state.backtracking > 0) {this.state.failed = true; return retval;}
                        // This exception records that the decision failed on the second lookahead
                        // token, after REPEAT had already been seen. The branch below handles the
                        // case where the first token is not REPEAT.
                        NoViableAltException nvae = new NoViableAltException("", 25, 1, input, 2);

                        DebugRecognitionException(nvae);
                        throw nvae;
                    }
                }
                else
                {
                    if (this.state.backtracking > 0) {this.state.failed = true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 25, 0, input, 1);

                    DebugRecognitionException(nvae);
                    throw nvae;
                }
            } finally { DebugExitDecision(25); }
            switch (alt6) 
            	{
            	case 1 :
            	    DebugEnterAlt(1);
            	    // grammar/MaestraScript.g:365:3: REPEAT value
            	    {
            	    DebugLocation(365, 3);
            	    root_0 = (CommonTree)adaptor.Nil();

            	    DebugLocation(365, 9);
            	     REPEAT16=(IToken)Match(input,REPEAT,Follow._REPEAT_in_repeat1912); if (this.state.failed) return retval; 
            	    if ( this.state.backtracking == 0 ) {REPEAT16_tree = (CommonTree)adaptor.Create(REPEAT16);
            	    // REPEAT is made the root, so the parsed value or predicate becomes its only
            	    // child.
            	    root_0 = (CommonTree)adaptor.BecomeRoot(REPEAT16_tree, root_0);
            	    }
            	    DebugLocation(365, 13);
            	    this.PushFollow(Follow._value_in_repeat1915);
            	    value17 = value();
            	    this.PopFollow();
            	    if (this.state.failed) return retval;
            	    if (this.state.backtracking == 0)
            	        this.adaptor.AddChild(root_0, value17.Tree);

            	    }
            	    break;
            	case 2 :
            	    DebugEnterAlt(2);
            	    // grammar/MaestraScript.g:366:5: REPEAT UNTIL eventPredicate
            	    {
            	    DebugLocation(366, 5);
            	    root_0 = (CommonTree)adaptor.Nil();

            	    DebugLocation(366, 11);
            	     REPEAT18=(IToken)Match(input,REPEAT,Follow._REPEAT_in_repeat1920); if (this.state.failed) return retval; 
            	    if ( this.state.backtracking == 0 ) {REPEAT18_tree = (CommonTree)adaptor.Create(REPEAT18);
            	    root_0 = (CommonTree)adaptor.BecomeRoot(REPEAT18_tree, root_0);
            	    }
            	    DebugLocation(366, 19);
            	     // UNTIL is consumed so that parsing can continue, but no node is created for
            	     // it.
            	     UNTIL19=(IToken)Match(input,UNTIL,Follow._UNTIL_in_repeat1923); if (this.state.failed) return retval; 
            	    DebugLocation(366, 26);
            	    this.PushFollow(Follow._eventPredicate_in_repeat1926);
            	    // The predicate's tree becomes REPEAT's only child. If eventPredicate fails
            	    // while backtracking, the failed check below passes the failure up.
            	    eventPredicate20 = eventPredicate();
            	    this.PopFollow();
            	    if (this.state.failed) return retval;
            	    if (this.state.backtracking == 0)
            	        this.adaptor.AddChild(root_0, eventPredicate20.Tree);

            	    }
            	    break;

            	}
            // Stop is taken after the chosen branch, so the recorded span covers REPEAT and
            // everything the branch consumed, including the UNTIL token that is not in the tree.
            retval.Stop = input.LT(-1);

            if ( (this.state.backtracking == 0) ) {
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
        }
        catch (RecognitionException re) {
            ReportError(re);
            this.Recover(input,re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

        }
        finally {
        }
        return retval;
    }
    #endregion

}
} // namespace Velreza.Maestra
