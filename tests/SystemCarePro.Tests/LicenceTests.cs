using SystemCarePro.App_Code;
using Xunit;

namespace SystemCareProTests
{
    public class LicenceTests
    {
        /// <summary>
        /// No licence server can be reached from here, so both calls take their error path once
        /// the machine's board and processor have been read.
        /// </summary>
        [Fact]
        public void CheckAndRegisterAreRefusedWithoutTheLicenceServer()
        {
            var licence = new cLicenseCheck();
            Assert.Equal("ERROR", licence.CheckLicense("PRODUCT-KEY", "LICENCE-KEY"));
            Assert.Equal("ERROR", licence.InsertLicense("PRODUCT-KEY", "LICENCE-KEY"));
        }
    }
}
