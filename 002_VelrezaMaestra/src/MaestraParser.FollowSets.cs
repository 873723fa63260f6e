/*
 * Builds the parser's follow sets, the token-type sets that an ANTLR 3 parser uses to
 * resynchronise after a syntax error. Each set is an Antlr.Runtime.BitSet read from an array of
 * 64-bit words: bit n of word k marks token type 64*k+n as able to come next. Each field's name
 * pairs a grammar element with the rule it sits in. All fields are filled once, in the static
 * constructor of the nested Follow class. The MaestraException type at the end carries a message
 * into the runtime's recognition-error type.
 */
namespace Velreza.Maestra
{
    public partial class MaestraParser : Antlr.Runtime.Parser, IErrorProvider
    {
        private static partial class Follow
        {
            /// <summary>
            /// The runtime runs this static constructor once, before the first access to any static
            /// member of Follow, so every set is built before any parsing rule can read it. The
            /// sets are never changed here after construction, so each field can be shared across
            /// calls and parser instances.
            /// </summary>
            static Follow()
            {
                // Each set gets its own freshly allocated array, so writing words for the next set
                // never alters an array that was already handed to an earlier BitSet constructor,
                // whatever that constructor does with it.
                ulong[] data = new ulong[1];
                // No word is assigned before this call and C# zero-fills new arrays, so this first
                // set contains no token types at all.
                _mainStatement_in_script1015 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // 0x2 sets only bit 1, which the ANTLR 3 runtime reserves as its end-of-rule token
                // type; sets made of this bit alone, which recur throughout, mark elements after
                // which the enclosing rule may end.
                data[0] = 0x0000000000000002UL;
                _EOF_in_script1018 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _defineState_in_mainStatement1028 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // 0x10000 is bit 16 alone. The include and singleStatement fields in mainStatement
                // both take this set, and in each case the next field in that rule is an EOS.
                data[0] = 0x0000000000010000UL;
                _include_in_mainStatement1033 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _EOS_in_mainStatement1035 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000010000UL;
                _singleStatement_in_mainStatement1041 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _EOS_in_mainStatement1043 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000200000000UL;
                _callType_in_callStatement1072 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // Bits 1 and 47: after this ID the rule may either end or continue with bit 47, so
                // an optional part of the rule can follow the name.
                data[0] = 0x0000800000000002UL;
                _ID_in_callStatement1076 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _callParamBlock_in_callStatement1080 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _assign_in_singleStatement1107 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _callStatement_in_singleStatement1112 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _RETURN_in_singleStatement1117 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _SEND_ESCALATION_CODE_in_singleStatement1123 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // Bits 33 and 36, since 0x1200000000 is 2^33 + 2^36; whatever follows this element
                // must be one of these two token types.
                data[0] = 0x0000001200000000UL;
                _OPEN_BOOK_in_singleStatement1129 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _set_in_singleStatement1134 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // Bits 33 and 58. The same word also follows SEND_TEXT, so both alternatives
                // continue with the same choice of next tokens.
                data[0] = 0x0400000200000000UL;
                _PRESS_in_singleStatement1143 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _set_in_singleStatement1148 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0400000200000000UL;
                _SEND_TEXT_in_singleStatement1157 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _set_in_singleStatement1162 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000001000000000UL;
                _WAIT_in_singleStatement1171 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _INT_in_singleStatement1174 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _QUIT_in_singleStatement1179 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0400000000000000UL;
                _INCLUDE_in_include1191 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _STRING_in_include1195 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000020UL;
                _ID_in_assign1215 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // This word sets bits 23, 24, 33, 36, 58 and 62. It recurs after ASSIGN, INC, DEC,
                // REPEAT and equivOperator and after the opening parenthesis and separator in
                // callParamBlock; in each case the next field name is a value element, so it can
                // be read as the token types that may begin a value.
                data[0] = 0x4400001201800000UL;
                _ASSIGN_in_assign1217 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _value_in_assign1220 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000020UL;
                _ID_in_assign1227 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000080000000UL;
                _ASSIGN_in_assign1229 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // Compared with the set at the first ASSIGN, this word adds bits 40 and 47, so a
                // guarded condition may begin with more token types than a plain value. The AND
                // and OR sets below reuse this exact word.
                data[0] = 0x4400811201800000UL;
                _GUARD_START_in_assign1231 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000040000000UL;
                _condition_in_assign1233 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _GUARD_END_in_assign1235 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000400000000UL;
                _ID_in_assign1251 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x4400001201800000UL;
                _INC_in_assign1253 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _value_in_assign1256 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000004000UL;
                _ID_in_assign1261 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x4400001201800000UL;
                _DEC_in_assign1263 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _value_in_assign1266 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000200000000UL;
                _STATE_in_defineState1313 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000800000000080UL;
                _ID_in_defineState1318 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000080UL;
                _declareParamBlock_in_defineState1322 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _stateBlock_in_defineState1327 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000400000000000UL;
                _PAREN_START_in_declareParamBlock1338 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _PAREN_END_in_declareParamBlock1340 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000200000000UL;
                _PAREN_START_in_declareParamBlock1351 = new Antlr.Runtime.BitSet(data);
                // A two-word set: data[0] covers token types 0 to 63 and data[1] covers 64 to 127.
                // Here word 0 holds bit 46 and word 1 holds 0x8, bit 3, which is type 64 + 3 = 67,
                // the same number that names the _67_ fields.
                data = new ulong[2];
                data[0] = 0x0000400000000000UL; data[1] = 0x0000000000000008UL;
                _ID_in_declareParamBlock1353 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000200000000UL;
                // After the 67 element the set is bit 33 alone, which also follows the opening
                // parenthesis, so every name in the parameter list is reached through the same
                // expected token.
                _67_in_declareParamBlock1356 = new Antlr.Runtime.BitSet(data);
                data = new ulong[2];
                data[0] = 0x0000400000000000UL; data[1] = 0x0000000000000008UL;
                // Identical to the set after the first ID, so the separator-and-name step may
                // repeat any number of times before the closing parenthesis.
                _ID_in_declareParamBlock1358 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _PAREN_END_in_declareParamBlock1362 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000400000000000UL;
                _PAREN_START_in_callParamBlock1382 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _PAREN_END_in_callParamBlock1385 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x4400001201800000UL;
                _PAREN_START_in_callParamBlock1391 = new Antlr.Runtime.BitSet(data);
                data = new ulong[2];
                data[0] = 0x0000400000000000UL; data[1] = 0x0000000000000008UL;
                // Same two-word layout as in declareParamBlock: after each value either type 46 or
                // type 67 may follow.
                _value_in_callParamBlock1393 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x4400001201800000UL;
                _67_in_callParamBlock1396 = new Antlr.Runtime.BitSet(data);
                data = new ulong[2];
                data[0] = 0x0000400000000000UL; data[1] = 0x0000000000000008UL;
                _value_in_callParamBlock1398 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _PAREN_END_in_callParamBlock1402 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // Bits 8 and 42. BLOCK_BEGIN and blockOnStatement share this set, as a loop
                // requires: after the opening token and after each statement the same two choices
                // remain.
                data[0] = 0x0000040000000100UL;
                _BLOCK_BEGIN_in_stateBlock1422 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000040000000100UL;
                _blockOnStatement_in_stateBlock1424 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _BLOCK_END_in_stateBlock1427 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // This word recurs after ON in both the block and single forms and after UNTIL in
                // repeat; in each case the next field name is eventPredicate.
                data[0] = 0x2110000000288000UL;
                _ON_in_blockOnStatement1447 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0800000000010000UL;
                _eventPredicate_in_blockOnStatement1449 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0800000000010000UL;
                _thenBody_in_blockOnStatement1451 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _EOS_in_blockOnStatement1454 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x2110000000288000UL;
                _ON_in_singleOnStatement1476 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // Unlike the block form's word 0x0800000000010000, this set has bit 1 in place of
                // bit 16, so the single form may end right after its predicate or body while the
                // block form must continue.
                data[0] = 0x0800000000000002UL;
                _eventPredicate_in_singleOnStatement1478 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0800000000000002UL;
                _thenBody_in_singleOnStatement1480 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000200000000UL;
                _EVENT_in_eventPredicate1505 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _ID_in_eventPredicate1509 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _ENTRY_in_eventPredicate1525 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _EXIT_in_eventPredicate1538 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000200000000UL;
                _STATE_in_eventPredicate1551 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _ID_in_eventPredicate1555 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000200000000UL;
                _TRANSITION_in_eventPredicate1571 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _ID_in_eventPredicate1575 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _RETURN_in_eventPredicate1591 = new Antlr.Runtime.BitSet(data);
                // The two THEN sets differ in two bits: this one includes bit 42 and lacks bit 31,
                // and the one below the reverse. Bit 42 is also the whole set after THEN in
                // synpred1, the bit that tells the two THEN alternatives apart.
                data = new ulong[2];
                data[0] = 0x00770C0208000080UL; data[1] = 0x0000000000000002UL;
                _THEN_in_thenBody1617 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _singleOnStatement_in_thenBody1622 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _eventBody_in_thenBody1626 = new Antlr.Runtime.BitSet(data);
                data = new ulong[2];
                data[0] = 0x0077080288000080UL; data[1] = 0x0000000000000002UL;
                _THEN_in_thenBody1650 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _onBody_in_thenBody1655 = new Antlr.Runtime.BitSet(data);
                data = new ulong[2];
                // This is the second THEN set plus bit 1, so after one conditional body either
                // another body of the same kinds may start or the rule may end.
                data[0] = 0x0077080288000082UL; data[1] = 0x0000000000000002UL;
                _condEventBody_in_onBody1678 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _eventBody_in_onBody1681 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x4400811201800000UL;
                _GUARD_START_in_condEventBody1706 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000040000000UL;
                _condition_in_condEventBody1708 = new Antlr.Runtime.BitSet(data);
                data = new ulong[2];
                data[0] = 0x0077080208000080UL; data[1] = 0x0000000000000002UL;
                // The set after GUARD_END matches the second THEN set minus bit 31, so the word
                // after a closing guard admits one token type fewer than the word after that THEN.
                _GUARD_END_in_condEventBody1710 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _eventBody_in_condEventBody1712 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _andCondition_in_condition1734 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _eventBodyBlock_in_eventBody1745 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _eventBodySingleStatement_in_eventBody1751 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // 0x12 is bits 1 and 4: after each orCondition the rule may end or continue with
                // bit 4. The set after the second orCondition is the same, so the conjunction may
                // chain any number of times.
                data[0] = 0x0000000000000012UL;
                _orCondition_in_andCondition1761 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x4400811201800000UL;
                _AND_in_andCondition1764 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000012UL;
                _orCondition_in_andCondition1767 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // Bits 1 and 44, the same shape as in andCondition one level down: each
                // notExpression may end the rule or be followed by bit 44 and another operand.
                data[0] = 0x0000100000000002UL;
                _notExpression_in_orCondition1781 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x4400811201800000UL;
                _OR_in_orCondition1784 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000100000000002UL;
                _notExpression_in_orCondition1787 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // This word is the GUARD_START and AND/OR set without bit 40, so the token types
                // that may follow NOT are a strict subset of those that may start a condition.
                data[0] = 0x4400801201800000UL;
                _NOT_in_notExpression1801 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _atomExpression_in_notExpression1804 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _atomExpression_in_notExpression1808 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _comparsionExpression_in_atomExpression1820 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x4400811201800000UL;
                _PAREN_START_in_atomExpression1825 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000400000000000UL;
                _andCondition_in_atomExpression1828 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _PAREN_END_in_atomExpression1830 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // Bit 1 plus several other types: after the first value of a comparison the parser
                // either ends the rule or expects one of those types, and the next field name is
                // equivOperator.
                data[0] = 0x000000E006020002UL;
                _value_in_comparsionExpression1842 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x4400001201800000UL;
                _equivOperator_in_comparsionExpression1845 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _value_in_comparsionExpression1848 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x4400001201800000UL;
                _REPEAT_in_repeat1912 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _value_in_repeat1915 = new Antlr.Runtime.BitSet(data);
                data = new ulong[2];
                // Word 0 is zero and word 1 is 0x1, so the only member is type 64; no token type
                // below 64 can follow this REPEAT.
                data[0] = 0x0000000000000000UL; data[1] = 0x0000000000000001UL;
                _REPEAT_in_repeat1920 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x2110000000288000UL;
                _UNTIL_in_repeat1923 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _eventPredicate_in_repeat1926 = new Antlr.Runtime.BitSet(data);
                data = new ulong[2];
                // BLOCK_BEGIN and EOS in eventBodyBlock share this set, so after the opening token
                // and after every terminated statement the parser expects the same choices.
                data[0] = 0x0077080208000100UL; data[1] = 0x0000000000000002UL;
                _BLOCK_BEGIN_in_eventBodyBlock1937 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000010000UL;
                _singleStatement_in_eventBodyBlock1940 = new Antlr.Runtime.BitSet(data);
                data = new ulong[2];
                data[0] = 0x0077080208000100UL; data[1] = 0x0000000000000002UL;
                _EOS_in_eventBodyBlock1942 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                // Bits 1 and 51: after the closing token the rule may end or go on to bit 51. The
                // singleStatement field in eventBodySingleStatement uses the same word, and in
                // both rules the next field name is repeat.
                data[0] = 0x0008000000000002UL;
                _BLOCK_END_in_eventBodyBlock1946 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _repeat_in_eventBodyBlock1948 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0008000000000002UL;
                _singleStatement_in_eventBodySingleStatement1972 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _repeat_in_eventBodySingleStatement1974 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000040000000000UL;
                // The set after THEN in synpred1 is bit 42 alone. The synpred2 set below is bit 1
                // alone, so there THEN may be the last element matched.
                _THEN_in_synpred1_Maestra1610 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _ON_in_synpred1_Maestra1612 = new Antlr.Runtime.BitSet(data);
                data = new ulong[1];
                data[0] = 0x0000000000000002UL;
                _THEN_in_synpred2_Maestra1645 = new Antlr.Runtime.BitSet(data);
            }
        }
    }
    /// <summary>
    /// Derives from the ANTLR 3 runtime's RecognitionException, so it can be thrown and caught
    /// wherever that runtime type is expected, while carrying a message of its own.
    /// </summary>
    public class MaestraException : Antlr.Runtime.RecognitionException
    {
        /// <summary>
        /// Passes the message straight to the base constructor and adds no state or behaviour.
        /// </summary>
        public MaestraException(string msg) : base (msg) { }
    }
}
