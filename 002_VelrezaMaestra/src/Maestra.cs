/*
 * Turns Maestra source text into one Script, pulling in included texts. GenerateTree lexes and
 * parses one text and adds the lexer and parser errors to the caller's list. It returns a tree
 * parser only when that text added no errors. ResolveFinalScript builds the Script from the main
 * text, then ResolveScript parses each include found in the static IncludeMap into that same
 * Script.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using System.Linq;

namespace Velreza.Maestra
{
    public static class Maestra
    {
        /// <summary>
        /// Shared by all calls, this maps an include statement key to its source text. It must be
        /// filled before resolving, since includes with no entry are skipped without an error.
        /// </summary>
        public static Hashtable IncludeMap = new Hashtable();

        public static bool GenerateTree (string toParse, out MaestraTreeParser treeParser, 
            List<ParseError>errors, string sourceFileName = "<stdin>")
        {
            treeParser = null;

            ICharStream cs = new ANTLRStringStream(toParse);
            MaestraLexer lexer = new MaestraLexer(cs);
            lexer.FileName = sourceFileName;
            ITokenStream tokens = new CommonTokenStream(lexer);
            MaestraParser parser = new MaestraParser(tokens);
            parser.FileName = sourceFileName;
            var scriptTree = parser.script();

            var errorProviders = new IErrorProvider[]{lexer, parser};
            // Only the errors of this text count, as the list may hold an earlier include's.
            // This throws if errors is null, even though the loop below allows a null list.
            var errorCount = errors.Count;

            foreach (IErrorProvider errorProvider in errorProviders)
            {
                if (errorProvider.Errors != null && errors != null)
                {
                    errors.AddRange(errorProvider.Errors);
                }
            }

            // If either provider added an error, treeParser stays null.
            if (errors.Count == errorCount)
            {
                treeParser = new MaestraTreeParser(new CommonTreeNodeStream(scriptTree.Tree));
                return true;
            }
            else
            {
                return false;
            }
        }

        public static Script ResolveFinalScript(string sourceFileName, string toParse, List<ParseError> errors)
        {
            MaestraTreeParser treeParser;

            if (!GenerateTree(toParse, out treeParser, errors, sourceFileName))
            {
                return null;
            }

            var alreadyParsedMap = new Hashtable();
            // Marking the main file first means an include naming it is skipped rather than parsed
            // again.
            alreadyParsedMap[sourceFileName] = true;

            treeParser.script();

            var finalScript = treeParser.Script;

            ResolveScript(alreadyParsedMap, finalScript, errors);

            return finalScript;
        }

        private static void ResolveScript(Hashtable alreadyParsedMap, Script script, List<ParseError>errors)
        {
            if (script.Includes == null || script.Includes.Count == 0)
                return;

            // The keys are copied because walking an include into the same Script can add to
            // Includes while this loop runs.
            var includeKeyCollection = new ArrayList(script.Includes.Keys);

            foreach (object includeStatement in includeKeyCollection)
            {
                if (!IncludeMap.Contains(includeStatement))
                    continue;

                // the included text (where the include statement points)
                var includedText = IncludeMap[includeStatement] as string;

                if (alreadyParsedMap.Contains(includeStatement))
                    continue;

                alreadyParsedMap[includeStatement] = true;

                MaestraTreeParser includeTreeParser;
                
                if (!GenerateTree(includedText, out includeTreeParser, errors, (string)includeStatement))
                    continue;

                // Pointing the include's tree parser at the existing Script merges its content
                // there instead of into a new Script.
                includeTreeParser.Script = script;

                includeTreeParser.script();

                // Recursing picks up includes the included text just added. Keys already marked
                // are skipped, so each name is parsed at most once and include cycles end.
                ResolveScript(alreadyParsedMap, script, errors);
            }
        }
    }
}
