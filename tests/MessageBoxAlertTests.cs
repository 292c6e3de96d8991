using System;
using System.Linq;
using System.Windows.Forms;
using VALNEVIK.Huxley.UI.Utilities;
using Xunit;

namespace Tests
{
    public class MessageBoxAlertTests
    {
        [Fact]
        public void OneButtonAlertReturnsOk()
        {
            var result = UI.ClickWhenShown<MessageBoxAlert>("btnCentre", () => MessageBoxAlert.Show(MessageBoxAlertType.Error, "Something failed"));

            Assert.Equal(DialogResult.OK, result);
        }
    }
}
