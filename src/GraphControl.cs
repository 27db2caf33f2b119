/*
 * Renders a graph of two matrices, energy against discrimination parameter, into a 512×512 picture
 * box and lets the user scroll, zoom, change colour saturation and drag a red section-preview
 * line. Initiate must run first, because drawing and the mouse handlers use the matrices and the
 * GraphDrawer it builds. Every input ends in RedrawGraphRequest. StartDrawingGraph then computes
 * the zoom coefficients, snapshots the control values and renders on bwGraphDrawer. ShowDrawnGraph
 * displays the image and resizes the scroll bars and axis labels. A 30 ms pause on
 * bwGraphDrawerWait follows, during which requests stay queued. The coefficient fields set for a
 * drawing are also what the cursor-to-index mapping uses.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dcapture
{
    public partial class GraphControl : UserControl
    {
        /// <summary>
        /// Raised without arguments while the red line is dragged to a new index; handlers read the
        /// new value from mainMatrix.sectionPreviewR.
        /// </summary>
        public delegate void SectionPreviewMoveHandler();
        /// <summary>
        /// Both values are matrix indices mapped from the cursor by EnergyCoefs and DiscrCoef, not
        /// pixels.
        /// </summary>
        public delegate void MouseMoveInGraphHandler(int energy, int discrParam);
        public delegate void MouseClickInGraphHandler(int energy, int discrParam, MouseButtons mouseButton);

        /// <summary>
        /// bwGraphDrawer renders off the UI thread. bwGraphDrawerWait only pauses after each result
        /// is shown, and drawingGraphBusy stays true throughout, so rapid requests merge into one.
        /// </summary>
        BackgroundWorker bwGraphDrawer = new BackgroundWorker();
        BackgroundWorker bwGraphDrawerWait = new BackgroundWorker();

        /// <summary>
        /// 2^9 gives BitmapSize 512, matching pictureBoxGraph's 512×512 size, so the
        /// pixel-to-bitmap scaling in the mapping methods is 1:1.
        /// </summary>
        int bitmapSizeInBits = 9;

        /// <summary>
        /// All null until Initiate; the mouse handlers and drawing dereference them.
        /// </summary>
        GraphDrawer graphicDrawer = null;
        MatrixCSV mainMatrix = null;
        MatrixCSV shadowMatrix = null;
        PhotonNeutronSeparation photonNeutronSeparation = null;

        /// <summary>
        /// movingR holds during a left-button drag of the red line. movedR records that the drag
        /// changed the value, so the release is not reported as a click. previousSectionPreviewR
        /// detects that change between moves.
        /// </summary>
        bool movingR = false;
        bool movedR = false;
        int previousSectionPreviewR = 0;

        /// <summary>
        /// For each axis, set by ComputeCoeficients at the start of a drawing: matrix cells per
        /// bitmap pixel, bitmap pixels per cell, and the number of cells in view. The position
        /// fields hold the scroll values snapshotted at the same moment.
        /// </summary>
        int energy_divForActualZoom;
        int energy_zoomBitmap;
        int energy_endIndex;
        int positionEnergy;
        int discrParam_divForActualZoom;
        int discrParam_zoomBitmap;
        int discrParam_endIndex;
        int positionDiscrParam;

        /// <summary>
        /// Passed unchanged to GraphDrawer in the drawing arguments to choose how shadowMatrix is
        /// combined with the main matrix.
        /// </summary>
        public enum ShadowMatrixDrawingStyle
        {
            hide,
            below,
            above,
            watermark
        }

        ShadowMatrixDrawingStyle shadowMatrixDrawingStyle = ShadowMatrixDrawingStyle.hide;

        /// <summary>
        /// storage marks a request that arrived while busy. redrawWholeGraph stays set once any
        /// such request needed a full redraw, so a later section-only request cannot downgrade it.
        /// </summary>
        bool RedrawGraphRequest_storage = false;
        bool RedrawGraphRequest_redrawWholeGraph = false;
        bool drawingGraphBusy = false;

        public GraphControl()
        {
            InitializeComponent();

            // Wheel events over the panel and over the title box both go to the same scroll and
            // zoom logic.
            panel.MouseWheel += new MouseEventHandler(panel_MouseWheel);
            graphName_textBox.MouseWheel += new MouseEventHandler(panel_MouseWheel);

            // Each worker is wired once here and reused for every drawing.
            bwGraphDrawer.DoWork += bwGraphDrawer_DoWork;
            bwGraphDrawer.RunWorkerCompleted += bwGraphDrawer_RunWorkerCompleted;

            bwGraphDrawerWait.DoWork += bwGraphDrawerWait_DoWork;
            bwGraphDrawerWait.RunWorkerCompleted += bwGraphDrawerWait_RunWorkerCompleted;
        }

        void panel_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel up (positive Delta) gives -1, moving the window toward lower indices but
            // raising zoom below.
            int dir = e.Delta > 0 ? -1 : 1;

            // Shift scrolls the parameter axis, no modifier scrolls energy, Control zooms energy
            // and Control+Shift zooms the parameter. Scrolling steps by a quarter of LargeChange
            // and is clamped to [Minimum, Maximum − LargeChange]. Example: a 512-cell window steps
            // by 128.
            if (ModifierKeys == Keys.Shift)
                hScrollBarDiscrParam.Value = Math.Max(hScrollBarDiscrParam.Minimum, Math.Min(hScrollBarDiscrParam.Maximum - hScrollBarDiscrParam.LargeChange, hScrollBarDiscrParam.Value + hScrollBarDiscrParam.LargeChange / 4 * dir));
            else if (ModifierKeys == Keys.None)
                vScrollBarEnergy.Value = Math.Max(vScrollBarEnergy.Minimum, Math.Min(vScrollBarEnergy.Maximum - vScrollBarEnergy.LargeChange, vScrollBarEnergy.Value + vScrollBarEnergy.LargeChange / 4 * dir));
            else if (ModifierKeys == Keys.Control)
                trackBarEnergyZoom.Value = Math.Max(trackBarEnergyZoom.Minimum, Math.Min(trackBarEnergyZoom.Maximum, trackBarEnergyZoom.Value + (dir * -1)));
            else if (ModifierKeys == (Keys.Control | Keys.Shift))
                trackBarDiscrParamZoom.Value = Math.Max(trackBarDiscrParamZoom.Minimum, Math.Min(trackBarDiscrParamZoom.Maximum, trackBarDiscrParamZoom.Value + (dir * -1)));

            // Runs for every wheel event, even when the modifier matched no case and nothing
            // changed.
            RedrawGraphRequest(false);
        }

        public int BitmapSize
        {
            // 2^9 = 512.
            get { return (int)Math.Pow(2, bitmapSizeInBits); }
        }

        public void Initiate(MatrixCSV mainMatrix, MatrixCSV shadowMatrix, PhotonNeutronSeparation photonNeutronSeparation)
        {
            this.mainMatrix = mainMatrix;
            this.shadowMatrix = shadowMatrix;
            this.photonNeutronSeparation = photonNeutronSeparation;
            // A new drawer captures the given matrices. Nothing is drawn until a redraw is
            // requested.
            this.graphicDrawer = new GraphDrawer(bitmapSizeInBits, mainMatrix, shadowMatrix, photonNeutronSeparation);
        }

        #region cursor position

        /// <summary>
        /// Scales Y to a bitmap row, then adds row × cells-per-pixel ÷ pixels-per-cell to the
        /// scroll value. Min and max sit 5 rows either side as a grab band for the red line.
        /// Example: scroll 100, div 4, zoom 1, Y 50 gives energy 300, min 280 and max 320.
        /// </summary>
        void EnergyCoefs(int Y, out int energy, out int energyMin, out int energyMax)
        {
            Y = Y * BitmapSize / pictureBoxGraph.Height;
            energy = vScrollBarEnergy.Value + (Y * energy_divForActualZoom) / energy_zoomBitmap;
            energyMin = vScrollBarEnergy.Value + ((Y - 5) * energy_divForActualZoom) / energy_zoomBitmap;
            energyMax = vScrollBarEnergy.Value + ((Y + 5) * energy_divForActualZoom) / energy_zoomBitmap;
        }

        /// <summary>
        /// Same mapping as EnergyCoefs on the horizontal axis, without a tolerance band.
        /// </summary>
        int DiscrCoef(int X)
        {
            X = X * BitmapSize / pictureBoxGraph.Width;
            return hScrollBarDiscrParam.Value + (X * discrParam_divForActualZoom) / discrParam_zoomBitmap;
        }

        #endregion

        #region mouse
        private void pictureBoxGraph_MouseDown(object sender, MouseEventArgs e)
        {
            int energy, energyMin, energyMax;
            EnergyCoefs(e.Y, out energy, out energyMin, out energyMax);

            // A drag starts only with the left button and only when the line lies strictly inside
            // the ±5-row band.
            if (energyMin < mainMatrix.sectionPreviewR && energyMax > mainMatrix.sectionPreviewR && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                //pritomnost rudeho sektoru => mouse down!
                movingR = true;

                pictureBoxGraph.Cursor = Cursors.SizeNS;
            }

            // Reset on every press so each release is judged only by the drag that follows it.
            movedR = false;
        }

        private void pictureBoxGraph_MouseUp(object sender, MouseEventArgs e)
        {
            movingR = false;

            int energy, energyMin, energyMax;
            EnergyCoefs(e.Y, out energy, out energyMin, out energyMax);
            int discrParam = DiscrCoef(e.X);

            // Fires for any button, and only when no drag moved the line. movedR is set only when
            // a SectionPreviewREDmove handler exists, so with no subscriber a drag still ends in a
            // click event.
            if (MouseClickInGraph != null && !movedR)
                MouseClickInGraph(energy, discrParam, e.Button);
        }

        public event SectionPreviewMoveHandler SectionPreviewREDmove;

        private void pictureBoxGraph_MouseMove(object sender, MouseEventArgs e)
        {
            int energy, energyMin, energyMax;
            EnergyCoefs(e.Y, out energy, out energyMin, out energyMax);
            int discrParam = DiscrCoef(e.X);

            if (movingR)
            {
                //prestheovani rudeho sektoru
                mainMatrix.sectionPreviewR = Math.Min(MatrixCSV.EnergySizeMatrix - 1, Math.Max(0, energy));
                RedrawGraphRequest(true);
                // The event fires only when the clamped index differs from the previous move, so
                // moving within one cell raises nothing.
                if (SectionPreviewREDmove != null)
                    if (previousSectionPreviewR != mainMatrix.sectionPreviewR)
                    {
                        SectionPreviewREDmove();
                        movedR = true;
                    }

                // Ends the drag if the left button is no longer held, such as after a release
                // outside the box.
                if (e.Button != MouseButtons.Left)
                    movingR = false;
                previousSectionPreviewR = mainMatrix.sectionPreviewR;
            }
            else
            {
                //cesta k prestaveni rudeho sektoru
                if (energyMin < mainMatrix.sectionPreviewR && energyMax > mainMatrix.sectionPreviewR)
                    pictureBoxGraph.Cursor = Cursors.SizeNS;
                else
                    pictureBoxGraph.Cursor = Cursors.Default;
            }

            // Raised on every move, during drags too.
            if (MouseMoveInGraph != null)
                MouseMoveInGraph(energy, discrParam);
        }

        public event MouseMoveInGraphHandler MouseMoveInGraph;

        public event MouseClickInGraphHandler MouseClickInGraph;

        private void pictureBoxGraph_MouseClick(object sender, MouseEventArgs e)
        {
            // The wheel handler is attached to the panel, so focusing it lets wheel input reach
            // that handler after a click on the graph.
            panel.Focus(); //abych mohl pouzivat klavesovy zkratky at s nakrejslenim grafu pracuje podle hodnot v horni casti
        }

        #endregion

        #region scroll bars

        private void ScrollBars_Scroll(object sender, ScrollEventArgs e)
        {
            RedrawGraphRequest(false);
        }

        private void trackBarsZoom_Scroll(object sender, EventArgs e)
        {
            RedrawGraphRequest(false);
        }

        #endregion

        #region drawing control

        public void SetShadowMatrixDrawingStyle(ShadowMatrixDrawingStyle shadowMatrixDrawingStyle)
        {
            this.shadowMatrixDrawingStyle = shadowMatrixDrawingStyle;
        }

        /// <summary>
        /// While busy, the request is only recorded. Example: a full request and then a
        /// section-only one during a drawing replay once as a full redraw.
        /// </summary>
        public void RedrawGraphRequest(bool redrawOnlySectionPreview)
        {
            if (drawingGraphBusy)
            {
                RedrawGraphRequest_storage = true;
                if (!redrawOnlySectionPreview)
                    RedrawGraphRequest_redrawWholeGraph = true;
            }
            else
            {
                RedrawGraphRequest_redrawWholeGraph = false;
                RedrawGraphRequest_storage = false;
                StartDrawingGraph(redrawOnlySectionPreview);
            }
        }

        void StartDrawingGraph(bool redrawOnlySectionPreview)
        {
            // Stays true until the post-display pause completes, which keeps RunWorkerAsync from
            // being called on a running worker.
            drawingGraphBusy = true;
            labelDrawing.Visible = true;

            // Updating the fields here makes the cursor mapping use the new zoom before the new
            // image appears.
            ComputeCoeficients(MatrixCSV.EnergySizeMatrix, BitmapSize, trackBarEnergyZoom.Value, out energy_divForActualZoom, out energy_zoomBitmap, out energy_endIndex);
            ComputeCoeficients(MatrixCSV.DiscrParamSizeMatrix, BitmapSize, trackBarDiscrParamZoom.Value, out discrParam_divForActualZoom, out discrParam_zoomBitmap, out discrParam_endIndex);

            positionEnergy = vScrollBarEnergy.Value;
            positionDiscrParam = hScrollBarDiscrParam.Value;

            // All control values are copied into the arguments so the worker thread never reads
            // the controls.
            GraphDrawer.DrawGraphArguments args = new GraphDrawer.DrawGraphArguments();
            args.positionDiscrParam = positionDiscrParam;
            args.discrParam_endIndex = discrParam_endIndex;
            args.discrParam_divForActualZoom = discrParam_divForActualZoom;
            args.discrParam_zoomBitmap = discrParam_zoomBitmap;
            args.positionEnergy = positionEnergy;
            args.energy_endIndex = energy_endIndex;
            args.energy_divForActualZoom = energy_divForActualZoom;
            args.energy_zoomBitmap = energy_zoomBitmap;
            args.shadowMatrixDrawingStyle = shadowMatrixDrawingStyle;
            args.colorSaturation = colorSaturation_trackBar.Value;
            args.redrawOnlySectionPreview = redrawOnlySectionPreview;

            bwGraphDrawer.RunWorkerAsync(args);
        }

        void bwGraphDrawer_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = graphicDrawer.DrawGraph((GraphDrawer.DrawGraphArguments)e.Argument);
        }

        void bwGraphDrawer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowDrawnGraph((Image)e.Result);
        }

        void ShowDrawnGraph(Image graph)
        {
            // The old image is disposed only after the box holds the new one.
            Image previousGraph = pictureBoxGraph.Image;
            pictureBoxGraph.Image = graph;
            if (previousGraph != null) previousGraph.Dispose();

            //nastaveni scrollbar
            int y_max_endIndex = Math.Max(mainMatrix.FurthermostSampleEnergy, shadowMatrix.FurthermostSampleEnergy);
            // Range covers the furthest sample of either matrix plus 10%, capped at the matrix
            // size, minus the visible window. Example: furthest 1000 and a 512-cell window give
            // 1100 − 512 = 588, so Maximum is 1100 with LargeChange 512.
            int verticalScrollMaxRange = Math.Max(0, Math.Min(MatrixCSV.EnergySizeMatrix, y_max_endIndex * 11 / 10) - energy_endIndex);
            int verticalScrollSmallChange = energy_divForActualZoom;
            int verticalScrollLargeChange = energy_endIndex;
            if (verticalScrollMaxRange == 0)
            {
                // When everything fits in view, the position is reset to 0, so the labels and
                // coordinates start at the matrix origin; an image drawn from another position is
                // drawn again.
                if (positionEnergy != 0) RedrawGraphRequest(false);
                this.vScrollBarEnergy.Value = 0;
                this.vScrollBarEnergy.Enabled = false;
            }
            else
            {
                this.vScrollBarEnergy.Enabled = true;
                this.vScrollBarEnergy.Maximum = verticalScrollMaxRange + verticalScrollLargeChange;
                this.vScrollBarEnergy.LargeChange = verticalScrollLargeChange;
                this.vScrollBarEnergy.SmallChange = verticalScrollSmallChange;
                // A window past the matrix end was drawn shifted back inside it; the position
                // moves to the range's end and is drawn again from there.
                if (positionEnergy + energy_endIndex > MatrixCSV.EnergySizeMatrix)
                {
                    // drawingGraphBusy is still true here, so this request is only stored; the
                    // Value set next is what the replayed drawing snapshots.
                    RedrawGraphRequest(false);
                    this.vScrollBarEnergy.Value = verticalScrollMaxRange;
                }
            }

            int x_max_endIndex = Math.Max(mainMatrix.FurthermostSampleDiscrParam, shadowMatrix.FurthermostSampleDiscrParam);
            int horizontalScrollMaxRange = Math.Max(0, Math.Min(MatrixCSV.DiscrParamSizeMatrix, x_max_endIndex * 11 / 10) - discrParam_endIndex);
            int horizontalScrollSmallChange = discrParam_divForActualZoom;
            int horizontalScrollLargeChange = discrParam_endIndex;

            if (horizontalScrollMaxRange == 0)
            {
                // As for energy: the request is stored, and the replay reads the Value of 0 set on
                // the next line.
                if (positionDiscrParam != 0) RedrawGraphRequest(false);
                this.hScrollBarDiscrParam.Value = 0;
                this.hScrollBarDiscrParam.Enabled = false;
            }
            else
            {
                this.hScrollBarDiscrParam.Enabled = true;
                this.hScrollBarDiscrParam.Maximum = horizontalScrollMaxRange + horizontalScrollLargeChange;
                this.hScrollBarDiscrParam.LargeChange = horizontalScrollLargeChange;
                this.hScrollBarDiscrParam.SmallChange = horizontalScrollSmallChange;
                if (positionDiscrParam + discrParam_endIndex > MatrixCSV.DiscrParamSizeMatrix)
                {
                    RedrawGraphRequest(false);
                    this.hScrollBarDiscrParam.Value = horizontalScrollMaxRange;
                }
            }

            //mereni vyrovnane ve 4 dilcich
            int quarter = energy_endIndex / 4;
            // Five ticks at quarter steps of the window. Example: position 100 and 512 cells give
            // 100, 228, 356, 484, 612. Integer division can leave the last tick short of the true
            // window end.
            this.labelEnergy0.Text = positionEnergy.ToString();
            this.labelEnergy1.Text = (positionEnergy + quarter).ToString();
            this.labelEnergy2.Text = (positionEnergy + 2 * quarter).ToString();
            this.labelEnergy3.Text = (positionEnergy + 3 * quarter).ToString();
            this.labelEnergy4.Text = (positionEnergy + 4 * quarter).ToString();

            quarter = discrParam_endIndex / 4;
            this.labelDiscrParam0.Text = positionDiscrParam.ToString();
            this.labelDiscrParam1.Text = (positionDiscrParam + quarter).ToString();
            this.labelDiscrParam2.Text = (positionDiscrParam + 2 * quarter).ToString();
            this.labelDiscrParam3.Text = (positionDiscrParam + 3 * quarter).ToString();
            this.labelDiscrParam4.Text = (positionDiscrParam + 4 * quarter).ToString();

            // The colour scale is labelled from 1 up to the drawer's maximum count in truncated
            // quarters.
            quarter = (int)(graphicDrawer.MaxNumSamplesInGraph / 4);
            this.labelColor0.Text = (1).ToString();
            this.labelColor1.Text = quarter.ToString();
            this.labelColor2.Text = (2 * quarter).ToString();
            this.labelColor3.Text = (3 * quarter).ToString();
            this.labelColor4.Text = (4 * quarter).ToString();

            labelDrawing.Visible = false;

            // drawingGraphBusy is cleared only when this 30 ms pause completes.
            bwGraphDrawerWait.RunWorkerAsync();
        }

        void bwGraphDrawerWait_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(30);
        }

        void bwGraphDrawerWait_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            drawingGraphBusy = false;

            if (RedrawGraphRequest_storage)
            {
                // Replays the merged request; it is section-only only if no full redraw was
                // requested meanwhile.
                StartDrawingGraph(!RedrawGraphRequest_redrawWholeGraph);
                RedrawGraphRequest_redrawWholeGraph = false;
                RedrawGraphRequest_storage = false;
            }
        }

        void ComputeCoeficients(int mainMatrixDimension, int bitmapDimension, int zoom, out int divActualZoom, out int zoomBitmap, out int endIndex)
        {
            // div is matrix cells per bitmap pixel at zoom 0, and each zoom step halves it. Once
            // it reaches 0, one cell spans several pixels instead. Example: 4096 cells on 512
            // pixels give div 8. Zoom 2 gives div 2 and 1024 visible cells. Zoom 5 gives div 1,
            // zoomBitmap 4 and 128 visible cells.
            int div = mainMatrixDimension / bitmapDimension;
            int n = (int)Math.Pow(2, zoom);
            divActualZoom = div / n;
            zoomBitmap = 1;
            if (divActualZoom == 0)
            {
                divActualZoom = 1;
                zoomBitmap = n / div;
            }

            endIndex = bitmapDimension * divActualZoom / zoomBitmap;
        }

        #endregion

        private void colorSaturation_trackBar_Scroll(object sender, EventArgs e)
        {
            RedrawGraphRequest(false);
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.OverwritePrompt = true;
                dialog.FileName = graphName_textBox.Text;
                dialog.InitialDirectory = Application.StartupPath;
                dialog.Filter = "PNG files (*.png)|*.png";
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // Lets pending paints finish after the dialog closes, before the screen is
                        // copied.
                        Application.DoEvents();
                        using (Bitmap bmp = new Bitmap(panel.Size.Width ,panel.Size.Height))
                        using (Graphics gfx = Graphics.FromImage(bmp))
                        {
                            Point point = panel.PointToScreen(new Point(0, 0));

                            //konstanty "-1" jsou pro jemne posunuti snimku z obrazovky
                            gfx.CopyFromScreen(point.X - 1, point.Y - 1, 0, 0, panel.Size, CopyPixelOperation.SourceCopy);
                            bmp.Save(dialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        }
                    }
                    catch (Exception exception)
                    {
                        // Any failure while capturing or saving is only reported to the user.
                        MessageBox.Show(exception.Message);
                    }
                }
            }
        }

        private void GraphControl_Load(object sender, EventArgs e)
        {
            // Sets the title, which is also the default file name when saving, to the current long
            // date.
            graphName_textBox.Text = "Dcapture    " + DateTime.Now.ToLongDateString();
        }
    }
}
