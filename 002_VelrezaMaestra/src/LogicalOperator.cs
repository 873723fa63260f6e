namespace Velreza.Maestra
{
    public enum LogicalOperator
    {
        And,
        Or,
        /// <summary>
        /// None stands for no logical operator.
        /// </summary>
        Not,
        None
    }
}
