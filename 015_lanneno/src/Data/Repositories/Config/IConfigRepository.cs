using System;

namespace lanneno.Data.Repositories.Config;

/// <summary>
/// Stellt Member für Config bereit
/// </summary>
public interface IConfigRepository
{
    /// <summary>
    /// Liefert den Wert des Config-Eintrags 
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="name"></param>
    /// <returns></returns>
    T GetValue<T>(string name);

    /// <summary>
    /// Liefert den Wert des Config-Eintrags
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="name"></param>
    /// <param name="throwException"></param>
    /// <returns></returns>
    T GetValue<T>(string name, bool throwException);

    /// <summary>
    /// Liefert den Wert des Config-Eintrags in Form eines Links
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    Uri GetLink(string name);
}
