using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;

namespace Verwaltung.Formulare.Vertriebscenter.Scoring
{
    /// <summary>
    /// The names under which an entity property is shown and stored, as the scoring form binds its dropdown
    /// with them: the display name ([DisplayName]) and the field name ([Column]), each the property's own name
    /// when the attribute is missing.
    /// </summary>
    public class EntityPropertyInfo
    {
        public string Displayname { get; set; }

        public string DataBaseFieldName { get; set; }
    }

    public static class EntityPropertyInfoExtensions
    {
        public static EntityPropertyInfo GetPropertyInfo(this object entity, string propertyName)
        {
            PropertyInfo property = entity.GetType().GetProperty(propertyName);
            return new EntityPropertyInfo
            {
                Displayname = property.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? propertyName,
                DataBaseFieldName = property.GetCustomAttribute<ColumnAttribute>()?.Name ?? propertyName
            };
        }
    }
}
