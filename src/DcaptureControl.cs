/*
 * Shows live and saved detector data as a two-dimensional matrix indexed by discrimination
 * parameter and energy, and raises neutron alarms. Init must run first: it builds one separation
 * object, which both the main and the shadow MatrixCSV share, then creates the child controls,
 * then gives the graph and a UDPreceiver the matrices and hooks their events. UDP samples go into
 * the main matrix, and each receiver message calls ActualizeValues, which refreshes counters,
 * speeds, times, the graph and the region sums. Neutron detection runs on a timer: each tick reads
 * the C and D sums, stores them in a five-slot ring, checks the alarm thresholds and clears the
 * main matrix. The section preview and both-spectra windows plot single columns or column sums of
 * the main matrix.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace Dcapture
{
    public partial class DcaptureControl : UserControl
    {
        /// <summary>
        /// Builds nothing, so the child controls and matrices do not exist until Init is called.
        /// </summary>
        public DcaptureControl()
        {
        }

        /// <summary>
        /// Order matters: the matrices need the separation object, and graphControl exists only
        /// after InitializeComponent, so Initiate and every event hookup must come after it.
        /// </summary>
        public void Init()
        {
            // The separation object is shared, so a point set on it changes the region sums of
            // both matrices.
            photonNeutronSeparation = new PhotonNeutronSeparation(MatrixCSV.EnergySizeMatrix, MatrixCSV.DiscrParamSizeMatrix);

            mainMatrix = new MatrixCSV(photonNeutronSeparation);
            shadowMatrix = new MatrixCSV(photonNeutronSeparation);

            InitializeComponent();

            graphControl.Initiate(mainMatrix, shadowMatrix, photonNeutronSeparation);

            // The receiver gets the main matrix only, so network samples never reach the shadow
            // matrix directly.
            udpReceiver = new UDPreceiver(mainMatrix);
            udpReceiver.UDPreceiverMessage += new UDPreceiver.UPDreceiverMessageHandler(udpReceiver_UDPreceiverMessage);
            graphControl.MouseMoveInGraph += new GraphControl.MouseMoveInGraphHandler(graphControl_MouseMoveInGraph);
            graphControl.SectionPreviewREDmove += new GraphControl.SectionPreviewMoveHandler(graphControl_SectionPreviewREDmove);
            graphControl.MouseClickInGraph += new GraphControl.MouseClickInGraphHandler(graphControl_MouseClickInGraph);
            udpReceiver.UDPreceiverError += new UDPreceiver.UDPreceiverErrorHandler(udpReceiver_UDPreceiverError);
        }

        /// <summary>
        /// Puts the controls back in the same stopped state as the stopped message does, then
        /// reports the error text in a dialog.
        /// </summary>
        private void udpReceiver_UDPreceiverError(string message)
        {
            this.portNumber_numericUpDown.Enabled = true;
            this.UDPstart_button.Enabled = true;
            this.UDPstop_button.Enabled = false;
            this.label_UDPstate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_UDPstate.Text = "STOPPED";
            MessageBox.Show(message, "UDP receiver error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Acts only while the set-points box is checked. A left click moves the top point and a
        /// right click moves the bottom point; any other button changes neither but still
        /// recomputes and refreshes.
        /// </summary>
        void graphControl_MouseClickInGraph(int energy, int discrParam, MouseButtons mouseButton)
        {
            if (checkBoxSetPoints.Checked)
            {
                if (mouseButton == MouseButtons.Left)
                {
                    photonNeutronSeparation.SetTopPoint(energy, discrParam);
                }
                else if (mouseButton == MouseButtons.Right)
                {
                    photonNeutronSeparation.SetBottomPoint(energy, discrParam);
                }

                // The region sums are recomputed before the refresh so that the A to F figures
                // shown match the new boundary.
                mainMatrix.ComputeSumOfParticles();

                ActualizeValues(true, false);
            }
        }

        /// <summary>
        /// newPacket and noChange both refresh with speeds, so each such message counts as one
        /// speed interval. running and stopped only switch the controls, and any other value
        /// throws.
        /// </summary>
        private void udpReceiver_UDPreceiverMessage(UDPreceiver.UDPreceiverMessageEnum message)
        {
            if (message == UDPreceiver.UDPreceiverMessageEnum.newPacket)
            {
                ActualizeValues(false, true);
            }
            else if (message == UDPreceiver.UDPreceiverMessageEnum.noChange)
            {
                ActualizeValues(false, true);
            }
            else if (message == UDPreceiver.UDPreceiverMessageEnum.running)
            {
                this.portNumber_numericUpDown.Enabled = false;
                this.UDPstart_button.Enabled = false;
                this.UDPstop_button.Enabled = true;
                this.label_UDPstate.ForeColor = System.Drawing.Color.ForestGreen;
                this.label_UDPstate.Text = "RUNNING";
                // The receiver's counters start again from 0, and so do the speeds.
                prevCatchedPackets = prevCatchedSamples = prevLostPackets = prevSamplesOutOfMatrix = 0;
            }
            else if (message == UDPreceiver.UDPreceiverMessageEnum.stopped)
            {
                this.portNumber_numericUpDown.Enabled = true;
                this.UDPstart_button.Enabled = true;
                this.UDPstop_button.Enabled = false;
                this.label_UDPstate.ForeColor = System.Drawing.SystemColors.ControlText;
                this.label_UDPstate.Text = "STOPPED";
            }
            else
            {
                // Reached only by an enum value that this handler does not know.
                throw new Exception("new state");
            }
        }
            
        /// <summary>
        /// The coordinates are written first. If either matrix indexer throws, for example when the
        /// pointer lies outside the matrix, all four labels are blanked together.
        /// </summary>
        void graphControl_MouseMoveInGraph(int energy, int discrParam)
        {
            energy_label.Text = energy.ToString();
            discrParam_label.Text = discrParam.ToString();
            try
            {
                // The indexer takes the discrimination parameter as row and the energy as column.
                mainMatrixImpulseCount_label.Text = mainMatrix[discrParam, energy].ToString();
                shadowMatrixImpulseCount_label.Text = shadowMatrix[discrParam, energy].ToString();
            }
            catch 
            {
                energy_label.Text = "";
                discrParam_label.Text = "";
                mainMatrixImpulseCount_label.Text = "";
                shadowMatrixImpulseCount_label.Text = "";
            }
        }
        #region mouse clicks

        /// <summary>
        /// The state shows STARTING only; RUNNING is set later, when the receiver sends its running
        /// message. If Start throws, the controls stay unchanged.
        /// </summary>
        private void UDPstart_button_Click(object sender, EventArgs e)
        {
            try
            {
                udpReceiver.Start((int)portNumber_numericUpDown.Value);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return;
            }

            this.portNumber_numericUpDown.Enabled = false;
            this.UDPstart_button.Enabled = false;
            this.UDPstop_button.Enabled = true;
            this.label_UDPstate.ForeColor = System.Drawing.Color.Orange;
            this.label_UDPstate.Text = "STARTING";
        }

        /// <summary>
        /// Loads a CSV file chosen by the user into the given matrix through AddFromCSV. A failed
        /// load shows the exception text and skips the refresh.
        /// </summary>
        private void OpenMatrix(MatrixCSV matrix)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.CheckFileExists = true;
            openFileDialog.InitialDirectory = @"C:\Users\Alnevan\Desktop\SSD\output";
            openFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    matrix.AddFromCSV(openFileDialog.FileName, true);
                }
                catch(Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    return;
                }

                // Refreshes without speeds, so the speed counters do not treat loaded samples as
                // received ones.
                ActualizeValues(false, false);
            }
        }

        private void buttonOpenCSV_colored_Click(object sender, EventArgs e)
        {
            OpenMatrix(mainMatrix);
        }

        private void openShadow_button_Click(object sender, EventArgs e)
        {
            OpenMatrix(shadowMatrix);
        }

        /// <summary>
        /// Save matrix to csv file
        /// </summary>
        private void SaveMatrix(MatrixCSV matrix)
        {
            // Overwriting an existing file needs the user's confirmation, and the dialog starts in
            // the application folder.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            saveFileDialog.Filter = "CSV files (*.csv)|*.csv";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    matrix.SaveToCSV(saveFileDialog.FileName);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    return;
                }
                // Refreshes after a save that succeeds; a failed save shows the exception text and
                // skips it.
                ActualizeValues(false, false);
            }
        }

        private void saveMain_button_Click(object sender, EventArgs e)
        {
            SaveMatrix(mainMatrix);
        }
        /// <summary>
        /// redraw graph
        /// </summary>
        /// <param name="redrawOnlySectionPreview">redraw only section preview</param>
        /// <param name="actualizeSpeed">actualize speed of catching samples</param>
        private void ActualizeValues(bool redrawOnlySectionPreview, bool actualizeSpeed)
        {
            totalSamplesMain_label.Text = mainMatrix.TotalSamples.ToString();
            totalSamplesShadow_label.Text = shadowMatrix.TotalSamples.ToString();
            
            cachedPackets_label.Text = udpReceiver.CatchedPackets.ToString();
            catchedSamples_label.Text = udpReceiver.CatchedSamples.ToString();
            lostPackets_label.Text = udpReceiver.LostPackets.ToString();
            labelSamplesOutOfMatrix.Text = udpReceiver.SamplesOutOfMatrix.ToString();

            // Speed is the change in each receiver counter since the previous speed refresh. For
            // example, with prevCatchedPackets 100 and CatchedPackets 130 the label shows 30 and
            // prev becomes 130.
            if (actualizeSpeed)
            {
                // The counters are UInt32, so if a counter were ever lower than its previous value
                // the subtraction would wrap around instead of going negative.
                label_speedCatchedPackets.Text = (udpReceiver.CatchedPackets - prevCatchedPackets).ToString();
                label_speedCatchedSamples.Text = (udpReceiver.CatchedSamples - prevCatchedSamples).ToString();
                label_speedLostPackets.Text = (udpReceiver.LostPackets - prevLostPackets).ToString();
                label_speedSamplesOutOfMatrix.Text = (udpReceiver.SamplesOutOfMatrix - prevSamplesOutOfMatrix).ToString();

                // The previous values are stored only on speed refreshes, so refreshes without
                // speed do not shorten the next interval.
                prevCatchedPackets = udpReceiver.CatchedPackets;
                prevCatchedSamples = udpReceiver.CatchedSamples;
                prevLostPackets = udpReceiver.LostPackets;
                prevSamplesOutOfMatrix = udpReceiver.SamplesOutOfMatrix;
            }

            startTime_label.Text = udpReceiver.StartTime.ToString("HH:mm:ss");
            // Duration runs from the receiver's StartTime to now, whether or not the receiver is
            // running.
            TimeSpan duration = DateTime.Now - udpReceiver.StartTime;
            // Hours is the hours component of the TimeSpan, not its total hours, so 1 day 2 h 3
            // min 4 s shows as 02:03:04.
            duration_label.Text = duration.Hours.ToString("D2") + ":" + duration.Minutes.ToString("D2") + ":" + duration.Seconds.ToString("D2");

            // The graph redraw and the region sums are refreshed on every call, whatever the speed
            // flag.
            graphControl.RedrawGraphRequest(redrawOnlySectionPreview);
            
            ShowSumOfParticles();
        }

        /// <summary>
        /// Resets the alarm state, the history ring and its pointer, then clears the main matrix so
        /// that the first tick counts only samples that arrive after this call.
        /// </summary>
        public void NeutronDetectionInit()
        {
            // If the box was unchecked, this fires its CheckedChanged handler, which runs this
            // method once more; that inner call finds the box already checked, so it goes no
            // deeper.
            checkBoxNeutronDetection.Checked = true;

            for (int i = 0; i < historySumInC.Length; i++)
            {
                historySumInC[i] = 0;
                historySumInD[i] = 0;
            }
            
            labelRedAlarm.Visible = false;
            labelOrangeAlarm.Visible = false;
            labelStopBelt.Visible = false;
            neutronHistoryPointer = 0;

            neutronDetectionMessage.neutronAlarm = NeutronDetectionMessage.NeutronDetectionAlarm.OK;
            neutronDetectionMessage.stopBelt = false;
            
            // The clear drops every sample in the main matrix, including data that was loaded from
            // a file.
            mainMatrix.Clear();
            // The timer interval set in the designer is 1000 ms, which gives one detection step
            // per second.
            timerNeutronDetection.Start();
        }

        /// <summary>
        /// Unchecking the box fires its handler, which calls this method once more; the second Stop
        /// has no further effect.
        /// </summary>
        public void NeutronDetectionStop()
        {
            timerNeutronDetection.Stop();
            checkBoxNeutronDetection.Checked = false;
        }

        public event NeutronDetectionChangeStatusEventHandler NeutronDetectionChangeStatus;

        /// <summary>
        /// Measure sum of neutrons C and D in time interval (1 sec) and check for alarms
        /// </summary>
        /// <param name="actualSumInC"></param>
        /// <param name="actualSumInD"></param>
        private void NeutronDetection(UInt64 actualSumInC, UInt64 actualSumInD)
        {
            // Alternates between / and \ on each tick as a visible sign that detection is running.
            neutronDetectionRunningLabel = (neutronDetectionRunningLabel + 1) % 2;
            labelNeutronDetectionRunning.Text = neutronDetectionRunningLabel == 0 ? "/" : "\\";

            // The current slot holds this tick's sums; the pointer moves on only after the alarm
            // checks below.
            historySumInC[neutronHistoryPointer] = actualSumInC;
            historySumInD[neutronHistoryPointer] = actualSumInD;

            string historyTable = "      sum(C)  sum(D)      C:D" + "\r\n";
            for (int i = 0; i < historySumInC.Length; i++)
            {
                // Row i shows the sample from i ticks ago, going backwards around the ring. For
                // example, with the pointer at 1 and i = 3, j = (1 - 3 + 5) % 5 = 3.
                int j = (neutronHistoryPointer - i + historySumInC.Length) % historySumInC.Length;

                // This is D/(C+D) in per mille. The row shows (1000 - x) : x, so C = 990 and D =
                // 10 give 990.0 : 10.0. An empty slot with C + D = 0 gives NaN.
                float actualValueOfNeutronDetection = (float)historySumInD[j] / (float)(historySumInC[j] + historySumInD[j]) * 1000;

                historyTable += "t=" + (-i).ToString().PadLeft(2, ' ') + "  " + historySumInC[j].ToString().PadLeft(6, ' ') + "  " + historySumInD[j].ToString().PadLeft(6, ' ') + "  " + ((1000 - actualValueOfNeutronDetection).ToString("00.0", CultureInfo.InvariantCulture) + " : " + actualValueOfNeutronDetection.ToString("00.0", CultureInfo.InvariantCulture)).PadLeft(9, ' ') + "\r\n";
            }
            textBoxNeutronDetectionValues.Text = historyTable;

            //check alarms
            float ratioActual = (float)actualSumInD / (float)(actualSumInC + actualSumInD) * 1000;
            // Red needs D above the red count and the per-mille ratio above the red ratio. With
            // the defaults of 20 and 3, C = 1000 and D = 40 give 40/1040*1000 ≈ 38.5, which raises
            // red. If C + D is 0 the ratio is NaN and no alarm fires.
            if (actualSumInD > numericMinInD_red.Value && ratioActual > (float)numericMinRation_Red.Value) //RED alarm
            {
                labelRedAlarm.Visible = true;
                labelOrangeAlarm.Visible = false;
                neutronDetectionMessage.neutronAlarm = NeutronDetectionMessage.NeutronDetectionAlarm.redAlarm;
            }
            else if (neutronDetectionMessage.neutronAlarm != NeutronDetectionMessage.NeutronDetectionAlarm.redAlarm && actualSumInD > numericMinInD_orange.Value && ratioActual > (float)numericMinRation_Orange.Value) //ORANGE alarm
            {
                // Orange is set only when red is not already active. Neither alarm is lowered
                // here, so red stays on until NeutronDetectionInit resets the state.
                labelRedAlarm.Visible = false;
                labelOrangeAlarm.Visible = true;
                neutronDetectionMessage.neutronAlarm = NeutronDetectionMessage.NeutronDetectionAlarm.orangeAlarm;
            }

            // This is the slot written on the previous tick. It must be computed before the
            // pointer moves on.
            int prevHistoryPointer = (neutronHistoryPointer - 1 + historySumInC.Length) % historySumInC.Length;
            if (neutronDetectionMessage.neutronAlarm == NeutronDetectionMessage.NeutronDetectionAlarm.orangeAlarm || neutronDetectionMessage.neutronAlarm == NeutronDetectionMessage.NeutronDetectionAlarm.redAlarm)
            {
                // While an alarm is active, a drop in D from the previous tick, such as 40
                // followed by 25, sets stop-belt and ends detection. Right after Init the previous
                // slot holds 0, so this cannot trigger on the first tick.
                if (historySumInD[neutronHistoryPointer] < historySumInD[prevHistoryPointer])
                {
                    neutronDetectionMessage.stopBelt = true;
                    labelStopBelt.Visible = true;
                    // This stops the timer, but the rest of this step still runs, so the matrix is
                    // still cleared and the event still fires.
                    NeutronDetectionStop();
                }
            }

            // Clearing each tick makes each stored sum cover one interval only, not a running
            // total.
            mainMatrix.Clear();
            neutronHistoryPointer = (neutronHistoryPointer + 1) % historySumInC.Length;

            //run event
            if (NeutronDetectionChangeStatus != null)
            {
                // Subscribers get the same message object on every tick, with its current alarm
                // and stop-belt values.
                NeutronDetectionChangeStatus(neutronDetectionMessage);
            }
        }

        /// <summary>
        /// Reads the six region sums from the main matrix. It shows the raw counts in two columns
        /// and the percentage splits between pairs and groups of regions.
        /// </summary>
        private void ShowSumOfParticles()
        {
            UInt64 sumInA = mainMatrix.ParticlesInA;
            UInt64 sumInB = mainMatrix.ParticlesInB;
            UInt64 sumInC = mainMatrix.ParticlesInC;
            UInt64 sumInD = mainMatrix.ParticlesInD;
            UInt64 sumInE = mainMatrix.ParticlesInE;
            UInt64 sumInF = mainMatrix.ParticlesInF;

            textBoxSumParticlesBottomLeft.Text = "A = " + sumInA.ToString() + "\r\n" +
                                                "C = " + sumInC.ToString() + "\r\n" +
                                                "E = " + sumInE.ToString();
            textBoxSumParticlesBottomRight.Text = "B = " + sumInB.ToString() + "\r\n" +
                                                "D = " + sumInD.ToString() + "\r\n" +
                                                "F = " + sumInF.ToString();
            // Each pair is shown as shares of their sum in percent, so A = 30 and B = 10 give 75.0
            // : 25.0. When both sums are 0 the float division gives NaN, and that is what the text
            // shows.
            textBoxSumParticlesTop.Text = "        A:B = " + ((float)sumInA / (float)(sumInA + sumInB) * 100).ToString("00.0", CultureInfo.InvariantCulture) + " : " + ((float)sumInB / (float)(sumInA + sumInB) * 100).ToString("00.0", CultureInfo.InvariantCulture) + "\r\n" +
                                                "        C:D = " + ((float)sumInC / (float)(sumInC + sumInD) * 100).ToString("00.0", CultureInfo.InvariantCulture) + " : " + ((float)sumInD / (float)(sumInC + sumInD) * 100).ToString("00.0", CultureInfo.InvariantCulture) + "\r\n" +
                                                "        E:F = " + ((float)sumInE / (float)(sumInE + sumInF) * 100).ToString("00.0", CultureInfo.InvariantCulture) + " : " + ((float)sumInF / (float)(sumInE + sumInF) * 100).ToString("00.0", CultureInfo.InvariantCulture) + "\r\n" +
                                                "\r\n    A+C:B+D = " + ((float)(sumInA + sumInC) / (float)(sumInA + sumInB + sumInC + sumInD) * 100).ToString("00.0", CultureInfo.InvariantCulture) + " : " + ((float)(sumInB + sumInD) / (float)(sumInA + sumInB + sumInC + sumInD) * 100).ToString("00.0", CultureInfo.InvariantCulture) + "\r\n" +
                                                "    C+E:D+F = " + ((float)(sumInC + sumInE) / (float)(sumInC + sumInD + sumInE + sumInF) * 100).ToString("00.0", CultureInfo.InvariantCulture) + " : " + ((float)(sumInD + sumInF) / (float)(sumInC + sumInD + sumInE + sumInF) * 100).ToString("00.0", CultureInfo.InvariantCulture) + "\r\n" +
                                                "\r\nA+C+E:B+D+F = " + ((float)(sumInA + sumInC + sumInE) / (float)(sumInA + sumInB + sumInC + sumInD + sumInE + sumInF) * 100).ToString("00.0", CultureInfo.InvariantCulture) + " : " + ((float)(sumInB + sumInD + sumInF) / (float)(sumInA + sumInB + sumInC + sumInD + sumInE + sumInF) * 100).ToString("00.0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Only requests the stop and shows STOPPING; the controls are switched back when the
        /// stopped or error message arrives.
        /// </summary>
        private void UDPstop_button_Click(object sender, EventArgs e)
        {
            udpReceiver.Stop();
            this.label_UDPstate.ForeColor = System.Drawing.Color.Orange;
            this.label_UDPstate.Text = "STOPPING";
        }

        private void clearMain_button_Click(object sender, EventArgs e)
        {
            mainMatrix.Clear();
            ActualizeValues(false, false);
        }

        private void clearShadow_button_Click(object sender, EventArgs e)
        {
            shadowMatrix.Clear();
            ActualizeValues(false, false);
        }

        private void saveShadow_button_Click(object sender, EventArgs e)
        {
            SaveMatrix(shadowMatrix);
        }

        /// <summary>
        /// The shadow matrix's AddMatrix is given the main matrix. This button belongs to the
        /// shadow group.
        /// </summary>
        private void AddMain_button_Click(object sender, EventArgs e)
        {
            shadowMatrix.AddMatrix(mainMatrix);
            ActualizeValues(false, false);
        }

        /// <summary>
        /// The main matrix's AddMatrix is given the shadow matrix.
        /// </summary>
        private void AddShadow_button_Click(object sender, EventArgs e)
        {
            mainMatrix.AddMatrix(shadowMatrix);
            ActualizeValues(false, false);
        }

        /// <summary>
        /// Each radio button tells the graph how to draw the shadow matrix and then refreshes the
        /// view.
        /// </summary>
        private void shadowDoNotShow_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            graphControl.SetShadowMatrixDrawingStyle(GraphControl.ShadowMatrixDrawingStyle.hide);
            ActualizeValues(false, false);
        }

        private void shadowBelow_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            graphControl.SetShadowMatrixDrawingStyle(GraphControl.ShadowMatrixDrawingStyle.below);
            ActualizeValues(false, false);
        }

        private void shadowAbove_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            graphControl.SetShadowMatrixDrawingStyle(GraphControl.ShadowMatrixDrawingStyle.above);
            ActualizeValues(false, false);
        }

        /// <summary>
        /// Needs a parent form at load time, because it subscribes to that form's closing event.
        /// </summary>
        private void DcaptureControl_Load(object sender, EventArgs e)
        {
            ParentForm.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            ActualizeValues(false, false);
        }

        /// <summary>
        /// If the user cancels the confirmation, the form stays open.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Are you sure?", "Window closing", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checking sets the preview column to energy 200 and opens a window that plots it.
        /// Unchecking closes the window and sets the position to -200, the same value the
        /// FormClosed handler sets.
        /// </summary>
        private void sectionPreviewR_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (sectionPreviewR_checkBox.Checked)
            {
                mainMatrix.sectionPreviewR = 200;

                spectrumFormR = new SpectrumForm();
                spectrumFormR.FormClosed += new FormClosedEventHandler(spectrumFormR_FormClosed);
                spectrumFormR.Text = "RED Section preview";
                spectrumFormR.Show();

                ShowSectionPreview(mainMatrix.sectionPreviewR, spectrumFormR, Color.Red);
            }
            else
            {
                // Close fires spectrumFormR_FormClosed, which has already set the field to null
                // before these lines run. When the user closed the window instead, the field is
                // already null, so this block is skipped.
                if (spectrumFormR != null)
                {
                    spectrumFormR.Close();
                    spectrumFormR = null;
                    mainMatrix.sectionPreviewR = -200;
                }
            }

            ActualizeValues(true, false);
        }

        /// <summary>
        /// Does nothing unless a preview window is open. Otherwise it moves the column back to 200,
        /// then redraws the graph and the plot.
        /// </summary>
        private void sectionPreviewRED_resetPosition_button_Click(object sender, EventArgs e)
        {
            if (spectrumFormR != null)
            {
                mainMatrix.sectionPreviewR = 200;
                graphControl.RedrawGraphRequest(true);
                ShowSectionPreview(mainMatrix.sectionPreviewR, spectrumFormR, Color.Red);
            }
        }

        /// <summary>
        /// Runs both when the user closes the window and when the window is closed from code.
        /// Unchecking the box here fires its handler, which finds the field already null.
        /// </summary>
        private void spectrumFormR_FormClosed(object sender, FormClosedEventArgs e)
        {
            spectrumFormR = null;
            mainMatrix.sectionPreviewR = -200;
            sectionPreviewR_checkBox.Checked = false;
        }

        /// <summary>
        /// Fires when the graph moves the preview column; the plot is refreshed only while its
        /// window exists.
        /// </summary>
        private void graphControl_SectionPreviewREDmove()
        {
            if (spectrumFormR != null)
            {
                ShowSectionPreview(mainMatrix.sectionPreviewR, spectrumFormR, Color.Red);
            }
        }

        /// <summary>
        /// Plots the energy column given by position: point i is the count at discrimination
        /// parameter i. The plot covers rows 0 through FurthermostSampleDiscrParam inclusive and
        /// replaces any earlier points.
        /// </summary>
        private void ShowSectionPreview(int position, SpectrumForm spectrumForm, Color color)
        {
            System.Windows.Forms.DataVisualization.Charting.Series series1 = spectrumForm.chart.Series[0];
            series1.Points.Clear();
            series1.Color = color;

            for (int i = 0; i <= mainMatrix.FurthermostSampleDiscrParam; i++)
            {
                series1.Points.Add(new System.Windows.Forms.DataVisualization.Charting.DataPoint(i, mainMatrix[i, position]));
            }
        }

        /// <summary>
        /// Opening the window builds its series once. Unchecking closes the window through the same
        /// path as the red preview.
        /// </summary>
        private void showBothSpectra_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (showBothSpectra_checkBox.Checked)
            {
                bothSpectraForm = new SpectrumForm();
                bothSpectraForm.FormClosed += new FormClosedEventHandler(bothSpectraForm_FormClosed);
                bothSpectraForm.Show();
                System.Windows.Forms.DataVisualization.Charting.Series series1 = bothSpectraForm.chart.Series[0];
                series1.Name = "Photons and neutrons spectra together";

                // Each point is the total for one energy column, summed over every discrimination
                // parameter row. Columns beyond FurthermostSampleEnergy are not plotted. The
                // data is captured once when the window opens and does not update with later
                // samples.
                for (int energy = 0; energy <= mainMatrix.FurthermostSampleEnergy; energy++)
                {
                    UInt64 numberOfSamples = 0;
                    for (int discrParam = 0; discrParam < MatrixCSV.DiscrParamSizeMatrix; discrParam++)
                    {
                        numberOfSamples += mainMatrix[discrParam, energy];
                    }
                    series1.Points.Add(new System.Windows.Forms.DataVisualization.Charting.DataPoint(energy, numberOfSamples));
                }
            }
            else
            {
                // Close fires bothSpectraForm_FormClosed, so the field is already null before
                // these lines run.
                if (bothSpectraForm != null)
                {
                    bothSpectraForm.Close();
                    bothSpectraForm = null;
                }
            }
        }

        /// <summary>
        /// Unchecking the box here re-enters its handler, which finds the field already null and
        /// does nothing more.
        /// </summary>
        private void bothSpectraForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            bothSpectraForm = null;
            showBothSpectra_checkBox.Checked = false;
        }

        /// <summary>
        /// The checkbox is the single switch for detection. Init and Stop also set it themselves,
        /// so each call runs once more through this handler.
        /// </summary>
        private void checkBoxNeutronDetection_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxNeutronDetection.Checked)
                NeutronDetectionInit();
            else
                NeutronDetectionStop();
        }

        /// <summary>
        /// Each tick passes the current C and D sums of the main matrix, which NeutronDetection
        /// then clears.
        /// </summary>
        private void timerNeutronDetection_Tick(object sender, EventArgs e)
        {
            NeutronDetection(mainMatrix.ParticlesInC, mainMatrix.ParticlesInD);
        }
        #endregion
    }
}
