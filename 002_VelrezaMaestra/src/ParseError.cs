/*
 * Builds and formats error reports for the lexer, parser and tree-checking stages. One constructor
 * records only a file and a position. One reads the token, an excerpt of its source line, the
 * position and the message from an ANTLR RecognitionException, and appends hints. One takes a tree
 * node and a message. ToString picks a layout from ErrorType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Velreza.Maestra
{
    public class ParseError
    {
        public string FileName;
        public string Line;
        public int LineNum;
        public string Message;
        public int CharPos;
        public ParseErrorType ErrorType;
        public string Token;

        /// <summary>
        /// Message, Line and Token stay null here.
        /// </summary>
        public ParseError(string fileName, int line, int charPos, ParseErrorType type)
        {
            ErrorType = type;
            FileName = fileName;
            LineNum = line;
            CharPos = charPos;
        }


        public ParseError(string fileName, ParseErrorType type, RecognitionException e)
        {
            FileName = fileName;
            ErrorType = type;

            // Without a token, Token and Line stay null.
            if (e.Token != null)
            {
                Token = e.Token.Text;

                if (e.Token.InputStream != null)
                {
                    var inputStream = e.Token.InputStream.ToString();
                    // Caps the excerpt length at the characters left after the token start, so
                    // Substring cannot run past the end; for example, a text of length 100 with a
                    // start of 90 gives at most 10 characters.
                    int charsLeft = inputStream.Length - e.Token.StartIndex;

                    // Only the part before the first newline is kept, so the excerpt stays on one
                    // line.
                    Line = inputStream.Substring(e.Token.StartIndex, Math.Min(e.Token.StopIndex, charsLeft)).Split('\n').First();
                }

                else
                {
                    Line = "Unknown. Call Stack: " + e.StackTrace;
                }
            }

            LineNum = e.Line;
            CharPos = e.CharPositionInLine;
            Message = e.Message;

            // A stray 'on' token gets a hint about a missing 'then' or ';' before it.
            if ("on".Equals(Token))
            {
                Message += " Maybe missing 'then' or a previous ';'?";
            }

            // No alternative of the grammar matched at this token.
            if (e is NoViableAltException)
            {
                Message += " Unexpected character/token.";
            }
        }

        /// <summary>
        /// FileName is not set here, so the Tree layout prints it empty.
        /// </summary>
        public ParseError(CommonTree e, string message)
        {
            ErrorType = ParseErrorType.Tree;

            if (e.Token != null)
            {
                Token = e.Token.Text;

                if (e.Token.InputStream != null)
                {
                    var inputStream = e.Token.InputStream.ToString();
                    int charsLeft = inputStream.Length - e.Token.StartIndex;

                    Line = inputStream.Substring(e.Token.StartIndex, Math.Min(e.Token.StopIndex, charsLeft)).Split('\n').First();
                }
 
                else
                {
                    Line = "Line Unknown";
                }
            }

            LineNum = e.Line;
            CharPos = e.CharPositionInLine;
            Message = string.Format("{0}: {1}", LineNum, message);
        }

        
        #region ToString
        /// <summary>
        /// Lexer leaves out the Line part when it is null or empty, Parser adds the token, and Tree
        /// leaves out the column; any other ErrorType gives an empty string.
        /// </summary>
        public override string ToString()
        {
            switch (ErrorType)
            {
                case ParseErrorType.Lexer:
                    return String.IsNullOrEmpty(Line) ? 
                        string.Format(
                            "{0}:{1}.{2} Lexer Error: {3}",
                            FileName,
                            LineNum,
                            CharPos,
                            Message) :

                        string.Format(
                            "{0}:{1}.{2} Lexer Error: {3}\nLine: {4}",
                            FileName,
                            LineNum, 
                            CharPos,
                            Message,
                            Line);

                case ParseErrorType.Parser:
                    return string.Format(
                        "{0}:{1}:{2} Parse Error: {3}\nToken: {4}\nLine: {5}",
                        FileName,
                        LineNum,
                        CharPos,
                        Message,
                        Token,
                        Line);

                case ParseErrorType.Tree:
                    return string.Format(
                        "{0}:{1} Tree Error: {2}\nLine: {3}",
                        FileName,
                        LineNum,
                        Message,
                        Line);
            }

            return "";
        }
        #endregion
    }
}
