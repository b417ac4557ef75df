/*
 * Links a primary key to a foreign key through an assignment id, all ints.
 */
namespace lanneno.Data.Entities.Berechtigungen.Interfaces;

public interface IAssignment
{
        int IDForeignKey
        {
            get;
            set;
        }

        int IDAssignment
        {
            get;
            set;
        }

        int IDPrimaryKey
        {
            get;
            set;
        }
}
