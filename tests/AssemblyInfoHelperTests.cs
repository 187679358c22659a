namespace LorraRex.PowerTools.PSSnapin.Tests
{
    using System;
    using LorraRex.PowerTools.PSSnapin.Helpers;
    using Xunit;

    public class AssemblyInfoHelperTests
    {
        [Fact]
        public void DescribesTheCallingAssembly()
        {
            Assert.Equal(new Version(1, 2, 3, 4), AssemblyInfoHelper.Version);
            // This assembly carries no title attribute, so Title is its own file name.
            Assert.Equal("LorraRex.PowerTools.PSSnapin.Tests", AssemblyInfoHelper.Title);
            Assert.Equal("PowerTools Tests", AssemblyInfoHelper.ProductName);
            Assert.Equal("LorraRex", AssemblyInfoHelper.CompanyName);
            // Nor does it carry a description or a copyright.
            Assert.Equal("", AssemblyInfoHelper.Description);
            Assert.Equal("", AssemblyInfoHelper.CopyrightHolder);
        }
    }
}
