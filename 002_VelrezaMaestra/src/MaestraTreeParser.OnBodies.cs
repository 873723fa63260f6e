/*
 * Walks an already-built Maestra syntax tree with an ANTLR tree parser and turns event-handler
 * subtrees into script objects. onBody matches an EVENT_BODY node holding any number of GUARD-led
 * conditional bodies and at most one plain event body, and returns an OnStatementBody whose
 * MainBody is that plain body. thenBody matches a THEN node with exactly one child (a statement
 * block, a nested single on-statement, or a whole on-body), wraps it in a ThenClause, and appends
 * it to the object on top of singleOnStatement_stack; it therefore needs a singleOnStatement scope
 * already pushed. eventPredicate maps EVENT, STATE, TRANSITION, ENTRY, EXIT or RETURN nodes to an
 * EventPredicate. Every rule also rebuilds an output tree through adaptor, and runs its
 * object-building actions only when state.backtracking is 0.
 */
using System.Runtime.CompilerServices;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra {
#line 1 ""

#line 20 "Antlr_generated/InteractiveMaestraTreeParser.cs"
#line 25 "Maestra.g"
	public partial class MaestraTreeParser : Antlr.Runtime.Tree.TreeParser {

		/// <summary>
		/// Matches one EVENT_BODY subtree and hands back a new OnStatementBody in retval.result.
		/// The scope entry pushed first is popped in the finally block on every exit path,
		/// including the early returns on state.failed and the path after a RecognitionException is
		/// reported.
		/// </summary>
		[GrammarRule("onBody")]
		private MaestraTreeParser.onBody_return onBody() {
			onBody_stack.Push(new onBody_scope(this));

			// retval is created before matching so the early failure returns still have an object
			// to return, though its result stays unset.
			MaestraTreeParser.onBody_return retval = new MaestraTreeParser.onBody_return(this);
			retval.Start = (Antlr.Runtime.Tree.CommonTree)input.LT(1);


#line 99 "Maestra.g"
			// The body object is created on the scope before any child is matched, so it is in
			// place for the whole match; retval.result only receives it once the subtree has
			// matched.
			onBody_stack.Peek().current = new OnStatementBody(Script);
#line 70 "Antlr_generated/InteractiveMaestraTreeParser.cs"
			Antlr.Runtime.Tree.CommonTree root_0 = null;

			Antlr.Runtime.Tree.CommonTree _first_0 = null;
			Antlr.Runtime.Tree.CommonTree _last = null;

			Antlr.Runtime.Tree.CommonTree EVENT_BODY3 = null;
			AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> conditionalEventBody1 = default(AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);
			AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> eventBody2 = default(AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);

			Antlr.Runtime.Tree.CommonTree EVENT_BODY3_tree=null;

			try {
				// Maestra.g:100:4: ( ^( EVENT_BODY ( conditionalEventBody )* ( eventBody )? ) )
				// Maestra.g:101:4: ^( EVENT_BODY ( conditionalEventBody )* ( eventBody )? )
				{
				// root_0 starts as a nil node that serves as a list holder; RulePostProcessing at
				// the end collapses it to its single child.
				root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

				_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
				{
				// _last is saved here and restored after the Up token so that position tracking
				// outside the subtree is undisturbed.
				Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
				Antlr.Runtime.Tree.CommonTree _first_1 = null;
				Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
				_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
				// With backtracking on, a mismatch sets state.failed instead of throwing, which is
				// why every Match is followed by the failed check.
				EVENT_BODY3=(Antlr.Runtime.Tree.CommonTree)Match(input,EVENT_BODY,Follow._EVENT_BODY_in_onBody651); if (state.failed) return retval;
				if ( state.backtracking==0 ) {
				// A duplicate of the matched node becomes the root of root_1, so the output tree
				// is built from its own nodes rather than from the input tree's.
				EVENT_BODY3_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(EVENT_BODY3);


				root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(EVENT_BODY3_tree, root_1);
				}


				// Down follows only when EVENT_BODY has children; for an empty body both child
				// loops are skipped, eventBody2 stays null, and MainBody is later set to null.
				if ( (input.LA(1)==TokenTypes.Down) ) {
					Match(input, TokenTypes.Down, null); if (state.failed) return retval;
					// Maestra.g:101:17: ( conditionalEventBody )*
					while (true)
					{
						// alt2 = 2 means stop. The loop continues only while the next node is
						// GUARD; for children GUARD, GUARD, CALL it runs twice and then leaves
						// CALL for the optional eventBody.
						int alt2 = 2;
						try {
							int LA2_0 = input.LA(1);

							if ( (LA2_0==GUARD) )
							{
								alt2 = 1;
							}


						}
						finally {
						}
						if (alt2 != 1)
							break;

						// Maestra.g:101:18: conditionalEventBody
						{
						_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
						PushFollow(Follow._conditionalEventBody_in_onBody653);
						conditionalEventBody1 = conditionalEventBody();
						PopFollow();
						if (state.failed) return retval;
						// Child output trees are attached under the EVENT_BODY copy in the order
						// they are walked.
						if (state.backtracking == 0) adaptor.AddChild(root_1, conditionalEventBody1.Tree);
						if ( state.backtracking==0 ) {
						}
						}
					}

					// Maestra.g:101:40: ( eventBody )?
					int alt3 = 2;
					try {
						int LA3_0 = input.LA(1);

						// This set lists every token type that can begin an eventBody; the numeric
						// literals are token types and are compared in the same way as the named
						// constants.
						if ( ((LA3_0 >= 5 && LA3_0 <= 6) || LA3_0 == CALL || (LA3_0 >= CONDITION && LA3_0 <= DEC) || LA3_0 == 34 || LA3_0 == 43 || LA3_0 == 48 || LA3_0 == 50 || (LA3_0 >= RETURN && LA3_0 <= SEND_TEXT) || LA3_0 == WAIT) )
						{
							alt3 = 1;
						}
					}
					finally {
					}
					// At most one eventBody is taken. Any other node still left before Up makes
					// the Match of Up fail, which is reported as an error.
					switch (alt3)
					{
					case 1:
						// Maestra.g:101:41: eventBody
						{
						_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
						PushFollow(Follow._eventBody_in_onBody656);
						eventBody2 = eventBody();
						PopFollow();
						if (state.failed) return retval;
						if (state.backtracking == 0) adaptor.AddChild(root_1, eventBody2.Tree);
						if ( state.backtracking==0 ) {
						}
						}
						break;
					}


					// Up closes the EVENT_BODY subtree; it must follow the last child for the
					// match to succeed.
					Match(input, TokenTypes.Up, null); if (state.failed) return retval;
				}
				// The finished subtree joins root_0, and _last goes back to the node saved before
				// descending.
				adaptor.AddChild(root_0, root_1);
				_last = _save_last_1;
				}



				if ( state.backtracking==0 ) {
				// This runs only when not backtracking, so speculative passes never set MainBody.
				// MainBody is the eventBody's StatementBlock, or null when no plain body followed
				// the guards.
				onBody_stack.Peek().current.MainBody = (eventBody2 != null ? ((MaestraTreeParser.eventBody_return)eventBody2).result : (StatementBlock)null); retval.result = onBody_stack.Peek().current;
				}
				if ( state.backtracking==0 ) {
				}
				if ( state.backtracking==0 ) {
				// RulePostProcessing turns the nil list root holding one child into that child,
				// giving the rule a normal single-rooted tree.
				retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
				}




				}
			}
			catch (RecognitionException e) {
				// After ReportError and Recover, parsing goes on and retval is returned without a
				// result, because the result is only assigned once matching has finished.
				ReportError(e);
				Recover(input,e);
			}
			finally {
				onBody_stack.Pop();

			}
			return retval;
		}
		// $ANTLR end "onBody"

		// $ANTLR start "thenBody"
		// Maestra.g:105:5: private thenBody : ( ^( THEN eventBody ) | ^( THEN singleOnStatement ) | ^( THEN onBody ) );
		[GrammarRule("thenBody")]
		private AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> thenBody() {
			// Returns only the rebuilt tree. Its semantic output is a ThenClause appended to
			// singleOnStatement_stack's top object, so the order of clauses there follows the
			// order in which THEN nodes are walked.
			AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> retval = new AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>();
			retval.Start = (Antlr.Runtime.Tree.CommonTree)input.LT(1);

			Antlr.Runtime.Tree.CommonTree root_0 = null;

			Antlr.Runtime.Tree.CommonTree _first_0 = null;
			Antlr.Runtime.Tree.CommonTree _last = null;

			Antlr.Runtime.Tree.CommonTree THEN4 = null;
			Antlr.Runtime.Tree.CommonTree THEN6 = null;
			Antlr.Runtime.Tree.CommonTree THEN8 = null;
			AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> eventBody5 = default(AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);
			AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> singleOnStatement7 = default(AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);
			AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree> onBody9 = default(AstTreeRuleReturnScope<Antlr.Runtime.Tree.CommonTree, Antlr.Runtime.Tree.CommonTree>);

			Antlr.Runtime.Tree.CommonTree THEN4_tree=null;
			Antlr.Runtime.Tree.CommonTree THEN6_tree=null;
			Antlr.Runtime.Tree.CommonTree THEN8_tree=null;

			try {
				// Picking an alternative needs three nodes of lookahead: THEN, then Down, then the
				// type of the single child. For THEN, Down, EVENT_BODY that gives alt 3 (onBody);
				// token type 42 gives alt 2; any eventBody start gives alt 1.
				int alt5=3;
				try {
					int LA5_0 = input.LA(1);

					if ( (LA5_0 == THEN) )
					{
						int LA5_1 = input.LA(2);

						if ( (LA5_1 == TokenTypes.Down) )
						{
							int LA5_2 = input.LA(3);

							if ( ((LA5_2 >= 5 && LA5_2 <= 6) || LA5_2 == CALL || (LA5_2 >= CONDITION && LA5_2 <= DEC) || LA5_2 == 34 || LA5_2 == 43 || LA5_2 == 48 || LA5_2 == 50 || (LA5_2 >= RETURN && LA5_2 <= SEND_TEXT) || LA5_2 == WAIT) )
							{
								alt5 = 1;
							}
							else if ( (LA5_2 == 42) )
							{
								alt5 = 2;
							}
							else if ( (LA5_2 == EVENT_BODY) )
							{
								alt5 = 3;
							}
							else
							{
								// When backtracking, the failure is signalled through state.failed
								// and an early return; otherwise the NoViableAltException goes to
								// the catch at the end of the method.
								if ( state.backtracking > 0 ) {state.failed = true; return retval;}
								NoViableAltException nvae_d5s2 =
									new NoViableAltException("", 18, 2, input, 3);
								throw nvae_d5s2;
							}
						}
						else
						{
							// A THEN with no children has no viable alternative, because each of
							// the three forms requires exactly one child.
							if ( state.backtracking > 0 ) {state.failed = true; return retval;}
							NoViableAltException nvae_d5s1 =
								new NoViableAltException("", 18, 1, input, 2);
							throw nvae_d5s1;
						}
					}
					else
					{
						// Any node other than THEN at this point is likewise an error.
						if ( state.backtracking > 0 ) {state.failed = true; return retval;}
						NoViableAltException nvae_d5s0 =
							new NoViableAltException("", 18, 0, input, 1);
						throw nvae_d5s0;
					}
				}
				finally {
				}
				switch (alt5)
				{
				case 1:
					// Maestra.g:106:3: ^( THEN eventBody )
					{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					{
					Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
					Antlr.Runtime.Tree.CommonTree _first_1 = null;
					Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					THEN4=(Antlr.Runtime.Tree.CommonTree)Match(input,THEN,Follow._THEN_in_thenBody675); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					THEN4_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(THEN4);


					root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(THEN4_tree, root_1);
					}


					// Each alternative has the same shape: THEN, Down, one child rule, Up. A
					// second child under THEN makes the Up match fail.
					Match(input, TokenTypes.Down, null); if (state.failed) return retval;
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					PushFollow(Follow._eventBody_in_thenBody677);
					eventBody5 = eventBody();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_1, eventBody5.Tree);
					if ( state.backtracking==0 ) {
					}


					Match(input, TokenTypes.Up, null); if (state.failed) return retval;
					adaptor.AddChild(root_0, root_1);
					_last = _save_last_1;
					}



					if ( state.backtracking==0 ) {

					        // The matched StatementBlock becomes the body of a new ThenClause on
					        // the enclosing on-statement's object.
					        singleOnStatement_stack.Peek().current.ThenClauses.Add(new ThenClause(Script, (eventBody5 != null ? ((MaestraTreeParser.eventBody_return)eventBody5).result : (StatementBlock)null)));
					}
					if ( state.backtracking==0 ) {
					}
					}
					break;
				case 2:
					// Maestra.g:112:3: ^( THEN singleOnStatement )
					{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					{
					Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
					Antlr.Runtime.Tree.CommonTree _first_1 = null;
					Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					THEN6=(Antlr.Runtime.Tree.CommonTree)Match(input,THEN,Follow._THEN_in_thenBody686); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					THEN6_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(THEN6);


					root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(THEN6_tree, root_1);
					}


					Match(input, TokenTypes.Down, null); if (state.failed) return retval;
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					PushFollow(Follow._singleOnStatement_in_thenBody688);
					// The nested statement is parsed as a whole single on-statement, which allows
					// THEN clauses to chain.
					singleOnStatement7 = singleOnStatement();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_1, singleOnStatement7.Tree);
					if ( state.backtracking==0 ) {
					}


					Match(input, TokenTypes.Up, null); if (state.failed) return retval;
					adaptor.AddChild(root_0, root_1);
					_last = _save_last_1;
					}



					if ( state.backtracking==0 ) {

					        // Peek runs after singleOnStatement has returned, so the clause goes
					        // to whatever object is on top of the stack at that moment, and it
					        // wraps the nested statement's result.
					        singleOnStatement_stack.Peek().current.ThenClauses.Add(new ThenClause(Script, (singleOnStatement7 != null ? ((MaestraTreeParser.singleOnStatement_return)singleOnStatement7).result : null)));
					}
					if ( state.backtracking==0 ) {
					}
					}
					break;
				case 3:
					// Maestra.g:116:3: ^( THEN onBody )
					{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					{
					Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
					Antlr.Runtime.Tree.CommonTree _first_1 = null;
					Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					THEN8=(Antlr.Runtime.Tree.CommonTree)Match(input,THEN,Follow._THEN_in_thenBody697); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					THEN8_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(THEN8);


					root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(THEN8_tree, root_1);
					}


					Match(input, TokenTypes.Down, null); if (state.failed) return retval;
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					PushFollow(Follow._onBody_in_thenBody699);
					// onBody pushes and pops its own scope, so onBody_stack is the same after this
					// call as before it.
					onBody9 = onBody();
					PopFollow();
					if (state.failed) return retval;
					if (state.backtracking == 0) adaptor.AddChild(root_1, onBody9.Tree);
					if ( state.backtracking==0 ) {
					}


					Match(input, TokenTypes.Up, null); if (state.failed) return retval;
					adaptor.AddChild(root_0, root_1);
					_last = _save_last_1;
					}



					if ( state.backtracking==0 ) {
					 // The OnStatementBody from onBody, guards and main body included, becomes the
					 // clause body.
					 singleOnStatement_stack.Peek().current.ThenClauses.Add(new ThenClause(Script, (onBody9 != null ? ((MaestraTreeParser.onBody_return)onBody9).result : null))); 
					}
					if ( state.backtracking==0 ) {
					}
					}
					break;

				}
				if ( state.backtracking==0 ) {
				// The tree is set only outside backtracking, in the same way as the actions above.
				retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
				}


			}
			catch (RecognitionException e) {
				// After a reported error no ThenClause is added, because the Add calls come after
				// the Up match in each alternative.
				ReportError(e);
				Recover(input,e);
			}
			finally {
			}
			return retval;
		}
		// $ANTLR end "thenBody"

		// $ANTLR start "eventPredicate"
		// Maestra.g:125:6: eventPredicate returns [EventPredicate result] : ( ^( EVENT ID ) | ^( STATE ID ) | ^( TRANSITION ID ) | ^( ENTRY ) | ^( EXIT ) | ^( RETURN ) );
		[GrammarRule("eventPredicate")]
		private MaestraTreeParser.eventPredicate_return eventPredicate() {
			// Returns an EventPredicate in retval.result. One node of lookahead is enough, since
			// the six alternatives each start with a different token type.
			MaestraTreeParser.eventPredicate_return retval = new MaestraTreeParser.eventPredicate_return(this);
			retval.Start = (Antlr.Runtime.Tree.CommonTree)input.LT(1);

			Antlr.Runtime.Tree.CommonTree root_0 = null;

			Antlr.Runtime.Tree.CommonTree _first_0 = null;
			Antlr.Runtime.Tree.CommonTree _last = null;

			Antlr.Runtime.Tree.CommonTree EVENT10 = null;
			Antlr.Runtime.Tree.CommonTree ID11 = null;
			Antlr.Runtime.Tree.CommonTree STATE12 = null;
			Antlr.Runtime.Tree.CommonTree ID13 = null;
			Antlr.Runtime.Tree.CommonTree TRANSITION14 = null;
			Antlr.Runtime.Tree.CommonTree ID15 = null;
			Antlr.Runtime.Tree.CommonTree ENTRY16 = null;
			Antlr.Runtime.Tree.CommonTree EXIT17 = null;
			Antlr.Runtime.Tree.CommonTree RETURN18 = null;

			Antlr.Runtime.Tree.CommonTree EVENT10_tree=null;
			Antlr.Runtime.Tree.CommonTree ID11_tree=null;
			Antlr.Runtime.Tree.CommonTree STATE12_tree=null;
			Antlr.Runtime.Tree.CommonTree ID13_tree=null;
			Antlr.Runtime.Tree.CommonTree TRANSITION14_tree=null;
			Antlr.Runtime.Tree.CommonTree ID15_tree=null;
			Antlr.Runtime.Tree.CommonTree ENTRY16_tree=null;
			Antlr.Runtime.Tree.CommonTree EXIT17_tree=null;
			Antlr.Runtime.Tree.CommonTree RETURN18_tree=null;

			try {
				int alt6=6;
				try {
					// An unlisted token type falls to the default case, which fails quietly while
					// backtracking and throws otherwise.
					switch ( input.LA(1) ) {
					case EVENT:
						{
						alt6 = 1;
						}
						break;
					case STATE:
						{
						alt6 = 2;
						}
						break;
					case TRANSITION:
						{
						alt6 = 3;
						}
						break;
					case ENTRY:
						{
						alt6 = 4;
						}
						break;
					case EXIT:
						{
						alt6 = 5;
						}
						break;
					case RETURN:
						{
						alt6 = 6;
						}
						break;
					default:
						{
						if ( state.backtracking > 0 ) {state.failed = true; return retval;}
						NoViableAltException nvae_d6s0 =
							new NoViableAltException("", 19, 0, input, 1);
						throw nvae_d6s0;
						}
					}
				}
				finally {
				}
				switch (alt6)
				{
				case 1:
					// Maestra.g:126:2: ^( EVENT ID )
					{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					{
					Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
					Antlr.Runtime.Tree.CommonTree _first_1 = null;
					Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					EVENT10=(Antlr.Runtime.Tree.CommonTree)Match(input,EVENT,Follow._EVENT_in_eventPredicate718); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					EVENT10_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(EVENT10);


					root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(EVENT10_tree, root_1);
					}


					// EVENT, STATE and TRANSITION each require exactly one ID child between Down
					// and Up.
					Match(input, TokenTypes.Down, null); if (state.failed) return retval;
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					ID11=(Antlr.Runtime.Tree.CommonTree)Match(input,ID,Follow._ID_in_eventPredicate720); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					ID11_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ID11);


					adaptor.AddChild(root_1, ID11_tree);
					}


					Match(input, TokenTypes.Up, null); if (state.failed) return retval;
					adaptor.AddChild(root_0, root_1);
					_last = _save_last_1;
					}



					if ( state.backtracking==0 ) {
					 // The text of the ID node becomes the predicate's name; the kind comes from
					 // the alternative chosen.
					 retval.result = new EventPredicate(Script, EventPredicateType.Event, (ID11 != null ? ID11.Text : null)); 
					}
					if ( state.backtracking==0 ) {
					}
					}
					break;
				case 2:
					// Maestra.g:127:5: ^( STATE ID )
					{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					{
					Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
					Antlr.Runtime.Tree.CommonTree _first_1 = null;
					Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					STATE12=(Antlr.Runtime.Tree.CommonTree)Match(input,STATE,Follow._STATE_in_eventPredicate729); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					STATE12_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(STATE12);


					root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(STATE12_tree, root_1);
					}


					Match(input, TokenTypes.Down, null); if (state.failed) return retval;
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					ID13=(Antlr.Runtime.Tree.CommonTree)Match(input,ID,Follow._ID_in_eventPredicate731); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					ID13_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ID13);


					adaptor.AddChild(root_1, ID13_tree);
					}


					Match(input, TokenTypes.Up, null); if (state.failed) return retval;
					adaptor.AddChild(root_0, root_1);
					_last = _save_last_1;
					}



					if ( state.backtracking==0 ) {
					 // Same shape as the EVENT case, with the State kind.
					 retval.result = new EventPredicate(Script, EventPredicateType.State, (ID13 != null ? ID13.Text : null)); 
					}
					if ( state.backtracking==0 ) {
					}
					}
					break;
				case 3:
					// Maestra.g:128:5: ^( TRANSITION ID )
					{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					{
					Antlr.Runtime.Tree.CommonTree _save_last_1 = _last;
					Antlr.Runtime.Tree.CommonTree _first_1 = null;
					Antlr.Runtime.Tree.CommonTree root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					TRANSITION14=(Antlr.Runtime.Tree.CommonTree)Match(input,TRANSITION,Follow._TRANSITION_in_eventPredicate740); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					TRANSITION14_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(TRANSITION14);


					root_1 = (Antlr.Runtime.Tree.CommonTree)adaptor.BecomeRoot(TRANSITION14_tree, root_1);
					}


					Match(input, TokenTypes.Down, null); if (state.failed) return retval;
					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					ID15=(Antlr.Runtime.Tree.CommonTree)Match(input,ID,Follow._ID_in_eventPredicate742); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					ID15_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ID15);


					adaptor.AddChild(root_1, ID15_tree);
					}


					Match(input, TokenTypes.Up, null); if (state.failed) return retval;
					adaptor.AddChild(root_0, root_1);
					_last = _save_last_1;
					}



					if ( state.backtracking==0 ) {
					 // Same shape again, with the Transition kind.
					 retval.result = new EventPredicate(Script, EventPredicateType.Transition, (ID15 != null ? ID15.Text : null)); 
					}
					if ( state.backtracking==0 ) {
					}
					}
					break;
				case 4:
					// Maestra.g:129:5: ^( ENTRY )
					{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					// ENTRY is matched as a bare node with no Down or Up, and its copy goes
					// straight into root_0 rather than becoming a subtree root.
					ENTRY16=(Antlr.Runtime.Tree.CommonTree)Match(input,ENTRY,Follow._ENTRY_in_eventPredicate750); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					ENTRY16_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(ENTRY16);


					adaptor.AddChild(root_0, ENTRY16_tree);
					}



					if ( state.backtracking==0 ) {
					 // Entry, Exit and Return predicates carry no name, so null is passed in its
					 // place.
					 retval.result = new EventPredicate(Script, EventPredicateType.Entry, null); 
					}
					if ( state.backtracking==0 ) {
					}
					}
					break;
				case 5:
					// Maestra.g:130:5: ^( EXIT )
					{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					// Bare-node match, the same as ENTRY.
					EXIT17=(Antlr.Runtime.Tree.CommonTree)Match(input,EXIT,Follow._EXIT_in_eventPredicate757); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					EXIT17_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(EXIT17);


					adaptor.AddChild(root_0, EXIT17_tree);
					}



					if ( state.backtracking==0 ) {
					 retval.result = new EventPredicate(Script, EventPredicateType.Exit, null); 
					}
					if ( state.backtracking==0 ) {
					}
					}
					break;
				case 6:
					// Maestra.g:131:5: ^( RETURN )
					{
					root_0 = (Antlr.Runtime.Tree.CommonTree)adaptor.Nil();

					_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					// Bare-node match, the same as ENTRY.
					RETURN18=(Antlr.Runtime.Tree.CommonTree)Match(input,RETURN,Follow._RETURN_in_eventPredicate764); if (state.failed) return retval;
					if ( state.backtracking==0 ) {
					RETURN18_tree = (Antlr.Runtime.Tree.CommonTree)adaptor.DupNode(RETURN18);


					adaptor.AddChild(root_0, RETURN18_tree);
					}



					if ( state.backtracking==0 ) {
					 // The Return kind also carries no name.
					 retval.result = new EventPredicate(Script, EventPredicateType.Return, null); 
					}
					if ( state.backtracking==0 ) {
					}
					}
					break;

				}
				if ( state.backtracking==0 ) {
				// RulePostProcessing reduces the nil list root to the single matched node or
				// subtree.
				retval.Tree = (Antlr.Runtime.Tree.CommonTree)adaptor.RulePostProcessing(root_0);
				}


			}
			catch (RecognitionException e) {
				// On error the predicate result stays null, because each alternative assigns it
				// only after its match has finished.
				ReportError(e);
				Recover(input,e);
			}
			finally {
			}
			return retval;
		}
		// $ANTLR end "eventPredicate"

	}
}
#line 141 "Maestra.g"
