using System;
using System.Windows.Forms;
using Xunit;

namespace Meteoradar.Tests
{
    public class JobTests
    {
        [Fact]
        public void StartShowsNewestRadarFrame()
        {
            using (Form form = App.Open())
            {
                PictureBox radar = form.Get<PictureBox>("pbRadar");
                Assert.EndsWith("/" + App.RadarName(0), radar.ImageLocation);
                Assert.Equal(800, radar.Image.Width);
                DateTime shown = DateTime.Parse(form.Get<Label>("lbTime").Text);
                Assert.Equal(App.Frame(0).ToString("yyyyMMddHHmm"), shown.ToString("yyyyMMddHHmm"));
                Assert.NotEmpty(form.Get<ComboBox>("cmbMesta").Items);
            }
        }
    }
}
