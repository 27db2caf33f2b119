/*
 * Runs each user job of the control end to end in a Host window: start-up, live UDP capture, the
 * main and shadow matrices, the graph view, saving the graph picture, the separation lines, the
 * spectrum previews, neutron detection and the close prompt. Data comes in as CSV lines opened
 * into the control's matrices or as UDP packets sent to a free local port. Tests then press
 * buttons, tick boxes, move bars and raise mouse events, and read labels, matrix cells and graph
 * pixels. After each input they wait with Settle or a bounded Pump, since counters, redraws and
 * state changes arrive later through the message loop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Dcapture.Tests
{
    /// <summary>
    /// One test a job of ../shared/JOBS.md, through the control as the example host joins it.
    /// At zoom 0 a graph pixel is 8 channels: pixel row y is energy 8y, column x parameter 8x.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void Start_DrawsTheGraphWithItsColourScaleAndFillsTheSums()
        {
            using (Host host = new Host())
            {
                Bitmap graph = (Bitmap)host.Find<PictureBox>("pictureBoxGraph").Image;
                // An empty matrix draws as an all-white graph.
                Assert.Equal(Color.White.ToArgb(), graph.GetPixel(100, 100).ToArgb());
                Bitmap scale = (Bitmap)host.Find<PictureBox>("pictureBoxColor").Image;
                // Rows 255 and 0 are the two ends of the 256-row scale picture.
                Assert.Equal(Color.Black.ToArgb(), scale.GetPixel(0, 255).ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), scale.GetPixel(0, 0).ToArgb());
                // At start the view is zoom 0 from energy 0, so the last energy label reads 4096,
                // the whole matrix.
                Assert.Equal("4096", host.Text("labelEnergy4"));
                // With no samples every region sum is 0.
                Assert.Contains("E = 0", host.Text("textBoxSumParticlesBottomLeft"));
            }
        }

        [Fact]
        public void LiveCapture_CountsPacketsSamplesLossesAndSpeeds()
        {
            using (Host host = new Host())
            {
                // A port just released by the probe is free for the control's receiver.
                int port = Host.FreePort();
                host.Find<NumericUpDown>("portNumber_numericUpDown").Value = port;
                host.Find<Button>("UDPstart_button").PerformClick();
                // STARTING shows as soon as the click returns; RUNNING comes later from the
                // receiver, so it is pumped for.
                Assert.Equal("STARTING", host.Text("label_UDPstate"));
                Label state = host.Find<Label>("label_UDPstate");
                Assert.True(Host.Pump(() => state.Text == "RUNNING"));

                // Packet 7 carries two samples, (energy 300, parameter 40) and (5000, 40), and
                // packet 10 one more: 2 packets and 3 samples caught, and numbers 8 and 9 counted
                // as lost.
                Host.Send(port, 7, 300, 40, 5000, 40);
                Host.Send(port, 10, 301, 41);
                Label caught = host.Find<Label>("cachedPackets_label");
                Assert.True(Host.Pump(() => caught.Text == "2"));
                Assert.Equal("2", host.Text("label_speedCatchedPackets"));
                Assert.Equal("3", host.Text("catchedSamples_label"));
                Assert.Equal("2", host.Text("lostPackets_label"));
                // Energy 5000 lies past the last channel 4095: it is counted out of matrix and, as
                // the cell check below shows, stored at energy 4095.
                Assert.Equal("1", host.Text("labelSamplesOutOfMatrix"));
                // The matrix is indexed [parameter, energy].
                Assert.Equal(1u, host.Matrix("mainMatrix")[40, 300]);
                Assert.Equal(1u, host.Matrix("mainMatrix")[40, 4095]);

                // A repeated number is no loss.
                Host.Send(port, 10);
                // The repeated packet 10 holds no samples but still counts as caught.
                Assert.True(Host.Pump(() => caught.Text == "3"));
                Assert.Equal("2", host.Text("lostPackets_label"));

                host.Find<Button>("UDPstop_button").PerformClick();
                Assert.Equal("STOPPING", host.Text("label_UDPstate"));
                Assert.True(Host.Pump(() => state.Text == "STOPPED"));

                // A new run counts, and its speeds start, from 0.
                host.Find<Button>("UDPstart_button").PerformClick();
                Assert.True(Host.Pump(() => caught.Text == "0"));
                Assert.Equal("0", host.Text("label_speedCatchedPackets"));
                // Stopped again, so the test ends with no run going.
                host.Find<Button>("UDPstop_button").PerformClick();
                Assert.True(Host.Pump(() => state.Text == "STOPPED"));
            }
        }

        [Fact]
        public void MainMatrix_OpenAddsSaveWritesAddShadowAddsAndClearEmpties()
        {
            using (Host host = new Host())
            {
                MatrixCSV main = host.Matrix("mainMatrix");
                // Each data line is energy, parameter and count; the blank last line is read
                // without error.
                string[] lines = { "XRANGE=4095", "YRANGE=4095", "[DATA]", "300    40     5", "" };
                string saved = Path.GetTempFileName();
                try
                {
                    // Two opens of the same file give 10, the shadow's open gives 5, and AddShadow
                    // adds the shadow into main: 10 + 5 = 15.
                    host.Open("mainMatrix", lines);
                    host.Open("mainMatrix", lines);
                    host.Open("shadowMatrix", lines);
                    host.Find<Button>("AddShadow_button").PerformClick();
                    Assert.Equal(15u, main[40, 300]);
                    Assert.Equal("15", host.Text("totalSamplesMain_label"));
                    // "Save to CSV" hands its dialog's file name to this.
                    main.SaveToCSV(saved);
                    // The saved file repeats the three header lines, so index 3 is the first data
                    // row, in the same column layout as the input.
                    Assert.Equal("300    40     15", File.ReadAllLines(saved)[3]);

                    // Clearing empties the cell and resets the total shown.
                    host.Find<Button>("clearMain_button").PerformClick();
                    Assert.Equal(0u, main[40, 300]);
                    Assert.Equal("0", host.Text("totalSamplesMain_label"));
                }
                finally
                {
                    File.Delete(saved);
                }
            }
        }

        [Fact]
        public void ShadowMatrix_AddMainClearAndTheThreeWaysItIsDrawn()
        {
            using (Host host = new Host())
            {
                host.Open("mainMatrix", "XRANGE=4095", "YRANGE=4095", "[DATA]", "800    400    3");
                host.Open("shadowMatrix", "XRANGE=4095", "YRANGE=4095", "[DATA]", "1600   800    2");
                // AddMain adds main into the shadow, not the reverse: the shadow gets main's 3 at
                // (parameter 400, energy 800), and its total becomes 2 + 3 = 5.
                host.Find<Button>("AddMain_button").PerformClick();
                Assert.Equal(3u, host.Matrix("shadowMatrix")[400, 800]);
                Assert.Equal("5", host.Text("totalSamplesShadow_label"));
                host.Settle();
                PictureBox graph = host.Find<PictureBox>("pictureBoxGraph");
                Func<int, int, Color> pixel = (x, y) => ((Bitmap)graph.Image).GetPixel(x, y);
                // Column 100, row 200 is the shadow's own cell (energy 1600, parameter 800), and
                // column 50, row 100 is main's cell (energy 800, parameter 400); by default the
                // shadow is not drawn, so its cell is white.
                Assert.Equal(Color.White.ToArgb(), pixel(100, 200).ToArgb());

                host.Find<RadioButton>("shadowBelow_radioButton").Checked = true;
                host.Settle();
                // Drawn below, a shadow cell is a light grey, red equal to blue and from 128 to
                // 254, so neither white nor dark; main's only cell, on top, keeps the yellow of
                // the maximum count.
                Assert.True(pixel(100, 200).R == pixel(100, 200).B && pixel(100, 200).R >= 128 && pixel(100, 200).R < 255);
                Assert.Equal(Color.Yellow.ToArgb(), pixel(50, 100).ToArgb());

                host.Find<RadioButton>("shadowAbove_radioButton").Checked = true;
                host.Settle();
                // Drawn above, the shadow's copy of main's cell covers it in grey.
                Assert.True(pixel(50, 100).R == pixel(50, 100).B && pixel(50, 100).R >= 128 && pixel(50, 100).R < 255);

                host.Find<Button>("clearShadow_button").PerformClick();
                host.Settle();
                Assert.Equal("0", host.Text("totalSamplesShadow_label"));
                // With the shadow cleared, nothing covers main's cell, so it is yellow again.
                Assert.Equal(Color.Yellow.ToArgb(), pixel(50, 100).ToArgb());

                host.Find<RadioButton>("shadowDoNotShow_radioButton").Checked = true;
                host.Find<Button>("AddMain_button").PerformClick();
                host.Settle();
                // Not shown, the shadow leaves main's cell yellow even after AddMain refills it.
                Assert.Equal(Color.Yellow.ToArgb(), pixel(50, 100).ToArgb());
            }
        }

        [Fact]
        public void GraphView_ZoomScrollWheelSaturationAndTheCellUnderTheMouse()
        {
            using (Host host = new Host())
            {
                host.Open("mainMatrix", "XRANGE=4095", "YRANGE=4095", "[DATA]", "1000   496    400");
                TrackBar zoom = host.Find<TrackBar>("trackBarEnergyZoom");
                // Zoom 3 shows 512 channels from energy 0, one a row.
                zoom.Value = 3;
                Host.Raise(zoom, "OnScroll", EventArgs.Empty);
                host.Settle();
                Assert.Equal("512", host.Text("labelEnergy4"));

                VScrollBar scroll = host.Find<VScrollBar>("vScrollBarEnergy");
                scroll.Value = 400;
                // Setting Value does not raise Scroll; the event with ThumbPosition and the same
                // value moves the view as a drag would.
                Host.Raise(scroll, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 400));
                host.Settle();
                Assert.Equal("400", host.Text("labelEnergy0"));

                // Wheel down moves a quarter of the 512 channels shown.
                Host.Raise(host.Find<Panel>("panel"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                host.Settle();
                // 400 + 512 / 4 = 528.
                Assert.Equal("528", host.Text("labelEnergy0"));
                // The top colour label shows the maximum count, 400.
                Assert.Equal("400", host.Text("labelColor4"));

                TrackBar saturation = host.Find<TrackBar>("colorSaturation_trackBar");
                saturation.Value = 500;
                Host.Raise(saturation, "OnScroll", EventArgs.Empty);
                host.Settle();
                // Saturation 500 brings the top label from 400 to 200.
                Assert.Equal("200", host.Text("labelColor4"));

                // Row 472 is energy 528 + 472, column 62 parameter 62 * 8.
                host.Mouse("OnMouseMove", MouseButtons.None, 62, 472);
                Assert.Equal("1000", host.Text("energy_label"));
                Assert.Equal("496", host.Text("discrParam_label"));
                Assert.Equal("400", host.Text("mainMatrixImpulseCount_label"));
                Assert.Equal("0", host.Text("shadowMatrixImpulseCount_label"));

                // Column 600 lies past the grid's 512 columns, so no cell is under the mouse and
                // the labels are emptied.
                host.Mouse("OnMouseMove", MouseButtons.None, 600, 10);
                Assert.Equal("", host.Text("energy_label"));
                Assert.Equal("", host.Text("mainMatrixImpulseCount_label"));

                // Zoomed out until the data fits, the view goes back to energy 0: row 250 is energy 1000.
                saturation.Value = 1000;
                // Zoom 1 shows 2048 channels, 4 a row, so energy 1000 is row 1000 / 4 = 250;
                // columns stay 8 parameters wide, so column 62 is still parameter 496.
                zoom.Value = 1;
                Host.Raise(zoom, "OnScroll", EventArgs.Empty);
                host.Settle();
                Assert.Equal("0", host.Text("labelEnergy0"));
                Assert.Equal(Color.Yellow.ToArgb(), ((Bitmap)host.Find<PictureBox>("pictureBoxGraph").Image).GetPixel(62, 250).ToArgb());
            }
        }

        [Fact]
        public void SaveGraph_WritesThePictureNamedFromTheTitle()
        {
            using (Host host = new Host())
            {
                // A unique name keeps the picture apart from any file already in the application
                // folder.
                string name = "graph-" + Guid.NewGuid().ToString("N");
                host.Find<TextBox>("graphName_textBox").Text = name;
                string file = Path.Combine(Application.StartupPath, name + ".png");
                // Both answers are armed before the click, which does not return while a modal
                // window is open; each timer clicks its button on the first modal window that has
                // one, so Save and then OK are pressed on the windows the click opens.
                Host.Answer("Save");
                Host.Answer("OK");
                host.Find<Button>("save_button").PerformClick();
                try
                {
                    using (Bitmap saved = new Bitmap(file))
                    using (Bitmap shown = new Bitmap(saved.Width, saved.Height))
                    {
                        Panel panel = host.Find<Panel>("panel");
                        // The picture is the size of the panel that holds the graph.
                        Assert.Equal(panel.Size, saved.Size);
                        // The graph as the screen shows it once repainted, where the save dialog stood
                        // too; the picture is taken from one pixel up and left of the panel.
                        host.Settle();
                        Point corner = panel.PointToScreen(new Point(-1, -1));
                        using (Graphics screen = Graphics.FromImage(shown))
                            screen.CopyFromScreen(corner, Point.Empty, shown.Size);
                        // Every pixel must match, so a difference anywhere in the panel fails the
                        // test.
                        for (int x = 0; x < shown.Width; x++)
                            for (int y = 0; y < shown.Height; y++)
                                Assert.Equal(shown.GetPixel(x, y), saved.GetPixel(x, y));
                    }
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>Top point (energy 200, parameter 800), bottom point (energy 800, parameter 800).</summary>
        internal static void SetPoints(Host host)
        {
            // With the box ticked, a left-button release sets the top point and a right-button
            // release the bottom point, at the cell under the mouse.
            host.Find<CheckBox>("checkBoxSetPoints").Checked = true;
            // At zoom 0 column 100 is parameter 800, row 25 energy 200 and row 100 energy 800.
            host.Mouse("OnMouseUp", MouseButtons.Left, 100, 25);
            host.Mouse("OnMouseUp", MouseButtons.Right, 100, 100);
        }

        [Fact]
        public void Separation_ClicksSetTheLinesAndTheRegionSums()
        {
            using (Host host = new Host())
            {
                // Four samples, one in each region that has counts: energy, parameter, count.
                host.Open("mainMatrix", "XRANGE=4095", "YRANGE=4095", "[DATA]",
                    "100    400    1", "400    100    2", "400    3000   3", "900    50     4");
                SetPoints(host);
                // Setting a point redraws only the lines; the colour scale keeps the counts' maximum.
                Assert.Equal("4", host.Text("labelColor4"));

                string left = host.Text("textBoxSumParticlesBottomLeft"), right = host.Text("textBoxSumParticlesBottomRight");
                // Energies below the top point fall in A and B, between the points in C and D,
                // above the bottom point in E and F; in each pair the first sums parameters past
                // the line at 800 and the second those below, so (100, 400) gives B = 1, (400,
                // 100) D = 2, (400, 3000) C = 3 and (900, 50) F = 4.
                Assert.Contains("A = 0", left);
                Assert.Contains("C = 3", left);
                Assert.Contains("E = 0", left);
                Assert.Contains("B = 1", right);
                Assert.Contains("D = 2", right);
                Assert.Contains("F = 4", right);
                // C and D as percentages of their sum: 3 / 5 = 60.0 and 2 / 5 = 40.0.
                Assert.Contains("C:D = 60.0 : 40.0", host.Text("textBoxSumParticlesTop"));

                Bitmap graph = (Bitmap)host.Find<PictureBox>("pictureBoxGraph").Image;
                // Blue marks the lines: at rows 25 and 100, the points' energies, they reach
                // column 10, and between the points the line runs down column 100, parameter 800.
                Assert.Equal(Color.Blue.ToArgb(), graph.GetPixel(10, 25).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), graph.GetPixel(10, 100).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), graph.GetPixel(100, 60).ToArgb());
            }
        }

        [Fact]
        public void RedSection_PreviewFollowsTheDraggedLineResetsAndClosingUnticks()
        {
            using (Host host = new Host())
            {
                host.Open("mainMatrix", "XRANGE=4095", "YRANGE=4095", "[DATA]", "200    150    5", "600    30     9");
                CheckBox red = host.Find<CheckBox>("sectionPreviewR_checkBox");
                red.Checked = true;
                host.Settle();
                SpectrumForm preview = Application.OpenForms.OfType<SpectrumForm>().Single();
                // The preview's points run over parameter, one a channel, with the counts at the
                // red line's energy.
                DataPointCollection points = preview.chart.Series[0].Points;
                Assert.Equal(5, points[150].YValues[0]);
                // The red line is first drawn at row 25, energy 200, the energy of the first
                // sample.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)host.Find<PictureBox>("pictureBoxGraph").Image).GetPixel(10, 25).ToArgb());

                // Drag the red line from row 25 (energy 200) to row 75 (energy 600).
                host.Mouse("OnMouseDown", MouseButtons.Left, 10, 25);
                host.Mouse("OnMouseMove", MouseButtons.Left, 10, 75);
                host.Mouse("OnMouseUp", MouseButtons.Left, 10, 75);
                // The preview now holds energy 600's counts, and the old energy's parameter 150
                // reads 0.
                Assert.Equal(9, points[30].YValues[0]);
                Assert.Equal(0, points[150].YValues[0]);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)host.Find<PictureBox>("pictureBoxGraph").Image).GetPixel(10, 75).ToArgb());

                // The reset puts the line back at energy 200 with its counts.
                host.Find<Button>("sectionPreviewRED_resetPosition_button").PerformClick();
                host.Settle();
                Assert.Equal(5, points[150].YValues[0]);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)host.Find<PictureBox>("pictureBoxGraph").Image).GetPixel(10, 25).ToArgb());

                preview.Close();
                // The box is unticked after the close, through the message loop, so it is pumped
                // for.
                Assert.True(Host.Pump(() => !red.Checked));
            }
        }

        [Fact]
        public void BothSpectra_ShowPerEnergyTheSumOverAllParameters()
        {
            using (Host host = new Host())
            {
                host.Open("mainMatrix", "XRANGE=4095", "YRANGE=4095", "[DATA]", "150    10     2", "150    900    3", "300    20     4");
                host.Find<CheckBox>("showBothSpectra_checkBox").Checked = true;
                SpectrumForm spectra = Application.OpenForms.OfType<SpectrumForm>().Single();
                // Here the points run over energy, one a channel, each the sum over all parameters
                // at that energy: energy 150 has 2 + 3 = 5.
                DataPointCollection points = spectra.chart.Series[0].Points;
                Assert.Equal(150, points[150].XValue);
                Assert.Equal(5, points[150].YValues[0]);
                Assert.Equal(4, points[300].YValues[0]);
                // An energy without samples still has a point, at 0.
                Assert.Equal(0, points[200].YValues[0]);
                spectra.Close();
            }
        }

        [Fact]
        public void NeutronDetection_TicksEverySecondWithItsHistoryAndTellsTheHost()
        {
            using (Host host = new Host())
            {
                System.Collections.Generic.List<string> told = new System.Collections.Generic.List<string>();
                host.Control.NeutronDetectionChangeStatus += message => told.Add(message.neutronAlarm + " " + message.stopBelt);
                // Ticking the box starts the detection, whose messages reach the host's handler.
                host.Find<CheckBox>("checkBoxNeutronDetection").Checked = true;
                // Two one-second ticks fit well within the 3.5 s bound.
                Assert.True(Host.Pump(() => told.Count == 2, 3500));
                Assert.Equal("OK False", told[1]);
                string[] history = host.Text("textBoxNeutronDetectionValues").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(6, history.Length);
                Assert.StartsWith("t= 0       0       0", history[1]);

                // The control's own stop also unticks the box.
                host.Control.NeutronDetectionStop();
                Assert.False(host.Find<CheckBox>("checkBoxNeutronDetection").Checked);
                // Pumping 1.5 s, past another tick, must bring no new message.
                Host.Pump(() => false, 1500);
                Assert.Equal(2, told.Count);
            }
        }

        [Fact]
        public void ClosingTheWindow_AsksAndCancelKeepsItOpen()
        {
            using (Host host = new Host())
            {
                // Closing asks first in a modal box, so the answer is armed before Close, which
                // returns only once the box is answered.
                Func<string> box = Host.Answer("Cancel");
                host.Form.Close();
                // The answered text begins with the box's title.
                Assert.StartsWith("Window closing", box());
                Assert.True(host.Form.Visible);

                // With OK the close goes ahead and the form is no longer shown; Host.Dispose still
                // disposes it.
                Host.Answer("OK");
                host.Form.Close();
                Assert.False(host.Form.Visible);
            }
        }
    }
}
