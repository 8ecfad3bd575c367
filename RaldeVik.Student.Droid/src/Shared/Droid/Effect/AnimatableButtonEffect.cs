/*
 * Android side of a Xamarin.Forms effect that passes raw touch events to the element it is
 * attached to. OnAttached subscribes View_Touch to the native view only when the element carries
 * the shared AnimatableButtonEffect, and OnDetached unsubscribes from the same view. View_Touch
 * maps each gesture phase to the element's IAnimatableTouch callbacks: a press begins, a release
 * ends, a move is ignored, and cancel or any other action cancels.
 */
using System.Linq;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using RaldeVik.Shared.Effect;
using RaldeVik.Shared.Interface;


namespace RaldeVik.Shared.Droid.Effect
{
    /// <summary>
    /// 自定义动画效果
    /// </summary>
    /// <seealso cref="Xamarin.Forms.Platform.Android.PlatformEffect" />
    public class AnimatableButtonEffect : PlatformEffect
    {
        /// <summary>
        /// 添加上自定义效果类时发生
        /// </summary>
        protected override void OnAttached()
        {
            // Layout-only elements have no Control, so the Container is used instead. OnDetached
            // picks the view the same way, so the handler is removed from the view it was added
            // to.
            var view = Control == null ? Container : Control;
            var effect = (global::RaldeVik.Shared.Effect.AnimatableButtonEffect)Element.Effects.FirstOrDefault(e => e is global::RaldeVik.Shared.Effect.AnimatableButtonEffect);
            if (null != effect && null != view)
            {
                view.Touch += View_Touch;
            }
        }

        /// <summary>
        /// 移除自定义效果从元素类时发生
        /// </summary>
        protected override void OnDetached()
        {
            var view = Control == null ? Container : Control;
            if (null != view)
            {
                try
                {
                    view.Touch -= View_Touch;
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine(e);
                }
            }
        }

        /// <summary>
        /// 控件触发事件
        /// </summary>
        /// <param name="sender">触发的发送者</param>
        /// <param name="e">参数</param>
        private void View_Touch(object sender, global::Android.Views.View.TouchEventArgs e)
        {
            // Elements that don't implement IAnimatableTouch get no callbacks, although the
            // handler stays subscribed.
            IAnimatableTouch element = Element as IAnimatableTouch;
            if (null == element)
                return;

            switch (e.Event.ActionMasked)
            {
                case MotionEventActions.Down:
                    element.TouchesBegan();
                    break;
                case MotionEventActions.Up:
                    element.TouchesEnded(Element);
                    break;
                case MotionEventActions.Move:
                    break;
                // Because this case falls through to default, secondary-finger pointer events and
                // outside touches also cancel the animation.
                case MotionEventActions.Cancel:
                default:
                    element.TouchesCancelled();
                    break;
            }
        }
    }
}
