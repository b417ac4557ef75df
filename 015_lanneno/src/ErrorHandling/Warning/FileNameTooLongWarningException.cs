/*
 * Subclasses FileNameWarningException, so handlers catching that type or WarningException also
 * catch this one; its three constructors only forward message and inner exception.
 */
namespace lanneno.ErrorHandling.Warning;

using System;

[Serializable]
public class FileNameTooLongWarningException : FileNameWarningException
{
    /// <inheritdoc />
    public FileNameTooLongWarningException()
    {
    }

    /// <inheritdoc />
    public FileNameTooLongWarningException(string message)
        : base(message)
    {
    }

    /// <inheritdoc />
    public FileNameTooLongWarningException(string message, Exception inner)
        : base(message, inner)
    {
    }
}
