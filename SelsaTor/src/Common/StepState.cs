/*
 * Progress of a step: NotStarted is 0 (the default), then Started, then Done.
 */
namespace SelsaTor.Common
{
    public enum StepState
    {
        NotStarted,
        Started,
        Done
    }
}
