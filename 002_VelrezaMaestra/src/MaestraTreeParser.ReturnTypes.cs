/*
 * Provides the holders that MaestraTreeParser's rules use to return values and to share state,
 * plus the lookahead automaton for the condition rule. Each *_return class carries one typed
 * result field that a rule sets before returning, alongside the start node and tree it inherits
 * from AstTreeRuleReturnScope. Each *_scope class carries one current field that rules sharing
 * that scope can read and write, so nested rules reach the same object without passing it as an
 * argument. DFA20 unpacks its packed tables once, at type initialisation, and gives them to the
 * runtime DFA, which the parser consults to choose among the condition alternatives.
 */
using Antlr.Runtime;using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;

namespace  Velreza.Maestra 
{
using System.Collections.Generic;



public partial class MaestraTreeParser : Antlr.Runtime.Tree.TreeParser
{
    /// <summary>
    /// The grammar argument is accepted but not stored, and this holds for every holder class here,
    /// so constructing one has no side effects.
    /// </summary>
    private sealed class callType_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public string result;
        public callType_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class singleStatement_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        /// <summary>
        /// Reference fields start as null, so a caller sees null here if the rule returns before
        /// assigning it.
        /// </summary>
        public Statement result;
        public singleStatement_return(MaestraTreeParser grammar) : base() {

        }
    }

    /// <summary>
    /// This does not derive from a rule return scope; it only keeps the shared StatementBlock in
    /// current while rules that use this scope run.
    /// </summary>
    protected sealed class block_scope {
        public StatementBlock current;
        public block_scope(MaestraTreeParser grammar) : base() {

        }
    }


    /// <summary>
    /// Both this class and block_scope hold a StatementBlock; this one is the value the calling
    /// rule receives.
    /// </summary>
    private sealed class block_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public StatementBlock result;
        public block_return(MaestraTreeParser grammar) : base() {

        }
    }


    /// <summary>
    /// The result is a plain string, not a node object.
    /// </summary>
    private sealed class include_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public string result;
        public include_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class assign_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        /// <summary>
        /// The result is typed as AssignStatement rather than Statement, so callers get the
        /// specific type without casting.
        /// </summary>
        public AssignStatement result;
        public assign_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class value_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public ValueExpression result;
        public value_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class defineState_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public StateDefinition result;
        public defineState_return(MaestraTreeParser grammar) : base() {

        }
    }

    /// <summary>
    /// Shares a ParametersDeclaration through current, the same type that
    /// declareParameterList_return hands back.
    /// </summary>
    protected sealed class declareParameterList_scope {
        public ParametersDeclaration current;
        public declareParameterList_scope(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class declareParameterList_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public ParametersDeclaration result;
        public declareParameterList_return(MaestraTreeParser grammar) : base() {

        }
    }

    /// <summary>
    /// Holds the ParameterList that rules using this scope share while it is in use.
    /// </summary>
    protected sealed class parameterList_scope {
        public ParameterList current;
        public parameterList_scope(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class parameterList_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public ParameterList result;
        public parameterList_return(MaestraTreeParser grammar) : base() {

        }
    }

    /// <summary>
    /// Holds the StateBlock that rules using this scope share.
    /// </summary>
    protected sealed class stateBlock_scope {
        public StateBlock current;
        public stateBlock_scope(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class stateBlock_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public StateBlock result;
        public stateBlock_return(MaestraTreeParser grammar) : base() {

        }
    }

    /// <summary>
    /// Holds the OnStatement that rules using this scope share.
    /// </summary>
    protected sealed class singleOnStatement_scope {
        public OnStatement current;
        public singleOnStatement_scope(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class singleOnStatement_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public OnStatement result;
        public singleOnStatement_return(MaestraTreeParser grammar) : base() {

        }
    }

    /// <summary>
    /// Holds the OnStatementBody that rules using this scope share.
    /// </summary>
    protected sealed class onBody_scope {
        public OnStatementBody current;
        public onBody_scope(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class onBody_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public OnStatementBody result;
        public onBody_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class eventPredicate_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public EventPredicate result;
        public eventPredicate_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class eventBody_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        /// <summary>
        /// The result is typed StatementBlock, like block_return, so an event body comes back as an
        /// ordinary statement block.
        /// </summary>
        public StatementBlock result;
        public eventBody_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class condition_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public ConditionalExpression result;
        public condition_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class notExpression_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        /// <summary>
        /// Shares ConditionalExpression with condition_return, so a negated result can be used
        /// wherever a condition is expected.
        /// </summary>
        public ConditionalExpression result;
        public notExpression_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class comparsionExpression_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        /// <summary>
        /// The result is narrower than ConditionalExpression, so the condition rule receives it as
        /// a comparison.
        /// </summary>
        public ComparisonExpression result;

        public comparsionExpression_return(MaestraTreeParser grammar) : base() {

        }

    }

	/// <summary>
	/// Both the third and fourth condition alternatives in the Description start with NOT, so one
	/// token of lookahead cannot choose between them; this automaton looks further ahead to decide.
	/// </summary>
	private class DFA20 : DFA
	{
		/// <summary>
		/// The packed strings only make sense to the runtime's unpack routines; editing one by hand
		/// shifts every entry after it, so they must stay consistent with each other and with the
		/// grammar.
		/// </summary>
		private const string DFA20_eotS =
			"t\uffff";
		private const string DFA20_eofS =
			"t\uffff";
		private const string DFA20_minS =
			"\u000c\u0004\u000d\uffff";
		private const string DFA20_maxS =
			"\u0001\u0083\u000c\u0004\u000d\uffff";
		private const string DFA20_acceptS =
			"\u000e\uffff\u0001\u0003\u0001\u0005\u0001\u0001\u0001\u0003\u0001\u0005\u0001\u0002";
		private const string DFA20_specialS =
			"\u0024\uffff}>";
		/// <summary>
		/// Holds one packed string per state, indexed by state number, and each string is unpacked
		/// on its own.
		/// </summary>
		private static readonly string[] DFA20_transitionS = {
			"\u0001\u0001\u0001\u0003\u0001\uffff\u0001\u0002\n\uffff\u0001\u0004\u0003\uffff\u0001\u0005\u0001\u0006\u0001\u0007\u0001\u0008\u0001"+
			"\u0009\u0009\uffff\u0001\u000a\u0001\uffff\u0001\u000b\u0001\u000c\u0002\uffff\u0001\u000d\u0001\u000e\u0001\u000f\u0001\u0010"+
			"\u0001\u0011",
			"",
			"",
			"\u0001\u0005",
			"",
			"",
			"",
			"\u0001\u0013",
			"\u0001\u0014",
			"\u0001\u0015",
			"\u0001\u0016",
			"\u0001\u0017",
			"\u0001\u0018",
			"\u0001\u0019",
			"\u0001\u001a",
			"\u0001\u001b",
			"\u0001\u001c",
			"\u0001\u001d",
			"\u0001\u001e",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001h",
			"\u0001h",
			"\u0001h",
			"\u0001h",
			"\u0001h",
			"\u0001h",
			"\u0001i",
			"\u0001i",
			"\u0001i",
			"\u0001i",
			"\u0001i",
			"\u0001i",
			"\u0001j",
			"\u0001j",
			"\u0001j",
			"\u0001j",
			"\u0001j",
			"\u0001j",
			"\u0001k",
			"\u0001k",
			"\u0001k",
			"\u0001k",
			"\u0001k",
			"\u0001k",
			"\u0001l",
			"\u0001l",
			"\u0001l",
			"\u0001l",
			"\u0001l",
			"\u0001l",
			"\u0001m",
			"\u0001m",
			"\u0001m",
			"\u0001m",
			"\u0001m",
			"\u0001m",
			"\u0001n",
			"\u0001o",
			"\u0001p",
			"\u0001q",
			"\u0001r",
			"\u0001s",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff"
		};

		/// <summary>
		/// Each static table is unpacked once and then shared by every DFA20 instance.
		/// </summary>
		private static readonly short[] DFA20_eot = DFA.UnpackEncodedString(DFA20_eotS);
		private static readonly short[] DFA20_eof = DFA.UnpackEncodedString(DFA20_eofS);
		private static readonly char[] DFA20_min = DFA.UnpackEncodedStringToUnsignedChars(DFA20_minS);
		private static readonly char[] DFA20_max = DFA.UnpackEncodedStringToUnsignedChars(DFA20_maxS);
		private static readonly short[] DFA20_accept = DFA.UnpackEncodedString(DFA20_acceptS);
		private static readonly short[] DFA20_special = DFA.UnpackEncodedString(DFA20_specialS);
		/// <summary>
		/// This is filled by the static constructor rather than an initializer because each state's
		/// string must be unpacked separately into its own row.
		/// </summary>
		private static readonly short[][] DFA20_transition;

		/// <summary>
		/// Runs before any DFA20 is created, so every instance sees a complete table.
		/// DFA20_transitionS is already set here because static field initializers run before the
		/// static constructor body.
		/// </summary>
		static DFA20() {
			int numStates = DFA20_transitionS.Length;
			DFA20_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ ) {
				DFA20_transition[i] = DFA.UnpackEncodedString(DFA20_transitionS[i]);
			}
		}

		/// <summary>
		/// The special-transition handler goes to the base class for states that the tables alone
		/// cannot resolve.
		/// </summary>
		public DFA20( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			// The decision number identifies this choice point, for example in
			// NoViableAltException reports.
			this.decisionNumber = 20;
			// These are reference assignments, so all instances share the same arrays, and
			// changing one would affect every parser.
			this.eot = DFA20_eot;
			this.eof = DFA20_eof;
			this.min = DFA20_min;
			this.max = DFA20_max;
			this.accept = DFA20_accept;
			this.special = DFA20_special;
			this.transition = DFA20_transition;
		}

		/// <summary>
		/// Lists the condition rule's five alternatives, including the syntactic predicate that
		/// prefers NOT over a comparison, and supplies the text used when the rule is described in
		/// errors.
		/// </summary>
		public override string Description { get { return "155:1: condition returns [ConditionalExpression result] : ( ^( AND op1= condition op2= condition ) | ^( OR op1= condition op2= condition ) | ^( NOT op= condition ) | ( NOT comparsionExpression )=> ^( NOT comparsionExpression ) | comparsionExpression );"; }}
		/// <summary>
		/// Receives the exception when no alternative matches; this body adds no handling of its
		/// own.
		/// </summary>
		public override void Error( NoViableAltException nvae ) {
		}

	}
}
}
