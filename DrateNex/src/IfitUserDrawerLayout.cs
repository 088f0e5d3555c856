/*
 * A drop-down panel that holds two stacks of drawer items: sub users, and bottom items such as
 * log-out. SlideUpDown toggles the panel with slide animations and CloseDrawer only hides it. Both
 * record the intended end state in ShouldShow before animating, and OnAnimationEnd turns that
 * state into Visible or Gone. Showing makes the panel visible before the animation starts, while
 * hiding leaves it visible until the slide-out has finished.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Views.Animations;
using LinearLayout = Android.Widget.LinearLayout;
using RelativeLayout = Android.Widget.RelativeLayout;

namespace DrateNex
{
    public class IfitUserDrawerLayout : RelativeLayout
    {
        LinearLayout _subUserLayout;
        LinearLayout _logOutLayout;

        /// <summary>
        /// Target state applied when the running animation ends; it is set before each animation
        /// starts.
        /// </summary>
        private bool ShouldShow { get; set; }

        public IfitUserDrawerLayout(Context context)
            : base(context)
        {
            Initialize(context);
        }

        public IfitUserDrawerLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize(context);
        }

        public IfitUserDrawerLayout(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            Background = new ColorDrawable(Resources.GetColor(Resource.Color.user_drawer_background));
            LayoutInflater.From(context).Inflate(Resource.Layout.ifit_user_drawer_layout, this, true);
            _subUserLayout = FindViewById<LinearLayout>(Resource.Id.sub_user_layout);
            _logOutLayout = FindViewById<LinearLayout>(Resource.Id.log_out_layout);
        }

        public void SlideUpDown()
        {
            // Visibility decides the branch, so a panel that is still sliding out counts as shown
            // and a second toggle takes the hide branch again; a panel set to Invisible counts as
            // hidden.
            if (IsPanelShown() == false)
            {
                Animation slideInAnimation = AnimationUtils.LoadAnimation(
                            Context, 
                            Resource.Animation.slide_down_faster);
                ShouldShow = true;
                // Made visible before animating so the slide-in is drawn; a Gone view would not
                // show it.
                Visibility = ViewStates.Visible;
                StartAnimation(slideInAnimation);
            }
            else 
            {
                Animation slideOutAnimation = AnimationUtils.LoadAnimation(
                                Context,
                                Resource.Animation.slide_up_out_faster);
                ShouldShow = false;
                StartAnimation(slideOutAnimation);
            }
        }

        public void CloseDrawer()
        {
            if (IsPanelShown() == true)
            {
                Animation slideOutAnimation = AnimationUtils.LoadAnimation(
                                Context,
                                Resource.Animation.slide_up_out_faster);
                ShouldShow = false;
                StartAnimation(slideOutAnimation);
            }
        }

        /// <summary>
        /// Runs after either slide; in the hide case, Gone also removes the panel from layout.
        /// </summary>
        protected override void OnAnimationEnd()
        {
            base.OnAnimationEnd();
            Visibility = ShouldShow ? ViewStates.Visible : ViewStates.Gone;
        }

        private bool IsPanelShown()
        {
            return Visibility == ViewStates.Visible ? true : false;
        }

        /// <summary>
        /// Items stack in the order they are added.
        /// </summary>
        public void AddSubUser(IfitUserDrawerItem item)
        {
            _subUserLayout.AddView(item);
        }

        public void AddBottomItem(IfitUserDrawerItem item)
        {
            _logOutLayout.AddView(item);
        }

        public void ClearSubUsers()
        {
            _subUserLayout.RemoveAllViews();
        }

        public void ClearBottomItems()
        {
            _logOutLayout.RemoveAllViews();
        }
    }
}
