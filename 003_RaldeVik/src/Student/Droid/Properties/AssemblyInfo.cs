using RaldeVik.Shared.Droid;
using Xamarin.Forms;

// The Android implementations of the shared interfaces, for DependencyService.
[assembly: Dependency(typeof(DroidMessagingManager))]
[assembly: Dependency(typeof(NativeFunctionsDroid))]
[assembly: Dependency(typeof(FileHelper))]
[assembly: Dependency(typeof(PaymentServiceDroid))]
