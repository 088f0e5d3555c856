/*
 * Shows the pairing dialog under a fixed tag unless one with that tag is already visible. A found
 * dialog that is not visible does not block a new one. The new dialog gets the callback as
 * OnDeviceChanged.
 */
namespace Standalone
{
    using System;
    using Android.App;

    public static class DialogUtils
    {
        public static void OpenPairDialog(FragmentManager fm, Action<PairDeviceModel> cb)
        {
            var existingDialog = fm.FindFragmentByTag<PairDialog>("pair_device_dialog");
            if (existingDialog != null && existingDialog.IsVisible)
            {
                // If dialog already exists ignore request to show another
                return;
            }

            var transaction = fm.BeginTransaction();
            var dialog = new PairDialog()
            {
                OnDeviceChanged = cb
            };
            dialog.Show(transaction, "pair_device_dialog");
        }
    }
}
