using System.Collections.Generic;

namespace Velreza.Maestra
{
    /// <summary>
    /// Formalizes the Errors interface used by ValueExpressions.cs since there are several classes that implement
    /// error reporting
    /// </summary>
    public interface IErrorProvider
    {
        /// <summary>
        /// Shared by several classes so that value expressions can add errors and say which file
        /// they came from.
        /// </summary>
        List<ParseError> Errors { get; set; }
        string FileName { get; set; }
    }
}
