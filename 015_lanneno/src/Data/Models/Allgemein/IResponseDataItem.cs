/*
 * Pairs a typed result with a list of error messages.
 */
using System.Collections.Generic;

namespace lanneno.Data.Models.Allgemein;

public interface IResponseDataItem<T>
{
    T Data { get; set; }
    List<string> ErrorMessages { get; set; }
}
