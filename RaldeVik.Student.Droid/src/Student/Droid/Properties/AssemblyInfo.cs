using RaldeVik.Shared.Control;
using RaldeVik.Shared.Droid;
using RaldeVik.Shared.Droid.Renderers;
using RaldeVik.Shared.Renderers;
using RaldeVik.Student;
using RaldeVik.Student.Droid;
using Xamarin.Forms;

// The Android implementations of the shared interfaces, for DependencyService.
[assembly: Dependency(typeof(DroidMessagingManager))]
[assembly: Dependency(typeof(NativeFunctionsDroid))]
[assembly: Dependency(typeof(FileHelper))]
[assembly: Dependency(typeof(PaymentServiceDroid))]
[assembly: Dependency(typeof(ScreenOrientationManager))]

// The renderers of the app's own elements.
[assembly: ExportRenderer(typeof(StrokeLabel), typeof(StrokeLabelRenderer))]
[assembly: ExportRenderer(typeof(CustomEntry), typeof(CustomEntryRenderer))]
[assembly: ExportRenderer(typeof(AbacusCustomEntry), typeof(CustomEntryRenderer))]
[assembly: ExportRenderer(typeof(CustomWebView), typeof(CustomWebViewRenderer))]
[assembly: ExportRenderer(typeof(AutoFontSizeLabel), typeof(AutoFontSizeRendererDroid))]

// The effects the shared routing effects ("RaldeVik.<name>") resolve to.
[assembly: ResolutionGroupName("RaldeVik")]
[assembly: ExportEffect(typeof(RaldeVik.Shared.Droid.Effect.AnimatableButtonEffect), "AnimatableButtonEffect")]
[assembly: ExportEffect(typeof(RaldeVik.Shared.Droid.Effects.ChangeColorSwitchEffect), "ChangeColorSwitchEffect")]
