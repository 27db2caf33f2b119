/*
 * Checks how the graph view maps channels to pixels as the energy zoom and scroll position change,
 * and how the view is kept inside the 4096 channels of the matrix. Four tests drive the shown
 * DcaptureControl through Host, setting a bar's value, raising its scroll event and waiting on
 * Settle before reading labels or bitmap pixels. The last test builds a GraphDrawer on its own and
 * draws one window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Dcapture.Tests
{
    /// <summary>GraphControl's zoom coefficients and GraphDrawer's window, where the graph view rests on them.</summary>
    public class GraphTests
    {
        /// <summary>
        /// Setting Value alone does not raise Scroll, which a user's drag would, so OnScroll is
        /// raised by hand; Settle then waits out the redraw before anything is read.
        /// </summary>
        static void Zoom(Host host, int energyZoom)
        {
            TrackBar zoom = host.Find<TrackBar>("trackBarEnergyZoom");
            zoom.Value = energyZoom;
            Host.Raise(zoom, "OnScroll", EventArgs.Empty);
            host.Settle();
        }

        [Fact]
        public void TheScaledControlHoldsItsZoomBarsAndSaveButton()
        {
            using (Host host = new Host())
            {
                // "Save to picture" sits at the bottom right, below the energy zoom and beside the parameter zoom.
                Control graph = host.Find<GraphControl>("graphControl"), save = host.Find<Button>("save_button");
                // Going through screen coordinates compares the two controls whatever their
                // nesting, and Contains of a rectangle holds only when the button lies wholly
                // inside the graph control.
                Assert.True(graph.ClientRectangle.Contains(graph.RectangleToClient(save.RectangleToScreen(save.ClientRectangle))));
            }
        }

        [Fact]
        public void ZoomedPastOneChannelAPixel_PixelsSpanChannelsAndTheMouseFollows()
        {
            using (Host host = new Host())
            {
                // Zoom 5: 32 pixels for 8 channels, 4 pixels a channel, 128 channels shown.
                Zoom(host, 5);
                Assert.Equal("128", host.Text("labelEnergy4"));
                Assert.Equal(128, host.Find<PictureBox>("pictureBoxGraph").Image.Height);
                // At 4 pixels a channel, grid row 100 is channel 100 / 4 = 25 from energy 0.
                host.Mouse("OnMouseMove", MouseButtons.None, 0, 100);
                Assert.Equal("25", host.Text("energy_label"));
            }
        }

        [Fact]
        public void ZoomedIn_TheSeparationLineStaysAtItsEnergies()
        {
            using (Host host = new Host())
            {
                // Top point (energy 200, parameter 0), bottom point (energy 400, parameter 800): d = 4 (e - 200).
                host.Find<CheckBox>("checkBoxSetPoints").Checked = true;
                // At zoom 0 a cell is 8 channels: the left release at (0, 25) sets the top point
                // at energy 25 × 8 = 200, parameter 0, and the right release at (100, 50) sets the
                // bottom point at energy 400, parameter 800.
                host.Mouse("OnMouseUp", MouseButtons.Left, 0, 25);
                host.Mouse("OnMouseUp", MouseButtons.Right, 100, 50);

                // Zoom 4: a row is one energy; energy 250 has the line at parameter 200, column 25.
                Zoom(host, 4);
                Bitmap graph = (Bitmap)host.Find<PictureBox>("pictureBoxGraph").Image;
                Assert.Equal(Color.Blue.ToArgb(), graph.GetPixel(25, 250).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), graph.GetPixel(10, 200).ToArgb());
            }
        }

        [Fact]
        public void ScrolledToTheMatrixEndAndZoomedOut_TheViewAndItsLabelsMoveBackInside()
        {
            using (Host host = new Host())
            {
                host.Open("mainMatrix", "XRANGE=4095", "YRANGE=4095", "[DATA]", "4000   0      1");
                Zoom(host, 3);
                VScrollBar scroll = host.Find<VScrollBar>("vScrollBarEnergy");
                // At zoom 3, 512 channels are shown, so 3584 = 4096 - 512 is the last start that
                // fits.
                scroll.Value = 3584;
                // The event carries the same position as Value, as a drag of the thumb would.
                Host.Raise(scroll, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 3584));
                host.Settle();

                // 1024 channels from 3584 would pass 4096: the view starts at 3072.
                Zoom(host, 2);
                Assert.Equal("3072", host.Text("labelEnergy0"));
                Assert.Equal("4096", host.Text("labelEnergy4"));
                Assert.Equal(3072, scroll.Value);
            }
        }

        [Fact]
        public void AWindowPastTheMatrixEnd_IsShiftedBackInside()
        {
            // The drawer is built without a control, on fresh matrices that share one separation.
            PhotonNeutronSeparation separation = new PhotonNeutronSeparation(MatrixCSV.EnergySizeMatrix, MatrixCSV.DiscrParamSizeMatrix);
            MatrixCSV main = new MatrixCSV(separation);
            // The red section preview line is put at energy 3600, the pixel the assertion looks
            // for.
            main.sectionPreviewR = 3600;
            GraphDrawer drawer = new GraphDrawer(9, main, new MatrixCSV(separation), separation);
            GraphDrawer.DrawGraphArguments args = new GraphDrawer.DrawGraphArguments();
            // Start 4000 with 512 channels a row apiece would run to 4512, past the matrix end.
            args.positionEnergy = 4000;
            args.energy_endIndex = 512;
            args.energy_divForActualZoom = 1;
            args.energy_zoomBitmap = 1;
            args.discrParam_endIndex = 4096;
            args.discrParam_divForActualZoom = 8;
            args.discrParam_zoomBitmap = 1;
            args.colorSaturation = 1000;

            // The window starts at 4096 - 512 = 3584, so energy 3600 is row 16.
            Bitmap graph = (Bitmap)drawer.DrawGraph(args);
            Assert.Equal(Color.Red.ToArgb(), graph.GetPixel(0, 16).ToArgb());
        }
    }
}
