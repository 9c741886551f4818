namespace SelsaTor.ViewModels
{
    /// <summary>
    /// How long a view model waits for a service reply, and how often it looks.
    /// </summary>
    public static class Configuration
    {
        public const int MaxTimeTaskDelayInSeconds = 30;

        public const int TaskDelayInMiliSeconds = 500;
    }
}
