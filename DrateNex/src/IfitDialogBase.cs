/*
 * Base for dialog fragments. It tracks whether a dialog is attached and whether a show request is
 * pending, so a dialog requested while the host is hidden can be shown later through Resume.
 * Showing first dismisses any fragment already under DefaultDialogTag and then shows this one
 * under that tag. Cancelling posts a "dialogcancelled" message with the fragment's tag, and an
 * optional listener hears attach and detach.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using xamarinvelrenia;

namespace DrateNex
{
    public abstract class IfitDialogBase : DialogFragment
    {
        /// <summary>
        /// True from OnAttach until detach, dismiss or cancel; Dismiss uses it as a guard.
        /// </summary>
        private bool IsShown = false;
        /// <summary>
        /// Pending show request, set by Show and cleared once CheckIfExistsAndShow runs or a
        /// subclass clears it.
        /// </summary>
        protected bool ShouldBeShown = false;
        protected IActivity IActivity;
        protected string DefaultDialogTag = "";

        public class IfitDialogCancelledEvent
        {
            public IfitDialogCancelledEvent(string tag)
            {
                Tag = tag;
            }

            public string Tag { get; private set; }
        }

        protected abstract void InitFromBundle(Bundle args);

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Arguments is null for dialogs created without a bundle, and then subclass
            // initialization is skipped.
            if (Arguments != null)
            {
                InitFromBundle(Arguments);
            }
        }

        public void Show(IActivity activity)
        {
            ShouldBeShown = true;
            IActivity = activity;
            // If the host is not shown yet, the request stays pending until Resume.
            if (IActivity.IsShown && !IsShown)
            {
                CheckIfExistsAndShow();
            }
        }

        private IDialogEventListener _listener;
        public void SetDialogEventListener(IDialogEventListener listener)
        {
            _listener = listener;
        }

        public override void OnAttach(Android.App.Activity activity)
        {
            base.OnAttach(activity);
            if (IActivity == null)
            {
                // Used only when no host was set earlier through Show or Resume.
                IActivity = (BaseActivity)activity;
            }
            IsShown = true;

            if (_listener != null)
            {
                _listener.onDialogOpened();
            }
        }

        public override void OnDetach()
        {
            base.OnDetach();
            IsShown = false;

            if (_listener != null)
            {
                _listener.onDialogClosed();
            }
        }

        public override void OnCancel(IDialogInterface dialog)
        {
            base.OnCancel(dialog);
            IsShown = false;
            // Tag is the fragment's tag, which equals DefaultDialogTag when the dialog was shown
            // through CheckIfExistsAndShow.
            MessageManager.SendMessage("dialogcancelled", new IfitDialogCancelledEvent(Tag));
        }

        protected void Cancel() 
        {
            MessageManager.SendMessage("dialogcancelled", new IfitDialogCancelledEvent(Tag));
            Dismiss();
        }

        public void Resume(AbsConsoleActivity activity)
        {
            IActivity = activity;
            // All four conditions must hold: a pending request, a visible host, not yet attached
            // and not yet added.
            if (ShouldBeShown && IActivity.IsShown && !IsShown && !IsAdded)
            {
                CheckIfExistsAndShow();
            }
        }

        private void CheckIfExistsAndShow()
        {
            try 
            {
                if (IActivity != null) 
                {
                    var fragments = (Fragment)IActivity.FindFragmentByTag(DefaultDialogTag);

                    // An earlier instance under the same tag is dismissed so that two copies never
                    // stack.
                    if (fragments != null && fragments.Tag != null && fragments.Tag.Equals(DefaultDialogTag)) 
                    {
                        Logger.L("Graphing", "Dialog \"" + DefaultDialogTag + "\" was found in the fragmentManager");
                        var dialog = (DialogFragment)fragments;
                        dialog.Dismiss();
                    }
                }
                IActivity.ShowDialogFragment(this, DefaultDialogTag);
            }
            catch (Java.Lang.IllegalStateException e) 
            {
                // Only the "already added" case is logged; any other IllegalStateException is
                // swallowed without a log.
                if (e != null && e.ToString().Contains("already added")) 
                {
                    Logger.L("Graphing", "Dialog \"" + DefaultDialogTag + "\" already added");
                }
            }
            // The pending flag is cleared whether the show succeeded or threw.
            ShouldBeShown = false;
        }

        public override void Dismiss() {
            // Dismiss does nothing unless the dialog is attached, so a second call, for example
            // from both a button and a timer, never reaches the base Dismiss.
            if (IsShown) {
                base.Dismiss();
                IsShown = false;
            }
        }

        public override void OnDismiss(IDialogInterface dialog) {
            base.OnDismiss(dialog);
            IsShown = false; 
        }

        public interface IDialogEventListener
        {
            void onDialogOpened();
            void onDialogClosed();
        }
    }
}
