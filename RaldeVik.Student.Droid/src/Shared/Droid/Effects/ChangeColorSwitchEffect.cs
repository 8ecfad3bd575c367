/*
 * Recolors an Android switch when the shared ChangeColorSwitchEffect is on the element. The colors
 * and the thumb setting are read from ChangeColorEffect attached properties on the element. The
 * track gets a two-state tint, and the thumb is tinted white, tinted with a hex color, or replaced
 * by a named drawable. Nothing is undone on detach.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using RaldeVik.Shared.Effect;

namespace RaldeVik.Shared.Droid.Effects
{
    /// <summary>
    /// 控件改变颜色效果
    /// </summary>
    /// <seealso cref="Xamarin.Forms.Platform.Android.PlatformEffect" />
    public class ChangeColorSwitchEffect : PlatformEffect
    {
        /// <summary>
        /// 添加上自定义效果类时发生
        /// </summary>
        protected override void OnAttached()
        {
            global::RaldeVik.Shared.Effect.ChangeColorSwitchEffect effect = (global::RaldeVik.Shared.Effect.ChangeColorSwitchEffect)Element.Effects.FirstOrDefault(e => e is global::RaldeVik.Shared.Effect.ChangeColorSwitchEffect);

            //Switch
            if (effect != null)
            {
                Color trueColor = ChangeColorEffect.GetTrueColor(Element);
                Color falseColor = ChangeColorEffect.GetFalseColor(Element);
                string thumbBackground = ChangeColorEffect.GetThumbBackground(Element);

                global::AndroidX.AppCompat.Widget.SwitchCompat switchBtn = Control as global::AndroidX.AppCompat.Widget.SwitchCompat;
                // The first matching state set wins, so StateChecked must come before the empty
                // set, which matches any state. For example, a checked switch gets trueColor and
                // every other state gets falseColor.
                switchBtn.TrackTintList = new global::Android.Content.Res.ColorStateList(new int[][] { new int[] { Android.Resource.Attribute.StateChecked }, new int[] { } }, new int[] { trueColor.ToAndroid().ToArgb(), falseColor.ToAndroid().ToArgb() });

                if (thumbBackground == null)
                {
                    // With no thumb setting, the thumb is multiplied by white, which keeps its
                    // drawable colors unchanged.
                    switchBtn.ThumbDrawable.SetColorFilter(global::Android.Graphics.Color.White, global::Android.Graphics.PorterDuff.Mode.Multiply);
                }
                else
                {
                    // A value that starts with '#' is parsed as a hex color, for example
                    // "#FF0000". Any other value is taken as a drawable resource name and resolved
                    // through ResourceManager.
                    if (thumbBackground.StartsWith("#"))
                    {
                        switchBtn.ThumbDrawable.SetColorFilter(Color.FromHex(thumbBackground).ToAndroid(), global::Android.Graphics.PorterDuff.Mode.Multiply);
                    }
                    else
                    {
                        switchBtn.ThumbDrawable = global::Android.App.Application.Context.GetDrawable(ResourceManager.GetDrawableByName(thumbBackground));
                    }
                }
            }
        }

        /// <summary>
        /// 移除自定义效果从元素类时发生
        /// </summary>
        protected override void OnDetached()
        {
        }
    }
}
