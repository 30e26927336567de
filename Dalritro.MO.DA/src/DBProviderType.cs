namespace Dalritro.MO.DA    
{
    // The database provider types supported by the data access layer.
    public enum DBProviderType
    {
        /// <summary>
        /// Zero is the default value of an unset field.
        /// </summary>
        Undefined = 0,
        MSSQL = 1,
        MySQL = 2,
        MSSQLCompact35 = 3,
        MSSQLCompact40 = 4,
        Access = 5,
        Oracle = 6,
        OLEDB = 7,
        ODBC = 8
    }
}
