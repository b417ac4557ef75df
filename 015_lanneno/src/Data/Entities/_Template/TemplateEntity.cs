/*
 * Minimal entity with an ID and a Bezeichnung, and no table attribute.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities._Template
{
  public class TemplateEntity
  {
    public String Bezeichnung { get; set; }
    public int ID { get; set; }
  }
}
