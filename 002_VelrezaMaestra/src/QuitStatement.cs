namespace Velreza.Maestra
{
    /// <summary>
    /// Statement node for quitting the script; it only adds a ToString here.
    /// </summary>
    public class QuitStatement : Statement
    {
        public QuitStatement(Script script) : base(script)
        {
        }

        public override string ToString()
        {
            return "Quit";
        }

    }
}
