// ReSharper disable once CheckNamespace
namespace DrateNex {
    /// <summary>
    /// Button callbacks for a two-button dialog.
    /// </summary>
    public interface IfitDialogInterface {
        void PositiveButtonClick();
        void NegativeButtonClick();
    }
}
