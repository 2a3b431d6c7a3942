/*
 * Defines five named values, Exit through None, for a form close state.
 */
namespace AccessExam
{
    public enum StateOfFormClose
    {
        Exit,
        Cancel,
        Close,
        Hide,
        None
    }
}
