// Stand-in for ZXing.Net.Mobile (ZXing.Net.Mobile.Core.IScannerSessionHost): the package's
// interface of a host that owns the scanning options. The Android head imports the namespace
// ZXing.Net.Mobile.Core (NativeFunctionsDroid.cs) and uses nothing from it; a namespace of a
// referenced assembly is visible only when it holds a public type, so this one is here.
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Core
{
    /// <summary>
    /// Something that hosts a scanning session and owns its options.
    /// </summary>
    public interface IScannerSessionHost
    {
        MobileBarcodeScanningOptions ScanningOptions { get; }
    }
}
