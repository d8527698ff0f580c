namespace GalroNix.Tests.AppFramework
{
    using System;
    using System.Threading;
    using GalroNix.AppFramework.InstanceManagement;
    using Xunit;

    /// <summary>A second start of an application hands its arguments to the first.</summary>
    public class SingleInstanceTests
    {
        [Fact]
        public void SecondInstanceHandsItsArgumentsToTheFirst()
        {
            string name = "GalroNixTest" + Guid.NewGuid().ToString("N");
            object received = null;
            var done = new ManualResetEvent(false);
            using (var first = AppInstanceManager.CreateInstanceService(name, new[] { "/first" }))
            {
                Assert.True(first.IsFirstInstance);
                first.MessageReceived += (sender, e) => { received = e.Message; done.Set(); };

                using (var second = AppInstanceManager.CreateInstanceService(name, new[] { "a.pdf", "/nosplash" }))
                {
                    Assert.False(second.IsFirstInstance);
                }
                Assert.True(done.WaitOne(5000));
                Assert.Equal(new[] { "a.pdf", "/nosplash" }, (string[])received);
            }
        }
    }
}
