/*
 * Row change kinds numbered from one; default zero matches no member.
 */
namespace lanneno.Data.Components.DbHandler;

public enum DbAction
{

        INSERT = 1,


        UPDATE = 2,


        DELETE = 3

}
