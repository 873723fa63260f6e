namespace Velreza.Maestra
{
    /// <summary>
    /// Statement node for quitting the script: the run loop stops once it is evaluated.
    /// </summary>
    public class QuitStatement : Statement
    {
        public QuitStatement(Script script) : base(script)
        {
        }

        public override System.Collections.Generic.IEnumerator<object> Evaluate()
        {
            LogEvaluating();
            Script.ShouldQuit = true;
            yield break;
        }

        public override string ToString()
        {
            return "Quit";
        }

    }
}
