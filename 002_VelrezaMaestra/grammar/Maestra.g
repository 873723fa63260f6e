grammar Maestra;

options {
    language=CSharp3;
    output=AST;
    ASTLabelType=CommonTree;
}

tokens {
    BLOCK;
    BOOL;
    CALL;
    CONDITION;
    EVENT_BODY;
    GOTO_BOOK;
    GUARD;
    PARAMETERS;
    STATE_BLOCK;
    TIMEOUT;
}

@lexer::namespace { Velreza.Maestra }
@parser::namespace { Velreza.Maestra }

@lexer::members {
    public List<ParseError> Errors { get; set; }
    public string FileName { get; set; }

    public override void ReportError(RecognitionException e)
    {
        base.ReportError(e);
        if (Errors == null)
            Errors = new List<ParseError>();
        Errors.Add(new ParseError(FileName, ParseErrorType.Lexer, e));
    }
}

@parser::members {
    public List<ParseError> Errors { get; set; }
    public string FileName { get; set; }

    public override void ReportError(RecognitionException e)
    {
        base.ReportError(e);
        if (Errors == null)
            Errors = new List<ParseError>();
        Errors.Add(new ParseError(FileName, ParseErrorType.Parser, e));
    }
}

public script
    : mainStatement* EOF
    ;

mainStatement
    : defineState
    | include EOS!
    | singleStatement EOS!
    ;

callType
    : GOTO
    | PUSH
    ;

callStatement
    : callType ID
        ( callParamBlock -> ^(CALL callType ID callParamBlock)
        | -> ^(CALL callType ID PARAMETERS)
        )
    ;

singleStatement
    : assign
    | callStatement
    | RETURN
    | SEND_ESCALATION_CODE
    | OPEN_BOOK^ (ID | INT)
    | PRESS^ (ID | STRING)
    | SEND_TEXT^ (ID | STRING)
    | WAIT^ INT
    | QUIT
    ;

include
    : INCLUDE^ STRING
    ;

assign
    : ID ASSIGN^ value
    | ID ASSIGN GUARD_START condition GUARD_END -> ^(CONDITION ID condition)
    | ID INC^ value
    | ID DEC^ value
    ;

value
    : INT
    | STRING
    | FLOAT
    | ID
    | TRUE
    | FALSE
    ;

defineState
    : STATE^ ID declareParamBlock? stateBlock
    ;

declareParamBlock
    : PAREN_START PAREN_END -> PARAMETERS
    | PAREN_START ID (',' ID)* PAREN_END -> ^(PARAMETERS ID+)
    ;

callParamBlock
    : PAREN_START PAREN_END -> PARAMETERS
    | PAREN_START value (',' value)* PAREN_END -> ^(PARAMETERS value+)
    ;

stateBlock
    : BLOCK_BEGIN blockOnStatement* BLOCK_END -> ^(STATE_BLOCK blockOnStatement*)
    ;

blockOnStatement
    : ON^ eventPredicate thenBody* EOS!
    ;

singleOnStatement
    : ON^ eventPredicate thenBody*
    ;

eventPredicate
    : EVENT^ ID
    | ENTRY
    | EXIT
    | STATE^ ID
    | TRANSITION^ ID
    | RETURN
    ;

thenBody
    : (THEN ON)=> THEN^ (singleOnStatement | eventBody)
    | (THEN)=> THEN^ onBody
    ;

onBody
    : condEventBody* eventBody? -> ^(EVENT_BODY condEventBody* eventBody?)
    ;

condEventBody
    : GUARD_START condition GUARD_END eventBody -> ^(GUARD condition eventBody)
    ;

condition
    : andCondition
    ;

eventBody
    : eventBodyBlock
    | eventBodySingleStatement
    ;

andCondition
    : orCondition (AND^ orCondition)*
    ;

orCondition
    : notExpression (OR^ notExpression)*
    ;

notExpression
    : NOT^ atomExpression
    | atomExpression
    ;

atomExpression
    : comparsionExpression
    | PAREN_START! andCondition PAREN_END!
    ;

comparsionExpression
    : value (equivOperator^ value)?
    ;

equivOperator
    : EQUAL | GE | GEQ | LE | LEQ | NE
    ;

logicOp
    : OR | AND
    ;

repeat
    : REPEAT^ value
    | REPEAT^ UNTIL! eventPredicate
    ;

eventBodyBlock
    : BLOCK_BEGIN (singleStatement EOS)* BLOCK_END repeat? -> ^(BLOCK singleStatement* repeat?)
    ;

eventBodySingleStatement
    : singleStatement repeat?
    ;

// Keywords come before ID, so that a keyword is never read as an identifier.
STATE : 'state';
INCLUDE : 'include';
GOTO : 'goto';
PUSH : 'push';
RETURN : 'return';
QUIT : 'quit';
WAIT : 'wait';
PRESS : 'press';
SEND_TEXT : 'sendText';
OPEN_BOOK : 'openBook';
SEND_ESCALATION_CODE : 'sendEscalationCode';
ON : 'on';
THEN : 'then';
EVENT : 'event';
ENTRY : 'entry';
EXIT : 'exit';
TRANSITION : 'transition';
REPEAT : 'repeat';
UNTIL : 'until';
AND : 'and';
OR : 'or';
NOT : 'not';
TRUE : 'true';
FALSE : 'false';

EOS : ';';
BLOCK_BEGIN : '{';
BLOCK_END : '}';
PAREN_START : '(';
PAREN_END : ')';
GUARD_START : '[';
GUARD_END : ']';
INC : '+=';
DEC : '-=';
EQUAL : '==';
NE : '!=';
GEQ : '>=';
GE : '>';
LEQ : '<=';
LE : '<';
ASSIGN : '=';

ID : ('a'..'z'|'A'..'Z'|'_') ('a'..'z'|'A'..'Z'|'0'..'9'|'_')*
    ;

INT : '0'..'9'+
    ;

FLOAT
    : ('0'..'9')+ '.' ('0'..'9')* EXPONENT?
    | '.' ('0'..'9')+ EXPONENT?
    | ('0'..'9')+ EXPONENT
    ;

COMMENT
    : '//' ~('\n'|'\r')* {$channel=Hidden;}
    | '/*' ( options {greedy=false;} : . )* '*/' {$channel=Hidden;}
    ;

WHITESPACE : (SPACE | '\r' | '\n')+ {$channel=Hidden;}
    ;

STRING : '"' ( ESC_SEQ | ~('\\'|'"') )* '"'
    ;

CHAR : '\'' ( ESC_SEQ | ~('\''|'\\') ) '\''
    ;

fragment SPACE : ' ' | '\t' ;

fragment EXPONENT : ('e'|'E') ('+'|'-')? ('0'..'9')+ ;

fragment HEX_DIGIT : ('0'..'9'|'a'..'f'|'A'..'F') ;

fragment ESC_SEQ
    : '\\' ('b'|'t'|'n'|'f'|'r'|'\"'|'\''|'\\')
    | UNICODE_ESC
    | OCTAL_ESC
    ;

fragment OCTAL_ESC
    : '\\' ('0'..'3') ('0'..'7') ('0'..'7')
    | '\\' ('0'..'7') ('0'..'7')
    | '\\' ('0'..'7')
    ;

fragment UNICODE_ESC
    : '\\' 'u' HEX_DIGIT HEX_DIGIT HEX_DIGIT HEX_DIGIT
    ;
