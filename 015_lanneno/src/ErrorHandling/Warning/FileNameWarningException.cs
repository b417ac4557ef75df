/*
 * Derives a serializable exception from System.ComponentModel.WarningException, so catch blocks
 * for WarningException also receive it; constructors pass message and inner exception straight
 * through.
 */
namespace lanneno.ErrorHandling.Warning;

using System;

[Serializable]
public class FileNameWarningException : System.ComponentModel.WarningException
{
    /// <inheritdoc />
    public FileNameWarningException()
    {
    }

    /// <inheritdoc />
    public FileNameWarningException(string message)
        : base(message)
    {
    }

    /// <inheritdoc />
    public FileNameWarningException(string message, Exception inner)
        : base(message, inner)
    {
    }
}
