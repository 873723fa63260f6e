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
        public static Hashtable IncludeMap = new Hashtable();

        public static bool GenerateTree (string toParse, out MaestraTreeParser treeParser, 
            List<ParseError>errors, string sourceFileName = "<stdin>")
        {
            treeParser = null;

            ICharStream cs = new ANTLRStringStream(toParse);
            MaestraLexer l = new MaestraLexer(cs);
            l.FileName = sourceFileName;
            ITokenStream tokens = new CommonTokenStream(l);
            MaestraParser p = new MaestraParser(tokens);
            p.FileName = sourceFileName;
            var scriptTree = p.script();

            // Lexer errors are added before parser errors, so the list keeps that order.
            var errorGeneratorList = new IErrorProvider[]{l, p};
            // Only the errors of this text count, as the list may hold an earlier include's.
            // This throws if errors is null, even though the loop below allows a null list.
            var errorCount = errors.Count;

            foreach (IErrorProvider errorem in errorGeneratorList)
            {
                if (errorem.Errors != null && errors != null)
                {
                    errors.AddRange(errorem.Errors);
                }
            }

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
            MaestraTreeParser sp;

            if (!GenerateTree(toParse, out sp, errors, sourceFileName))
            {
                return null;
            }

            var alreadyParsedMap = new Hashtable();
            alreadyParsedMap[sourceFileName] = true;

            sp.script();

            var finalScript = sp.Script;

            ResolveScript(alreadyParsedMap, finalScript, errors);

            return finalScript;
        }

        private static void ResolveScript(Hashtable alreadyParsedMap, Script script, List<ParseError>errors)
        {
            if (script.Includes == null || script.Includes.Count == 0)
                return;

            // The keys are copied first because parsing an include can add new entries to
            // script.Includes while this loop runs.
            var includeKeyCollection = new ArrayList(script.Includes.Keys);

            foreach (object includeStatement in includeKeyCollection)
            {
                if (!IncludeMap.Contains(includeStatement))
                    continue;

                // the included text (where the include statement points)
                var alreadyParsedValue = IncludeMap[includeStatement] as string;

                // Marking each include before parsing it means a file included twice, or a cycle
                // of includes, is parsed only once, so the recursion ends.
                if (alreadyParsedMap.Contains(includeStatement))
                    continue;

                alreadyParsedMap[includeStatement] = true;

                MaestraTreeParser sp2;
                
                if (!GenerateTree(alreadyParsedValue, out sp2, errors, (string)includeStatement))
                    continue;

                // Pointing the tree parser at the including script makes the included file's
                // statements merge into that same script object rather than a new one.
                sp2.Script = script;

                sp2.script();

                // Recursing on the same script picks up includes that the merged file added; keys
                // already marked are skipped there.
                ResolveScript(alreadyParsedMap, script, errors);
            }
        }
    }
}
