using System;
using Android.Runtime;
using Com.Zenvalor.Nim.Uikit.Business.Recent;
using Xunit;

namespace RaldeVik.Tests
{
    /// <summary>
    /// The binding assembly: a Java object reaches managed code through the binding's invoker,
    /// which checks the object's Java class before wrapping it.
    /// </summary>
    public class BindingTests
    {
        [Fact]
        public void RecentContactsCallbackFromJavaIsWrappedAndOtherClassesAreRefused()
        {
            var callback = JNIEnv.StartCreateInstance("com/zenvalor/nim/uikit/business/recent/RecentContactsCallback", "()V");
            var wrapped = Java.Lang.Object.GetObject<IRecentContactsCallback>(callback, JniHandleOwnership.DoNotTransfer);
            Assert.NotNull(wrapped);
            Assert.Equal(callback, wrapped.Handle);

            var other = JNIEnv.StartCreateInstance("com/zenvalor/nimlib/sdk/msg/MsgService", "()V");
            var e = Assert.Throws<InvalidCastException>(() =>
                Java.Lang.Object.GetObject<IRecentContactsCallback>(other, JniHandleOwnership.DoNotTransfer));
            Assert.Contains("com.zenvalor.nim.uikit.business.recent.RecentContactsCallback", e.Message);
        }
    }
}
