/*
 * Exception for coding errors; its message gets a fixed Spanish prefix, and creating one pauses an
 * attached debugger.
 */
using System;

namespace MileLio.Commons.Exceptions
{
    public class ErrorDeProgramacionException : Exception
    {
        public ErrorDeProgramacionException(string error)
            : base(@"ERROR DE PROGRAMACIÓN: " + error)
        {
            if (System.Diagnostics.Debugger.IsAttached)
                System.Diagnostics.Debugger.Break();
        }
    }
}
