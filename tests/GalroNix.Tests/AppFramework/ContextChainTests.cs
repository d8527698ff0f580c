namespace GalroNix.Tests.AppFramework
{
    using GalroNix.AppFramework;
    using Xunit;

    /// <summary>A product's context (AppContextCommonGeneric) is the one the framework reaches through AppContextBase.Current.</summary>
    public class ContextChainTests
    {
        public class ProductContext : AppContextCommonGeneric<ProductContext>
        {
        }

        [Fact]
        public void ProductContextBecomesTheCurrentContext()
        {
            ProductContext context = ProductContext.Default;
            Assert.Same(context, AppContextBase.Current);
            Assert.Same(context, AppContextCommonBase.CommonCurrent);
            Assert.NotNull(context.UpdateManager);
        }
    }
}
