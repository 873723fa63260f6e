#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using Antlr.Runtime.Tree;
 using IList 		= System.Collections.IList;
 using ArrayList 	= System.Collections.ArrayList;
 using List 		= System.Collections.Generic.List<object>;
 using ListStack 	= Antlr.Runtime.Misc.ListStack<object>;

using System.Collections.Generic;
using Antlr.Runtime.Misc;

namespace  Velreza.Maestra 
{
   
    using System;
    using Antlr.Runtime;
    using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


    [System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.5.0.2")]
    [System.CLSCompliant(false)]
    public partial class MaestraTreeParser : Antlr.Runtime.Tree.TreeParser
    {
        public const int EOF=-1;
        public const int AND=4;
        public const int ASSIGN=5;
        public const int BLOCK=6;
        public const int BLOCK_BEGIN=7;
        public const int BLOCK_END=8;
        public const int BOOL=9;
        public const int CALL=10;
        public const int CHAR=11;
        public const int COMMENT=12;
        public const int CONDITION=13;
        public const int DEC=14;
        public const int ENTRY=15;
        public const int EOS=16;
        public const int EQUAL=17;
        public const int ESC_SEQ=18;
        public const int EVENT=19;
        public const int EVENT_BODY=20;
        public const int EXIT=21;
        public const int EXPONENT=22;
        public const int FALSE=23;
        public const int FLOAT=24;
        public const int GE=25;
        public const int GEQ=26;
        public const int GOTO=27;
        public const int GOTO_BOOK=28;
        public const int GUARD=29;
        public const int GUARD_END=30;
        public const int GUARD_START=31;
        public const int HEX_DIGIT=32;
        public const int ID=33;
        public const int INC=34;
        public const int INCLUDE=35;
        public const int INT=36;
        public const int LE=37;
        public const int LEQ=38;
        public const int NE=39;
        public const int NOT=40;
        public const int OCTAL_ESC=41;
        public const int ON=42;
        public const int OPEN_BOOK=43;
        public const int OR=44;
        public const int PARAMETERS=45;
        public const int PAREN_END=46;
        public const int PAREN_START=47;
        public const int PRESS=48;
        public const int PUSH=49;
        public const int QUIT=50;
        public const int REPEAT=51;
        public const int RETURN=52;
        public const int SEND_ESCALATION_CODE=53;
        public const int SEND_TEXT=54;
        public const int SPACE=55;
        public const int STATE=56;
        public const int STATE_BLOCK=57;
        public const int STRING=58;
        public const int THEN=59;
        public const int TIMEOUT=60;
        public const int TRANSITION=61;
        public const int TRUE=62;
        public const int UNICODE_ESC=63;
        public const int UNTIL=64;
        public const int WAIT=65;
        public const int WHITESPACE=66;
        public const int T__67=67;

        private Antlr.Runtime.Tree.ITreeAdaptor adaptor;
        private DFA20 dfa20;
        private List<ParseError> _Errors;
        private string _fileName;

        public List<ParseError> Errors
        {
            get { return _Errors; }
            set { _Errors = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public override void ReportError(RecognitionException e)
        {
            base.ReportError(e);
            if (this.Errors == null)
            {
                this.Errors = new List<ParseError>();
            }
            this.Errors.Add(new ParseError(FileName, ParseErrorType.Tree, e));
        }

    public MaestraTreeParser(Antlr.Runtime.Tree.ITreeNodeStream input)
    	: this(input, new RecognizerSharedState()) {
    }


    public MaestraTreeParser(Antlr.Runtime.Tree.ITreeNodeStream input, RecognizerSharedState state)
    	: base(input, state) {
        	Antlr.Runtime.Tree.ITreeAdaptor treeAdaptor = null;
    
        		    	this.TreeAdaptor = treeAdaptor ?? new Antlr.Runtime.Tree.CommonTreeAdaptor();
        		    
    }
    
        	public Antlr.Runtime.Tree.ITreeAdaptor TreeAdaptor
            {
                get { return adaptor; }
                set {
                	this.adaptor = value;
                }
            }
    

    public override string[] TokenNames {
		get { return MaestraTreeParser.tokenNames; }
    }

    public override string GrammarFileName {
		get { return "MaestraTreeParser.g3";} 
    }


    			public Script Script = new Script();



    // $ANTLR start "script"
    // MaestraTreeParser.g3:60:1: script : (m= mainStatement )* ;
    [GrammarRule("script")]
    public AstTreeRuleReturnScope<CommonTree, CommonTree> script() // throws RecognitionException [1]
    {   
        AstTreeRuleReturnScope<CommonTree, CommonTree> retval = new AstTreeRuleReturnScope<CommonTree, CommonTree>();
        retval.Start = (CommonTree)input.LT(1);


        CommonTree root_0 = null;

        AstTreeRuleReturnScope<CommonTree, CommonTree> m = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);


        try 
    	{
            // MaestraTreeParser.g3:62:3: (m= mainStatement )*
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	// MaestraTreeParser.g3:62:3: (m= mainStatement )*
            	do 
            	{
            	    int alt1 = 2;
            	    try 
            	    {
            	    	switch ( input.LA(1) ) 
            	    	{
            	    	case STATE:
            	    	case INCLUDE:
            	    	case CALL:
            	    	case RETURN:
            	    	case QUIT:
            	    	case PRESS:
            	    	case SEND_TEXT:
            	    	case SEND_ESCALATION_CODE:
            	    	case WAIT:
            	    	case OPEN_BOOK:
            	    	case INC:
            	    	case DEC:
            	    	case ASSIGN:
            	    	case CONDITION:
            	    		{
            	    	    alt1 = 1;
            	    	    }
            	    	    break;
            	    	
            	    	}
            	    
            	    }
            		finally 
            		{
            		}
            	
            	    if (alt1 != 1) break;

            	    // MaestraTreeParser.g3:62:5: m= mainStatement
            	    {
            	    	object fi1=input.LT(1);
            	    	PushFollow(Follow._mainStatement_in_script49);
            	    	m = mainStatement();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if (state.backtracking == 0) adaptor.AddChild(root_0, m.Tree);


            	    }
            	} while (true);

            	if ( (state.backtracking==0) ) {
            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            	}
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
        return retval;

    }
    // $ANTLR end "script"

    // $ANTLR start "mainStatement"
    // MaestraTreeParser.g3:66:1: mainStatement : ( defineState | include | singleStatement );
    [GrammarRule("mainStatement")]
    private AstTreeRuleReturnScope<CommonTree, CommonTree> mainStatement() // throws RecognitionException [1]
    {   
        AstTreeRuleReturnScope<CommonTree, CommonTree> retval = new AstTreeRuleReturnScope<CommonTree, CommonTree>();
        retval.Start = (CommonTree)input.LT(1);


        CommonTree root_0 = null;

        AstTreeRuleReturnScope<CommonTree, CommonTree> defineState1 = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);

        AstTreeRuleReturnScope<CommonTree, CommonTree> include2 = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);

        AstTreeRuleReturnScope<CommonTree, CommonTree> singleStatement3 = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);


        try 
    	{
            // MaestraTreeParser.g3:67:3: ( defineState | include | singleStatement )
            int alt2 = 3;
            	{
            	int LA2_0 = input.LA(1);

            	if ( (LA2_0 == STATE) )
            	{
            	    alt2 = 1;
            	}
            	else if ( (LA2_0 == INCLUDE) )
            	{
            	    alt2 = 2;
            	}
            	else if ( (LA2_0 == CALL || LA2_0 == RETURN || LA2_0 == QUIT || LA2_0 == PRESS || LA2_0 == SEND_TEXT || LA2_0 == SEND_ESCALATION_CODE || LA2_0 == WAIT || LA2_0 == OPEN_BOOK || LA2_0 == INC || LA2_0 == DEC || LA2_0 == ASSIGN || LA2_0 == CONDITION) )
            	{
            	    alt2 = 3;
            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d2s0 =
            	        new NoViableAltException("", 2, 0, input, 1);

            	    throw nvae_d2s0;
            	}
            	}
            switch (alt2) 
            	{
            	    case 1 :
            	        // MaestraTreeParser.g3:68:2: defineState
            	        {
            	        	root_0 = (CommonTree)adaptor.Nil();

            	        	object fi2=input.LT(1);
            	        	PushFollow(Follow._defineState_in_mainStatement61);
            	        	defineState1 = defineState();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0) adaptor.AddChild(root_0, defineState1.Tree);


            	        	if ( state.backtracking == 0 ) { this.Script.AddState(defineState1 != null ? ((MaestraTreeParser.defineState_return)defineState1).result : null);}

            	        }
            	        break;
            	    case 2 :
            	        // MaestraTreeParser.g3:71:4: include
            	        {
            	        	root_0 = (CommonTree)adaptor.Nil();

            	        	object fi3=input.LT(1);
            	        	PushFollow(Follow._include_in_mainStatement68);
            	        	include2 = include();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0) adaptor.AddChild(root_0, include2.Tree);


            	        	if ( state.backtracking == 0 ) { this.Script.AddInclude(include2 != null ? ((MaestraTreeParser.include_return)include2).result : null);}

            	        }
            	        break;
            	    case 3 :
            	        // MaestraTreeParser.g3:73:4: singleStatement
            	        {
            	        	root_0 = (CommonTree)adaptor.Nil();

            	        	object fi4=input.LT(1);
            	        	PushFollow(Follow._singleStatement_in_mainStatement75);
            	        	singleStatement3 = singleStatement();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if (state.backtracking == 0) adaptor.AddChild(root_0, singleStatement3.Tree);


            	        	if ( state.backtracking == 0 ) { this.Script.MainBody.Add(singleStatement3 != null ? ((MaestraTreeParser.singleStatement_return)singleStatement3).result : null);}

            	        }
            	        break;

            	}

            	if ( (state.backtracking==0) ) {
            	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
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
        return retval;

    }
    // $ANTLR end "mainStatement"

    // $ANTLR start "callStatement"
    // MaestraTreeParser.g3:155:1: callStatement returns [CallStatement result] : ^( CALL callType ID parameterList ) ;
    [GrammarRule("callStatement")]
    private MaestraTreeParser.callStatement_return callStatement() // throws RecognitionException [1]
    {   
        MaestraTreeParser.callStatement_return retval = new MaestraTreeParser.callStatement_return(this);
        retval.Start = (CommonTree)input.LT(1);


        CommonTree root_0 = null;

        Antlr.Runtime.Tree.CommonTree _first_0 = null;
        Antlr.Runtime.Tree.CommonTree _last = null;
        CommonTree CALL4 = null;
        CommonTree ID6 = null;
        AstTreeRuleReturnScope<CommonTree, CommonTree> callType5 = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);

        AstTreeRuleReturnScope<CommonTree, CommonTree> parameterList7 = default(AstTreeRuleReturnScope<CommonTree, CommonTree>);

        CommonTree ID6_tree = null;
        CommonTree CALL4_tree = null;

        try 
    	{
            // MaestraTreeParser.g3:162:2: ^( CALL callType ID parameterList )
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
            	{
            	CommonTree _save_last_1 = _last;
            	CommonTree _first_1 = null;
            	CommonTree root_1 = (CommonTree)adaptor.Nil();
            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
            	CALL4=(CommonTree)Match(input,CALL,Follow._CALL_in_callStatement93); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{CALL4_tree = (CommonTree)adaptor.DupNode(CALL4);


            		root_1 = (CommonTree)adaptor.BecomeRoot(CALL4_tree, root_1);
            	}

            	Match(input, TokenTypes.Down, null); if (state.failed) return retval;
            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
            	PushFollow(Follow._callType_in_callStatement95);
            	callType5 = callType();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, callType5.Tree);
            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
            	ID6=(CommonTree)Match(input,ID,Follow._ID_in_callStatement99); if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{ID6_tree = (CommonTree)adaptor.DupNode(ID6);

            		adaptor.AddChild(root_1, ID6_tree);
            	}
            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
            	PushFollow(Follow._parameterList_in_callStatement101);
            	parameterList7 = parameterList();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 ) adaptor.AddChild(root_1, parameterList7.Tree);

            	Match(input, TokenTypes.Up, null); if (state.failed) return retval;
            	adaptor.AddChild(root_0, root_1);
            	_last = _save_last_1;
            	}



            	if ( state.backtracking == 0 ) { retval.result = new CallStatement(this.Script, CALL4, callType5 != null ? ((MaestraTreeParser.callType_return)callType5).result : null, ID6.Text, parameterList7 != null ? ((MaestraTreeParser.parameterList_return)parameterList7).result : null);}

            }

            if ( (state.backtracking==0) )
            {	retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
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
        return retval;

    }
    // $ANTLR end "callStatement"

    // $ANTLR start "callType"
    // MaestraTreeParser.g3:171:1: callType returns [String result] : ( PUSH | GOTO );
    [GrammarRule("callType")]
    private MaestraTreeParser.callType_return callType() // throws RecognitionException [1]
    {   
        MaestraTreeParser.callType_return retval = new MaestraTreeParser.callType_return(this);
        retval.Start = (CommonTree)input.LT(1);


        CommonTree root_0 = null;

        Antlr.Runtime.Tree.CommonTree _first_0 = null;
        Antlr.Runtime.Tree.CommonTree _last = null;
        CommonTree set9 = null;
        CommonTree set9_tree = null;

        try 
    	{
            // MaestraTreeParser.g3:173:2: ( PUSH | GOTO )
            {
            	root_0 = (CommonTree)adaptor.Nil();

            	_last = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
            	set9 = (CommonTree)input.LT(1);
            	if ( input.LA(1) == GOTO || input.LA(1) == PUSH ) 
            	{
            	    input.Consume();
            	    if ( state.backtracking == 0 )
            	    {set9_tree = (CommonTree)adaptor.DupNode(set9);


            	    	adaptor.AddChild(root_0, set9_tree);
            	    }
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else 
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            	if ( (state.backtracking==0) ) {	
            	  retval.result = set9.Text;
            	}


            }

            if ( (state.backtracking==0) )
            {
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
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
        return retval;

    }
    // $ANTLR end "callType"

	protected readonly ListStack<block_scope> block_stack = new ListStack<block_scope>();
	protected readonly ListStack<declareParameterList_scope> declareParameterList_stack = new ListStack<declareParameterList_scope>();
	protected readonly ListStack<parameterList_scope> parameterList_stack = new ListStack<parameterList_scope>();
	protected readonly ListStack<stateBlock_scope> stateBlock_stack = new ListStack<stateBlock_scope>();
	protected readonly ListStack<singleOnStatement_scope> singleOnStatement_stack = new ListStack<singleOnStatement_scope>();
	protected readonly ListStack<onBody_scope> onBody_stack = new ListStack<onBody_scope>();
}
}
