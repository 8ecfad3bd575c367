/*
 * Renders Entry on Android. CustomEntry and AbacusCustomEntry elements get the editTextStyle
 * background and vertically centered text, and every entry this renderer handles has the
 * full-screen extract editing UI turned off.
 */
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using RaldeVik.Shared.Control;
using RaldeVik.Student.Droid;

namespace RaldeVik.Shared.Droid.Renderers
{
    /// <summary>
    /// 输入编辑框自定义实现
    /// </summary>
    /// <seealso cref="Xamarin.Forms.Platform.Android.EntryRenderer" />
    public class CustomEntryRenderer : EntryRenderer
    {
        /// <summary>
        /// 自定义输入编辑框实现
        /// </summary>
        public CustomEntryRenderer(Context context) : base(context) { }
        /// <summary>
        /// 元素发生改变事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            //修改输入控件的底部颜色
            base.OnElementChanged(e);
            // Control is created by base.OnElementChanged, so the styling must come after that
            // call.
            if (Control != null)
            {
                if (Element is CustomEntry)
                {
                    Control.Background = Resources.GetDrawable(Resource.Drawable.editTextStyle);
                    Control.Gravity = GravityFlags.CenterVertical;
                }
                else if (Element is AbacusCustomEntry)
                {
                    Control.Background = Resources.GetDrawable(Resource.Drawable.editTextStyle);
                    Control.Gravity = GravityFlags.CenterVertical;
                }
                // ImeFlagNoExtractUi stops the keyboard from covering the screen with its own text
                // field in landscape, which is the only orientation MainActivity allows.
                Control.ImeOptions = ImeAction.ImeFlagNoExtractUi;
            }
        }
    }
}
