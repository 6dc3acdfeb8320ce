/*
 * Declares the delegate types for row-count and check-count change notifications.
 */
namespace BelraVio
{
    public delegate void NumRowsChangedHandler(int Rows);
    public delegate void CheckChangeCountHandler(int iCheck);
}
