using System;

namespace SelectVelratia.Domain.Exceptions
{
    /// <summary>
    /// Thrown by Module11 when a psychrometric input is outside the range its formulas cover.
    /// </summary>
    public class ModuleElevenException : Exception
    {
        public ModuleElevenException(string message) : base(message)
        {
        }
    }
}
