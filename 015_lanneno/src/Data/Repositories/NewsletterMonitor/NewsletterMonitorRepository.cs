/*
 * Reads and deletes newsletter monitor records with SQL built from DefaultSql fragments whose
 * names refer to file system monitors. The long id is formatted into the WHERE fragment that is
 * appended to each base statement, and SqlAccessor runs or maps the result.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Newsletter;
using lanneno.SQL;

namespace lanneno.Data.Repositories.NewsletterMonitor
{
  public class NewsletterMonitorRepository
  {
    /// <summary>
    /// löscht einen monitor
    /// </summary>
    /// <param name="id"></param>
    public static void Delete(long id)
    {
      // The base delete text and the id clause are joined without a separator, so any whitespace
      // between them has to sit inside the fragments themselves.
      string sql = Valberel.DefaultSql.FileSystemMonitor_Delete + String.Format(Valberel.DefaultSql.FileSystemMonitor_Delete_Id, id);
      SqlAccessor.Execute(sql);
    }

    /// <summary>
    /// gibt alle Monitore einer Firma zurück
    /// </summary>
    /// <param name="idFirma"></param>
    /// <returns></returns>
    public static List<lanneno.Data.Entities.Newsletter.NewsletterMonitor> GetNewsletterMonitors(long idFirma)
    {

      string sql = Valberel.DefaultSql.FileSystemMonitor_SelectFMO + String.Format(Valberel.DefaultSql.FileSystemMonitor_SelectFMO_IDFirma, idFirma);

      return SqlAccessor.GetList<lanneno.Data.Entities.Newsletter.NewsletterMonitor>(sql);
    }

  }
}
