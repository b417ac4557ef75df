/*
 * Reads typed settings by name, with an optional throwException flag, and reads named links as
 * Uri.
 */
using System;

namespace lanneno.Konfiguration
{
    public interface IKonfigurationService
    {
        T GetValue<T>(string name);
        T GetValue<T>(string name, bool throwException);
        Uri GetLink(string name);
    }
}
