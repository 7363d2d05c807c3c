/*
 * Declares class DB, whose only member is an empty parameterless constructor.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

class DB
{
    public DB()
    {
    }
}
