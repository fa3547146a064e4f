/*
 * Lists four path kinds: Database, Table, Row and Invalid.
 */
namespace ExtendedEventsManager.Library.PowerShell
{
    public enum PathType
    {
        Database,
        Table,
        Row,
        Invalid
    }
}
