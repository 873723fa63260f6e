/*
 * Holds the static follow sets for the Maestra tree parser. There is one BitSet per call site,
 * named after the token or rule matched, then the rule it is matched in, then a numeric suffix
 * that keeps the names unique. Each set lists the token types that may come next after that
 * element. In ANTLR these sets go to Match and PushFollow, so error recovery knows where it can
 * resume. All fields are static readonly and built once with the nested class, so every parser
 * instance shares the same objects. The class is private to the parser, so only the parser can
 * read them.
 */
using Antlr.Runtime;
using Antlr.Runtime.Misc;
using RecognizerSharedState = Antlr.Runtime.RecognizerSharedState;

namespace Velreza.Maestra
{
	public partial class MaestraTreeParser : global::Antlr.Runtime.Tree.TreeParser
	{
		private static partial class Follow
		{
			/// <summary>
			/// This set is built from two 64-bit words, because a BitSet keeps token type n at bit
			/// n mod 64 of word n/64. Any set that admits a token type of 64 or above needs the
			/// second word. The sets after blockStatement in block, conditionalEventBody in onBody
			/// and condition in conditionalEventBody also have two words.
			/// </summary>
			public static readonly BitSet _mainStatement_in_script49 = new BitSet(new ulong[]{0x0175080C00006422UL,0x0000000000000002UL});
			/// <summary>
			/// The three mainStatement alternatives hold equal sets. Each call site still keeps its
			/// own field, so equal contents alone do not make two fields interchangeable for the
			/// code that names them.
			/// </summary>
			public static readonly BitSet _defineState_in_mainStatement61 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _include_in_mainStatement68 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _singleStatement_in_mainStatement75 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// callStatement is matched in the order given by the suffixes: CALL, then callType,
			/// then ID, then parameterList. Each field holds what may follow its step, so the four
			/// fields form a chain in the order the parser expects the nodes.
			/// </summary>
			public static readonly BitSet _CALL_in_callStatement93 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _callType_in_callStatement95 = new BitSet(new ulong[]{0x0000000200000000UL});
			public static readonly BitSet _ID_in_callStatement99 = new BitSet(new ulong[]{0x0000200000000000UL});
			public static readonly BitSet _parameterList_in_callStatement101 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// The _set_ prefix marks a match against a choice of alternative tokens inside
			/// callType, rather than against one named token.
			/// </summary>
			public static readonly BitSet _set_in_callType123 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _assign_in_singleStatement146 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _callStatement_in_singleStatement153 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// RETURN, SEND_ESCALATION_CODE and QUIT are bare tokens here. OPEN_BOOK, PRESS,
			/// SEND_TEXT and WAIT each have a value child, and the sets after these four tokens
			/// equal the one after REPEAT.
			/// </summary>
			public static readonly BitSet _RETURN_in_singleStatement161 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _SEND_ESCALATION_CODE_in_singleStatement170 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _OPEN_BOOK_in_singleStatement179 = new BitSet(new ulong[]{0x0000000000000004UL});
			/// <summary>
			/// The value under each of OPEN_BOOK, PRESS, SEND_TEXT and WAIT gets its own field with
			/// the same contents, one per call site.
			/// </summary>
			public static readonly BitSet _value_in_singleStatement181 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _PRESS_in_singleStatement190 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _value_in_singleStatement192 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _SEND_TEXT_in_singleStatement201 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _value_in_singleStatement203 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _QUIT_in_singleStatement212 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _WAIT_in_singleStatement221 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _value_in_singleStatement223 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// block has two forms, told apart by the suffixes. The first is BLOCK followed by
			/// blockStatement items and repeat. The second is a singleStatement followed by repeat.
			/// The two repeat fields hold different sets.
			/// </summary>
			public static readonly BitSet _BLOCK_in_block251 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _blockStatement_in_block253 = new BitSet(new ulong[]{0x007D080400006428UL,0x0000000000000002UL});
			public static readonly BitSet _repeat_in_block256 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _singleStatement_in_block265 = new BitSet(new ulong[]{0x0008000000000002UL});
			public static readonly BitSet _repeat_in_block267 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _singleStatement_in_blockStatement281 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// include is INCLUDE with a STRING child. The set after INCLUDE equals the one after
			/// every other tree root in this class.
			/// </summary>
			public static readonly BitSet _INCLUDE_in_include299 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _STRING_in_include303 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// assign has four forms: ASSIGN, CONDITION, INC and DEC, each an operator over ID and
			/// then a value or a condition. After ID, the ASSIGN, INC and DEC forms share one set,
			/// and that set also follows the left value in each comparison. After ID, the CONDITION
			/// form uses the set that follows the left operand of AND and OR.
			/// </summary>
			public static readonly BitSet _ASSIGN_in_assign322 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _ID_in_assign324 = new BitSet(new ulong[]{0x4400001201800000UL});
			public static readonly BitSet _value_in_assign326 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _CONDITION_in_assign335 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _ID_in_assign337 = new BitSet(new ulong[]{0x440011F207820010UL});
			public static readonly BitSet _condition_in_assign339 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _INC_in_assign348 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _ID_in_assign350 = new BitSet(new ulong[]{0x4400001201800000UL});
			public static readonly BitSet _value_in_assign352 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _DEC_in_assign361 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _ID_in_assign363 = new BitSet(new ulong[]{0x4400001201800000UL});
			public static readonly BitSet _value_in_assign365 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// The six value alternatives INT, STRING, FLOAT, ID, TRUE and FALSE are leaves and
			/// share one follow set. The same set follows each mainStatement alternative.
			/// </summary>
			public static readonly BitSet _INT_in_value383 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _STRING_in_value390 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _FLOAT_in_value397 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _ID_in_value404 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _TRUE_in_value411 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _FALSE_in_value418 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// defineState is STATE, then ID, then an optional declareParameterList, then
			/// stateBlock. The sets after ID and after declareParameterList are separate fields
			/// with different contents.
			/// </summary>
			public static readonly BitSet _STATE_in_defineState436 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _ID_in_defineState440 = new BitSet(new ulong[]{0x0200200000000000UL});
			public static readonly BitSet _declareParameterList_in_defineState444 = new BitSet(new ulong[]{0x0200000000000000UL});
			public static readonly BitSet _stateBlock_in_defineState449 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// declareParameterList has two forms. At suffix 476 it is PARAMETERS alone. At 482 and
			/// 484 it is PARAMETERS with declareParameter children. The two PARAMETERS fields hold
			/// different sets, since only the second form continues into children.
			/// </summary>
			public static readonly BitSet _PARAMETERS_in_declareParameterList476 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _PARAMETERS_in_declareParameterList482 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _declareParameter_in_declareParameterList484 = new BitSet(new ulong[]{0x0000000200000008UL});
			public static readonly BitSet _ID_in_declareParameter500 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// parameterList is PARAMETERS over parameter items, and each parameter is a single
			/// value.
			/// </summary>
			public static readonly BitSet _PARAMETERS_in_parameterList527 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _parameter_in_parameterList529 = new BitSet(new ulong[]{0x4400001201800008UL});
			public static readonly BitSet _value_in_parameter544 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// stateBlock is STATE_BLOCK over blockOnStatement items, and each of these is a
			/// singleOnStatement.
			/// </summary>
			public static readonly BitSet _STATE_BLOCK_in_stateBlock571 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _blockOnStatement_in_stateBlock573 = new BitSet(new ulong[]{0x0000040000000008UL});
			public static readonly BitSet _singleOnStatement_in_blockOnStatement588 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// singleOnStatement is ON, then eventPredicate, then thenBody. The fields after
			/// eventPredicate and after thenBody hold the same set.
			/// </summary>
			public static readonly BitSet _ON_in_singleOnStatement615 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _eventPredicate_in_singleOnStatement617 = new BitSet(new ulong[]{0x0800000000000008UL});
			public static readonly BitSet _thenBody_in_singleOnStatement619 = new BitSet(new ulong[]{0x0800000000000008UL});
			/// <summary>
			/// onBody is EVENT_BODY over conditionalEventBody items and then an eventBody.
			/// </summary>
			public static readonly BitSet _EVENT_BODY_in_onBody651 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _conditionalEventBody_in_onBody653 = new BitSet(new ulong[]{0x0075080420006468UL,0x0000000000000002UL});
			public static readonly BitSet _eventBody_in_onBody656 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// thenBody has three alternatives, each THEN over one child: an eventBody, a nested
			/// singleOnStatement, or an onBody. The three THEN fields hold equal sets, and so do
			/// the three child fields.
			/// </summary>
			public static readonly BitSet _THEN_in_thenBody675 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _eventBody_in_thenBody677 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _THEN_in_thenBody686 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _singleOnStatement_in_thenBody688 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _THEN_in_thenBody697 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _onBody_in_thenBody699 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// EVENT, STATE and TRANSITION each carry an ID child, so they are followed by the same
			/// set as REPEAT. ENTRY, EXIT and RETURN are bare and use the leaf set of the value
			/// alternatives.
			/// </summary>
			public static readonly BitSet _EVENT_in_eventPredicate718 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _ID_in_eventPredicate720 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _STATE_in_eventPredicate729 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _ID_in_eventPredicate731 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _TRANSITION_in_eventPredicate740 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _ID_in_eventPredicate742 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _ENTRY_in_eventPredicate750 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _EXIT_in_eventPredicate757 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _RETURN_in_eventPredicate764 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// conditionalEventBody is GUARD, then a condition, then an eventBody.
			/// </summary>
			public static readonly BitSet _GUARD_in_conditionalEventBody778 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _condition_in_conditionalEventBody780 = new BitSet(new ulong[]{0x0075080400006460UL,0x0000000000000002UL});
			public static readonly BitSet _eventBody_in_conditionalEventBody782 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _block_in_eventBody803 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// AND and OR each take two conditions. The left condition is followed by the set that
			/// also follows ID in the CONDITION form of assign. The right condition uses the same
			/// set as the value under OPEN_BOOK.
			/// </summary>
			public static readonly BitSet _AND_in_condition821 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _condition_in_condition825 = new BitSet(new ulong[]{0x440011F207820010UL});
			public static readonly BitSet _condition_in_condition829 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _OR_in_condition838 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _condition_in_condition842 = new BitSet(new ulong[]{0x440011F207820010UL});
			public static readonly BitSet _condition_in_condition846 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// NOT appears twice in condition, once over a condition and once over a
			/// comparsionExpression. The synpred fields near the end support trial parses that
			/// choose between these forms.
			/// </summary>
			public static readonly BitSet _NOT_in_condition855 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _condition_in_condition859 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _NOT_in_condition874 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _comparsionExpression_in_condition876 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// A bare comparsionExpression, at suffix 884, is the last alternative of condition.
			/// </summary>
			public static readonly BitSet _comparsionExpression_in_condition884 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// notExpression is either NOT over a condition or a plain condition.
			/// </summary>
			public static readonly BitSet _NOT_in_notExpression910 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _condition_in_notExpression912 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _condition_in_notExpression920 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// comparsionExpression is one of EQUAL, NE, GE, GEQ, LE and LEQ over two values, or a
			/// bare value at suffix 1039. In each operator form, the left value shares its set with
			/// ID in assign, and the right value's set matches the one after the value under
			/// OPEN_BOOK.
			/// </summary>
			public static readonly BitSet _EQUAL_in_comparsionExpression938 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _value_in_comparsionExpression942 = new BitSet(new ulong[]{0x4400001201800000UL});
			public static readonly BitSet _value_in_comparsionExpression946 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _NE_in_comparsionExpression955 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _value_in_comparsionExpression959 = new BitSet(new ulong[]{0x4400001201800000UL});
			public static readonly BitSet _value_in_comparsionExpression963 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _GE_in_comparsionExpression972 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _value_in_comparsionExpression976 = new BitSet(new ulong[]{0x4400001201800000UL});
			public static readonly BitSet _value_in_comparsionExpression980 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _GEQ_in_comparsionExpression989 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _value_in_comparsionExpression993 = new BitSet(new ulong[]{0x4400001201800000UL});
			public static readonly BitSet _value_in_comparsionExpression997 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _LE_in_comparsionExpression1006 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _value_in_comparsionExpression1010 = new BitSet(new ulong[]{0x4400001201800000UL});
			public static readonly BitSet _value_in_comparsionExpression1014 = new BitSet(new ulong[]{0x0000000000000008UL});
			public static readonly BitSet _LEQ_in_comparsionExpression1023 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _value_in_comparsionExpression1027 = new BitSet(new ulong[]{0x4400001201800000UL});
			public static readonly BitSet _value_in_comparsionExpression1031 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// The bare value alternative uses the same set as the value leaves in the value rule.
			/// </summary>
			public static readonly BitSet _value_in_comparsionExpression1039 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// Both forms are ^(REPEAT x), with a value or an event predicate under REPEAT, so REPEAT
			/// is always followed by DOWN.
			/// </summary>
			public static readonly BitSet _REPEAT_in_repeat1052 = new BitSet(new ulong[]{0x0000000000000004UL});
			/// <summary>
			/// Unlike the value children under OPEN_BOOK or WAIT, the value under REPEAT uses the
			/// leaf set of the value rule.
			/// </summary>
			public static readonly BitSet _value_in_repeat1055 = new BitSet(new ulong[]{0x0000000000000002UL});
			public static readonly BitSet _REPEAT_in_repeat1063 = new BitSet(new ulong[]{0x0000000000000004UL});
			public static readonly BitSet _eventPredicate_in_repeat1065 = new BitSet(new ulong[]{0x0000000000000008UL});
			/// <summary>
			/// synpred1 and synpred2 are the trial parses for NOT over comparsionExpression and NOT
			/// over condition. Each set after NOT here differs from its counterpart in condition or
			/// notExpression, so predicate fields cannot stand in for rule fields.
			/// </summary>
			public static readonly BitSet _NOT_in_synpred1_MaestraTreeParser868 = new BitSet(new ulong[]{0x440000F207820000UL});
			public static readonly BitSet _comparsionExpression_in_synpred1_MaestraTreeParser870 = new BitSet(new ulong[]{0x0000000000000002UL});
			/// <summary>
			/// Both trial parses end on the leaf set that also follows the value alternatives.
			/// </summary>
			public static readonly BitSet _NOT_in_synpred2_MaestraTreeParser903 = new BitSet(new ulong[]{0x440011F207820010UL});
			public static readonly BitSet _condition_in_synpred2_MaestraTreeParser905 = new BitSet(new ulong[]{0x0000000000000002UL});
		}
	}


}
