/*
 * Opens the main form through App.Open, finds controls by name with Get, drives them by setting
 * selections or calling PerformClick, and checks the picture's ImageLocation and image, the labels
 * and the form's shist field. Expected frame names come from App.RadarName and App.Frame, which
 * round the current UTC time down to a quarter-hour. The remembered-town test relies on the
 * registry path that App's static constructor sets once for every test.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BackAPp;
using Xunit;

namespace Meteoradar.Tests
{
    public class FormTests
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
                // Both times are compared as yyyyMMddHHmm strings, so seconds and the DateTimeKind
                // of the parsed label do not matter.
                Assert.Equal(App.Frame(0).ToString("yyyyMMddHHmm"), shown.ToString("yyyyMMddHHmm"));
                Assert.NotEmpty(form.Get<ComboBox>("cmbMesta").Items);
            }
        }

        [Fact]
        public void ChosenTownMovesTheCross()
        {
            using (Form form = App.Open())
            {
                ComboBox mesta = form.Get<ComboBox>("cmbMesta");
                Label cross = form.Get<Label>("lbCross");
                mesta.SelectedItem = "Brno";
                // Brno's point on the doubled image is 468, 421 (see setPoint); the label is centred on it.
                Assert.Equal(468 - cross.Width / 2 - 10, cross.Left);
                Assert.Equal(421 - cross.Height / 2 - 33, cross.Top);

                mesta.SelectedItem = "Praha";
                // Only Left is checked against Brno's value, so Praha just has to sit at another
                // horizontal position.
                Assert.NotEqual(468 - cross.Width / 2 - 10, cross.Left);

                // Most lies west of Náchod, and Prešov east of Přerov.
                mesta.SelectedItem = "Most";
                // These are relative checks, so exact map coordinates are not pinned for these
                // towns.
                int west = cross.Left;
                mesta.SelectedItem = "Náchod";
                Assert.True(west < cross.Left);
                mesta.SelectedItem = "Prešov";
                int east = cross.Left;
                mesta.SelectedItem = "Přerov";
                Assert.True(east > cross.Left);
            }
        }

        [Fact]
        public void ChosenTownIsRememberedAndFirstTownIsTheDefault()
        {
            // forgetTown deletes Software\Meteoradar first, so index 0 here is the default rather
            // than a town left by an earlier test.
            using (frmBackApp form = App.Open(forgetTown: true))
            {
                Assert.Equal(0, form.Get<ComboBox>("cmbMesta").SelectedIndex);
                form.Get<ComboBox>("cmbMesta").SelectedItem = "Brno";
                form.Close();
            }
            // The second form reads back what the first one left in the shared registry path.
            using (Form form = App.Open())
            {
                Assert.Equal("Brno", form.Get<ComboBox>("cmbMesta").SelectedItem);
            }
        }

        [Fact]
        public void ButtonsStepThroughFrames()
        {
            using (Form form = App.Open())
            {
                PictureBox radar = form.Get<PictureBox>("pbRadar");
                Button prev = form.Get<Button>("cbPrev"), next = form.Get<Button>("cbNext");

                // One step back is one quarter-hour, RadarName(-1); ">" must become usable again.
                prev.PerformClick();
                Assert.EndsWith("/" + App.RadarName(-1), radar.ImageLocation);
                Assert.True(next.Enabled);

                next.PerformClick();
                Assert.EndsWith("/" + App.RadarName(0), radar.ImageLocation);
                Assert.False(next.Enabled);

                prev.PerformClick();
                prev.PerformClick();
                // After two steps back, cbNow jumps straight to frame 0.
                form.Get<Button>("cbNow").PerformClick();
                Assert.EndsWith("/" + App.RadarName(0), radar.ImageLocation);

                // ">" is still enabled after "-"; a step past the newest frame loads and shows the newest one.
                next.PerformClick();
                Assert.EndsWith("/" + App.RadarName(0), radar.ImageLocation);
                DateTime shown = DateTime.Parse(form.Get<Label>("lbTime").Text);
                Assert.Equal(App.Frame(0).ToString("yyyyMMddHHmm"), shown.ToString("yyyyMMddHHmm"));
            }
        }

        [Fact]
        public void PlayAnimatesToTheNewestFrameAndXStops()
        {
            using (frmBackApp form = App.Open())
            {
                PictureBox radar = form.Get<PictureBox>("pbRadar");
                Button play = form.Get<Button>("cbPlay");
                Assert.Equal("5 hodin", form.Get<ComboBox>("cmbLPlay").Text);

                play.PerformClick();
                // "5 hodin" gives 5 × 4 = 20 quarter-hours, so playback starts at shist -20.
                Assert.Equal(-20, form.shist);
                Assert.Equal("X", play.Text);
                // Waits up to 15 seconds for the animation to reach frame 0 and the button to read
                // "->" again.
                App.Pump(() => play.Text == "->", 15000);
                Assert.Equal("->", play.Text);
                Assert.Equal(0, form.shist);
                Assert.EndsWith("/" + App.RadarName(0), radar.ImageLocation);

                play.PerformClick();
                // Waits until playback has moved at least two frames past -20, then presses "X"
                // mid-animation.
                App.Pump(() => form.shist > -19, 5000);
                play.PerformClick();
                int stopped = form.shist;
                // Pumping for 600 ms with no exit condition gives a running timer time to advance
                // shist, so an equal value shows that playback stopped.
                App.Pump(() => false, 600);
                Assert.Equal("->", play.Text);
                Assert.Equal(stopped, form.shist);
            }
        }

        [Fact]
        public void SatelliteShowsJpegAndBorderAndRadarBringsBackCross()
        {
            using (Form form = App.Open())
            {
                PictureBox radar = form.Get<PictureBox>("pbRadar");
                ComboBox show = form.Get<ComboBox>("cmbShow");
                Label map = form.Get<Label>("lbMap"), cross = form.Get<Label>("lbCross");

                show.SelectedItem = "Družice";
                Assert.EndsWith("/msgcz.vis-ir." + App.Frame(0).ToString("yyyyMMdd.HHmm") + ".0.jpg", radar.ImageLocation);
                Assert.Equal(ImageFormat.Jpeg.Guid, radar.Image.RawFormat.Guid);
                Assert.True(map.Visible);
                Assert.False(cross.Visible);

                show.SelectedItem = "Radar";
                Assert.EndsWith("/" + App.RadarName(0), radar.ImageLocation);
                Assert.Equal(ImageFormat.Png.Guid, radar.Image.RawFormat.Guid);
                Assert.False(map.Visible);
                Assert.True(cross.Visible);
            }
        }
    }
}
