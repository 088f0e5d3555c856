/*
 * Declares logging the user out and hiding the logout touch overlay.
 */
namespace DrateNex {
    public interface LogInOutInterface {
        void LogoutUser();
        void HideLogoutRemoveTouchOverlay();
    }
}
