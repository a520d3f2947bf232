/*
 * Three kinds of migration step: table copy, relationship update and file work.
 */
namespace FENROVAN.WinLABS.Business.AccessMigration
{
    public enum MigrationProcessTypes
    {
        Table,
        Relationship,
        Files 
    }
}
