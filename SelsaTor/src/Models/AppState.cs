namespace SelsaTor.Models
{
    /// <summary>
    /// Authentication flag and lifecycle state, held only in memory.
    /// </summary>
    public class AppState
    {
        public enum States
        {
            OnStart,
            OnSleep,
            OnResume
        }

        /// <summary>
        /// The value is not saved or announced to bindings.
        /// </summary>
        public bool IsAuthenticated { get => _isAuthenticated; set => _isAuthenticated = value; }
        private bool _isAuthenticated;

        public States State { get; set; }
    }
}
