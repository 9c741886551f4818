namespace SelsaTor.Models
{
    /// <summary>
    /// Authentication flag that is held only in memory.
    /// </summary>
    public class AppState
    {
        /// <summary>
        /// Write-only, and the value is not saved or announced to bindings.
        /// </summary>
        public bool IsAuthenticated { set => _isAuthenticated = value; }
        private bool _isAuthenticated;
    }
}
