using System;
using Xunit;

namespace dordavel.Tests
{
    public class WrapperTests
    {
        [Fact]
        public void a_call_before_the_control_is_created_is_refused()
        {
            // Without EndInit no control is hosted, so 001's wrapper refuses every call.
            using (AxlordeLix.Axmeltetia gis = new AxlordeLix.Axmeltetia())
            {
                Exception e = Assert.ThrowsAny<Exception>(() => gis.render());
                Assert.Equal("InvalidActiveXStateException", e.GetType().Name);
            }
        }
    }
}
