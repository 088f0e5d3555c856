/*
 * Carries whether a login attempt succeeded, as a single settable flag.
 */
namespace DrateNex
{
    public class LoginEvent
    {
        public bool Success { get; set; }

        public LoginEvent(bool success)
        {
            Success = success;
        }
    }
}
