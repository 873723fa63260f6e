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
    private sealed class callType_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public string result;
        public callType_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class singleStatement_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public Statement result;
        public singleStatement_return(MaestraTreeParser grammar) : base() {

        }
    }

    protected sealed class block_scope {
        public StatementBlock current;
        public block_scope(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class block_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public StatementBlock result;
        public block_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class include_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public string result;
        public include_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class assign_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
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
        public ConditionalExpression result;
        public notExpression_return(MaestraTreeParser grammar) : base() {

        }
    }


    private sealed class comparsionExpression_return : Antlr.Runtime.Tree.AstTreeRuleReturnScope<CommonTree, CommonTree> {
        public ComparisonExpression result;

        public comparsionExpression_return(MaestraTreeParser grammar) : base() {

        }

    }

	private class DFA20 : DFA
	{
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

		private static readonly short[] DFA20_eot = DFA.UnpackEncodedString(DFA20_eotS);
		private static readonly short[] DFA20_eof = DFA.UnpackEncodedString(DFA20_eofS);
		private static readonly char[] DFA20_min = DFA.UnpackEncodedStringToUnsignedChars(DFA20_minS);
		private static readonly char[] DFA20_max = DFA.UnpackEncodedStringToUnsignedChars(DFA20_maxS);
		private static readonly short[] DFA20_accept = DFA.UnpackEncodedString(DFA20_acceptS);
		private static readonly short[] DFA20_special = DFA.UnpackEncodedString(DFA20_specialS);
		private static readonly short[][] DFA20_transition;

		static DFA20() {
			int numStates = DFA20_transitionS.Length;
			DFA20_transition = new short[numStates][];
			for ( int i = 0; i < numStates; i++ ) {
				DFA20_transition[i] = DFA.UnpackEncodedString(DFA20_transitionS[i]);
			}
		}

		public DFA20( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 20;
			this.eot = DFA20_eot;
			this.eof = DFA20_eof;
			this.min = DFA20_min;
			this.max = DFA20_max;
			this.accept = DFA20_accept;
			this.special = DFA20_special;
			this.transition = DFA20_transition;
		}

		public override string Description { get { return "155:1: condition returns [ConditionalExpression result] : ( ^( AND op1= condition op2= condition ) | ^( OR op1= condition op2= condition ) | ^( NOT op= condition ) | ( NOT comparsionExpression )=> ^( NOT comparsionExpression ) | comparsionExpression );"; }}
		public override void Error( NoViableAltException nvae ) {
		}

	}


	private static partial class Follow {
		public static readonly BitSet _mainStatement_in_script49 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _defineState_in_mainStatement61 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _include_in_mainStatement68 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _singleStatement_in_mainStatement75 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _CALL_in_callStatement93 = new BitSet(new ulong[]{0x9000000000L, 0x0L, 0x1L});
		public static readonly BitSet _callType_in_callStatement95 = new BitSet(new ulong[]{0x40010000000L, 0x0L});
		public static readonly BitSet _ID_in_callStatement99 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _parameterList_in_callStatement101 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _set_in_callType123 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _assign_in_singleStatement146 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _callStatement_in_singleStatement153 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _RETURN_in_singleStatement161 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _SEND_ESCALATION_CODE_in_singleStatement170 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _OPEN_BOOK_in_singleStatement179 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_singleStatement181 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _PRESS_in_singleStatement190 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_singleStatement192 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _SEND_TEXT_in_singleStatement201 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_singleStatement203 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _QUIT_in_singleStatement212 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _WAIT_in_singleStatement221 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_singleStatement223 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _BLOCK_in_block251 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _blockStatement_in_block253 = new BitSet(new ulong[]{0x80C0008L});
		public static readonly BitSet _repeat_in_block256 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _singleStatement_in_block265 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _repeat_in_block267 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _singleStatement_in_blockStatement281 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _INCLUDE_in_include299 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _STRING_in_include303 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _ASSIGN_in_assign322 = new BitSet(new ulong[]{0x40000000000L});
		public static readonly BitSet _ID_in_assign324 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_assign326 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _CONDITION_in_assign335 = new BitSet(new ulong[]{0x40000000000L});
		public static readonly BitSet _ID_in_assign337 = new BitSet(new ulong[]{0x80000000008E0000L, 0x9L});
		public static readonly BitSet _condition_in_assign339 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _INC_in_assign348 = new BitSet(new ulong[]{0x40000000000L});
		public static readonly BitSet _ID_in_assign350 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_assign352 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _DEC_in_assign361 = new BitSet(new ulong[]{0x40000000000L});
		public static readonly BitSet _ID_in_assign363 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_assign365 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _INT_in_value383 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _STRING_in_value390 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _FLOAT_in_value397 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _ID_in_value404 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _TRUE_in_value411 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _FALSE_in_value418 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _STATE_in_defineState436 = new BitSet(new ulong[]{0x40000000000L});
		public static readonly BitSet _ID_in_defineState440 = new BitSet(new ulong[]{0x100000000L});
		public static readonly BitSet _declareParameterList_in_defineState444 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _stateBlock_in_defineState449 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _PARAMETERS_in_declareParameterList476 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _PARAMETERS_in_declareParameterList482 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _declareParameter_in_declareParameterList484 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _ID_in_declareParameter500 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _PARAMETERS_in_parameterList527 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _parameter_in_parameterList529 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _value_in_parameter544 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _STATE_BLOCK_in_stateBlock571 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _blockOnStatement_in_stateBlock573 = new BitSet(new ulong[]{0x400000000000L});
		public static readonly BitSet _singleOnStatement_in_blockOnStatement588 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _ON_in_singleOnStatement615 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _eventPredicate_in_singleOnStatement617 = new BitSet(new ulong[]{0x8000000000L});
		public static readonly BitSet _thenBody_in_singleOnStatement619 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _EVENT_BODY_in_onBody651 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _conditionalEventBody_in_onBody653 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _eventBody_in_onBody656 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _THEN_in_thenBody675 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _eventBody_in_thenBody677 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _THEN_in_thenBody686 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _singleOnStatement_in_thenBody688 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _THEN_in_thenBody697 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _onBody_in_thenBody699 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _EVENT_in_eventPredicate718 = new BitSet(new ulong[]{0x40000000000L});
		public static readonly BitSet _ID_in_eventPredicate720 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _STATE_in_eventPredicate729 = new BitSet(new ulong[]{0x40000000000L});
		public static readonly BitSet _ID_in_eventPredicate731 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _TRANSITION_in_eventPredicate740 = new BitSet(new ulong[]{0x40000000000L});
		public static readonly BitSet _ID_in_eventPredicate742 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _ENTRY_in_eventPredicate750 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _EXIT_in_eventPredicate757 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _RETURN_in_eventPredicate764 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _GUARD_in_conditionalEventBody778 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _condition_in_conditionalEventBody780 = new BitSet(new ulong[]{0x400000000000L});
		public static readonly BitSet _eventBody_in_conditionalEventBody782 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _block_in_eventBody803 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _AND_in_condition821 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _condition_in_condition825 = new BitSet(new ulong[]{0x80000000008E0000L, 0x9L});
		public static readonly BitSet _condition_in_condition829 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _OR_in_condition838 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _condition_in_condition842 = new BitSet(new ulong[]{0x80000000008E0000L, 0x9L});
		public static readonly BitSet _condition_in_condition846 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _NOT_in_condition855 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _condition_in_condition859 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _NOT_in_condition874 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _comparsionExpression_in_condition876 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _comparsionExpression_in_condition884 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _NOT_in_notExpression910 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _condition_in_notExpression912 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _condition_in_notExpression920 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _EQUAL_in_comparsionExpression938 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _value_in_comparsionExpression942 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_comparsionExpression946 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _NE_in_comparsionExpression955 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _value_in_comparsionExpression959 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_comparsionExpression963 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _GE_in_comparsionExpression972 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _value_in_comparsionExpression976 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_comparsionExpression980 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _GEQ_in_comparsionExpression989 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _value_in_comparsionExpression993 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_comparsionExpression997 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _LE_in_comparsionExpression1006 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _value_in_comparsionExpression1010 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_comparsionExpression1014 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _LEQ_in_comparsionExpression1023 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _value_in_comparsionExpression1027 = new BitSet(new ulong[]{0x618L, 0x80000000008E6000L, 0x9L});
		public static readonly BitSet _value_in_comparsionExpression1031 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _value_in_comparsionExpression1039 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _REPEAT_in_repeat1052 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _value_in_repeat1055 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _REPEAT_in_repeat1063 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _eventPredicate_in_repeat1065 = new BitSet(new ulong[]{0x8L});
		public static readonly BitSet _NOT_in_synpred1_MaestraTreeParser868 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _comparsionExpression_in_synpred1_MaestraTreeParser870 = new BitSet(new ulong[]{0x2L});
		public static readonly BitSet _NOT_in_synpred2_MaestraTreeParser903 = new BitSet(new ulong[]{0x4L});
		public static readonly BitSet _condition_in_synpred2_MaestraTreeParser905 = new BitSet(new ulong[]{0x8L});
 	}
}
}
