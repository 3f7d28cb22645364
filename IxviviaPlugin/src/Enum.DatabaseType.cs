/*
 * Lists the supported database kinds; each member's Description attribute holds its display text,
 * such as "SQL Server".
 */
using System.ComponentModel;

namespace Ixvivia.Plugin
{
    public enum DatabaseType
    {
        [Description("Access")]
        Access,
        [Description("SQL Server")]
        SqlServer,
        [Description("MySQL")]
        MySql,
        [Description("Oracle")]
        Oracle,
        [Description("MongoDB")]
        MongoDB
    }
}
