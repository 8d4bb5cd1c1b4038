/*
 * An exception that carries one string, exposed as Data0, and builds its message from it. The
 * parameterless and serialization constructors leave that string null.
 */
using System;
using System.Runtime.Serialization;

namespace Renvato;

[Serializable]
public class CheckAgentException : Exception
{
    internal string data0;

    public CheckAgentException(string data0)
    {
        this.data0 = data0;
    }

    public CheckAgentException()
    {
    }

    protected CheckAgentException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    public string Data0 => data0;

    public override string Message => $"Renvato is not intalled at \"{Data0}\"";
}
