/*
 * Turns an exception and an HTTP-style status code into an ErrorOr Error. The code picks the error
 * type, and the exception message becomes the description.
 */
using System;
using ErrorOr;

namespace lanneno.Helpers
{
    public static class ExceptionHelper
    {
        public static Error GetErrorFromException<T>(T exception, int statusCode) where T : Exception
        {
            var errorType = statusCode switch
            {
                404 => ErrorType.NotFound, // NotFound
                409 => ErrorType.Conflict, // Conflict
                400 => ErrorType.Validation, // BadRequest
                500 => ErrorType.Failure, // InternalServerError
                _ => ErrorType.Unexpected // Other
            };

            // The error type's integer becomes the custom type and the status code text becomes
            // the error code, so 404 gives NotFound with code "404".
            return Error.Custom((int)errorType, statusCode.ToString(), exception.Message);
        }
    }
}
