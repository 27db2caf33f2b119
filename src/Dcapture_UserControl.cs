/*
 * Builds a two-dimensional count matrix of energy against discrimination parameter from UDP
 * packets or text files, and sorts every count into one of six regions around a separation line.
 * UDPreceiver runs a BackgroundWorker that listens on a port, decodes the energy and
 * discrimination pairs in each packet, and passes them to MatrixCSV.AddSample. While it runs it
 * counts packets, samples, sequence gaps and out-of-range samples, and it signals the caller
 * through the UDPreceiverMessage and UDPreceiverError events. MatrixCSV can also load counts from
 * a text file or add another matrix, and it can save its non-zero cells; every count it adds
 * passes through AddParticlesToSum, which reads the threshold line and energy bounds from a shared
 * PhotonNeutronSeparation. SpectrumForm is a top-most window holding one line chart for showing a
 * spectrum.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;




namespace Dcapture
{
/*
offset  size  data type  description
         
0       4     uint32     Signature
4       2     uint16     Spectrometry data (n)
6       2     uint16     Color phasing register value
8       2     uint16     Temperature
10      8     uint64     32-bit precise GMT time of arrival of message packet
18+i*4  4     uint16     Energy deposition for i-th channel (in channel numbers)
            uint16     Discrimination parameter for i-th channel
            ...
18+(n-1)*4    4     uint16     Energy deposition for (n-1)-th channel (in channel numbers)
            uint16     Discrimination parameter for (n-1)-th channel

*/



    public class UDPreceiver
    {
        /// <summary>
        /// running is reported once the port is open, newPacket at most once per second while
        /// packets arrive, noChange on each one-second receive timeout, and stopped whenever the
        /// worker ends, whether it stopped normally or failed.
        /// </summary>
        public enum UDPreceiverMessageEnum {stopped = 0, running = 1, newPacket = 2, noChange = 3 };
        public delegate void UDPreceiverErrorHandler(String message);
        public delegate void UPDreceiverMessageHandler(UDPreceiverMessageEnum message);


        private MatrixCSV destinationMatrix;   //pointer to destination matrix
        /// <summary>
        /// The receive loop reads this flag once per pass. Because Receive waits up to one second,
        /// Stop takes effect after the next packet or the next timeout.
        /// </summary>
        private bool stopRequest = false;     
        private DateTime startTime = DateTime.Now;
        private DateTime endTime = DateTime.Now;
        private UInt32 catchedPackets = 0;
        private UInt32 catchedSamples = 0;
        private UInt32 lostPackets = 0;
        private UInt32 samplesOutOfMatrix = 0;

        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Set only on the failure paths of DoWork, just before e.Cancel is set, so
        /// RunWorkerCompleted always has a message to pass on.
        /// </summary>
        private String backgroundWorkerErrorMsg = "";

public UDPreceiver(MatrixCSV destinationMatrix)
{
    this.destinationMatrix = destinationMatrix;


   //background worker
    backgroundWorker.WorkerReportsProgress = true;
    backgroundWorker.DoWork += backgroundWorker_DoWork;
    backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
    backgroundWorker.WorkerSupportsCancellation = true;
    backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
   
}
public event UDPreceiverErrorHandler UDPreceiverError;

        /// <summary>
        /// Stop never calls CancelAsync, so Cancelled is true only when DoWork set e.Cancel after a
        /// failure. UDPreceiverError therefore fires for failures only, and stopped is still sent
        /// afterwards in every case.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true) if (UDPreceiverError != null) UDPreceiverError(backgroundWorkerErrorMsg);

            if (UDPreceiverMessage != null) UDPreceiverMessage(UDPreceiverMessageEnum.stopped);

               
                
        }

        /// <summary>
        /// UserState carries the enum value. The 1 passed as the percentage is ignored.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
          
            if (UDPreceiverMessage != null)
            UDPreceiverMessage((UDPreceiverMessageEnum)e.UserState);
           
        }

public event UPDreceiverMessageHandler UDPreceiverMessage;


/// <summary>
/// The counters below are written by the worker thread while it runs, and they are reset only after
/// the port opens successfully.
/// </summary>
public DateTime StartTime { get { return startTime; } }
public DateTime EndTime { get { return endTime; } }
public UInt32 CatchedPackets { get { return catchedPackets; } }
public UInt32 CatchedSamples { get { return catchedSamples; } }
public UInt32 LostPackets { get { return lostPackets; } }
public UInt32 SamplesOutOfMatrix { get { return samplesOutOfMatrix; } }





/// <summary>
/// Throws while the worker is still busy, which includes the short time after Stop while the loop
/// is still waiting out its receive timeout.
/// </summary>
public void Start(int port)
{
   

    //check if backround worker is running
    if (backgroundWorker.IsBusy) throw new Exception("UDP receiver is starting or running");


    // Clearing the flag before launch is required; otherwise a flag left set by an earlier Stop
    // would end the new loop at its first check.
    stopRequest = false; 
    backgroundWorker.RunWorkerAsync(port);

} //Start






public void Stop()
{
    stopRequest = true;
    
} //Stop








private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
{
   
    //try open UDP 
    UdpClient listener = null;
    IPEndPoint groupEP = null;
    try
    {
        int port = (int)e.Argument;
        groupEP = new IPEndPoint(IPAddress.Any, port);
        // Binds to the given port on all local addresses. If binding fails, for example because
        // the port is in use, the catch block below ends the worker with a message.
        listener = new UdpClient(groupEP); 
        // This timeout lets Receive return on a regular basis, so the stop flag is checked even
        // when no packets arrive.
        listener.Client.ReceiveTimeout = 1000;
    }
    catch (Exception ex)
    {
         backgroundWorkerErrorMsg = "Error while port reservation and UDP opening\n\n" + ex.Message;
        e.Cancel = true;
        return;
    }



    UInt32 oldUDPpacketNumber = 0;
    bool oldUDPpacketNumberSet = true;
    // The figures from the previous run are cleared here, after the socket has opened, so a failed
    // Start leaves the earlier figures readable.
    samplesOutOfMatrix = 0;
    lostPackets = 0;
    catchedPackets = 0;
    catchedSamples = 0;

    startTime =  DateTime.Now;

    backgroundWorker.ReportProgress(1, UDPreceiverMessageEnum.running);
    

    DateTime lastChartUpdateTime = DateTime.Now;


    while (!stopRequest)
    {
        try
        {
                            
                            

            
            byte[] data = listener.Receive(ref groupEP);


            /* udp packet structure:
             offset  size  data type  description
         
            0       4     uint32     Signature
            4       2     uint16     Spectrometry data (n)
            6       2     uint16     Color phasing register value
            8       2     uint16     Temperature
            10      8     uint64     32-bit precise GMT time of arrival of message packet
            18+i*4  4     uint16     Energy deposition for i-th channel (in channel numbers)
                        uint16     Discrimination parameter for i-th channel
                        ...
            18+(n-1)*4    4     uint16     Energy deposition for (n-1)-th channel (in channel numbers)
                        uint16     Discrimination parameter for (n-1)-th channel
                        */
                            
                            
            if (data.Length < 18) continue;

            // BitConverter reads fields in the machine's byte order. A packet that reports n pairs
            // must hold at least 18 + 4n bytes; for example, n = 3 needs 30 bytes. A shorter
            // packet is skipped.
            UInt32 UDPpacketNumber = BitConverter.ToUInt32(data, 0);
            UInt16 numberOfImpulses = BitConverter.ToUInt16(data, 4);
            if (data.Length < 18 + numberOfImpulses * 4) continue;
            for (int i = 0; i < numberOfImpulses; i++)
            {
                UInt16 x = BitConverter.ToUInt16(data, 18 + i * 4);
                UInt16 y = BitConverter.ToUInt16(data, 18 + i * 4 + 2);
                // AddSample returns 1 when it had to clamp a value to the matrix edge, so this sum
                // counts clamped samples. They are still stored in the edge cell.
                samplesOutOfMatrix += destinationMatrix.AddSample(x, y);
            }
                           
            
            // The gap check runs only after the first packet of a run has set the reference
            // number; oldUDPpacketNumberSet is true until then. A number that goes backwards or
            // repeats counts no loss; it only moves the reference.
            if ((UDPpacketNumber > oldUDPpacketNumber + 1) && (oldUDPpacketNumberSet == false))
            {
                        //packet lost
                        UInt32 numberOfLostPackets = (UDPpacketNumber - (oldUDPpacketNumber + 1));
                        // For example, an old number of 5 and a new number of 9 adds 9 - 6 = 3
                        // lost packets. A packet skipped for being too short does not move the
                        // reference, so it is later counted as lost.
                        lostPackets += numberOfLostPackets;
            }
                            


                 
            // These counters grow only for packets that were fully parsed.
            catchedPackets++;
            catchedSamples += numberOfImpulses;

            oldUDPpacketNumberSet = false ;
                        
      
                   
            oldUDPpacketNumber = UDPpacketNumber;
                        
         


            // Limits UI updates to one per second. A refresh is sent only when a packet arrives
            // after that second has passed.
            if ((DateTime.Now - lastChartUpdateTime).TotalSeconds >= 1)
            {
                backgroundWorker.ReportProgress(1, UDPreceiverMessageEnum.newPacket);
                lastChartUpdateTime = DateTime.Now;
            }


        }



        catch (SocketException ex)
        {
            // 10060 is the Winsock timeout code raised when the one-second ReceiveTimeout expires.
            // The loop simply continues, so the stop flag gets checked. Any other socket error
            // ends the worker.
            if (ex.ErrorCode == 10060)
            {
               backgroundWorker.ReportProgress(1, UDPreceiverMessageEnum.noChange);
            }
            else
            {
                backgroundWorkerErrorMsg = "Error in UDP receiver.\n\n" + ex.Message;
                listener.Close();
                e.Cancel = true;
                return;
            }
        }
        catch (Exception ex)
        {
            backgroundWorkerErrorMsg = "Error in UDP receiver.\n\n" + ex.Message;
            listener.Close();
            e.Cancel = true;
            return;
        }

    }


    // This is reached only through Stop, so endTime is set only for a normal end. After a failure,
    // endTime keeps its earlier value.
    listener.Close();
    endTime = DateTime.Now;
}

} //class UDPreceiver






    public class SpectrumForm : Form
    {
        /// <summary>
        /// Public so that the owner can fill Series1 directly.
        /// </summary>
        public System.Windows.Forms.DataVisualization.Charting.Chart chart;
        public SpectrumForm()
        {
            InitializeComponent();

           
        }




        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Sets up one chart area with a fixed X axis starting at 0, with ticks every 50 and 10
        /// channels and labels every 100. It also adds a hidden-legend line series named Series1
        /// and docks the chart to fill the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.SuspendLayout();
            //
            // chart
            //
            chartArea1.AxisX.LabelStyle.Interval = 100;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.Interval = 50;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 50;
            chartArea1.AxisX.MajorGrid.LineWidth = 3;
            chartArea1.AxisX.MajorTickMark.Interval = 50;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 50;
            chartArea1.AxisX.MajorTickMark.Size = 3F;
            chartArea1.AxisX.Minimum = 0;
            chartArea1.AxisX.MinorTickMark.Enabled = true;
            chartArea1.AxisX.MinorTickMark.Interval = 10;
            chartArea1.AxisX.MinorTickMark.IntervalOffset = 10;
            chartArea1.AxisX.Title = "Channel number";
            chartArea1.AxisY.Crossing = -1.7976931348623157E+308D;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorTickMark.Interval = 0;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.AxisY.Title = "Number of impulses";
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart.Legends.Add(legend1);
            this.chart.Location = new System.Drawing.Point(0, 0);
            this.chart.Name = "chart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart.Series.Add(series1);
            this.chart.Size = new System.Drawing.Size(644, 246);
            this.chart.TabIndex = 0;
            this.chart.Text = "chart1";
            //
            // SpectrumForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 246);
            this.Controls.Add(this.chart);
            this.Name = "SpectrumForm";
            this.Text = "SpectrumForm";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.ResumeLayout(false);

        }
    }


  



    /// <summary>
    /// Holds, for each energy channel, the discrimination value of a straight line drawn through a
    /// top point and a bottom point. It also exposes the energies of those two points, which
    /// MatrixCSV uses as band limits.
    /// </summary>
    public class PhotonNeutronSeparation
    {

        /// <summary>
        /// The index is the energy channel and the value is the line's discrimination threshold,
        /// always clipped to the range -1 to maxDiscrParam + 1.
        /// </summary>
        private int[] separationLine = null;
        public int[] SeparationLine { get { return separationLine; } }

        private int topDiscrParam = -1;
       
        private int topEnergy = -1;
        public int EnergyOfTopLine { get { return topEnergy; } }
        


    
        private int bottomDiscrParam = -1;

        private int bottomEnergy = -1;
        public int  EnergyOfBottomLine { get { return bottomEnergy; } }

        
        

        private int maxDiscrParam = 0;



        public PhotonNeutronSeparation(int matrixSizeEnergy ,  int matrixSizeDiscrParam)
        {
            // The length must match the matrix energy size, because AddParticlesToSum indexes this
            // array by energy with no bounds check.
            separationLine = new int[matrixSizeEnergy];
            // These zeros are replaced at once: while both points are still -1,
            // ComputeSeparationLine finds a = 0 and fills the array with -1.
            for (int i = 0; i < separationLine.Length; i++) separationLine[i] = 0;
            maxDiscrParam = matrixSizeDiscrParam - 1;
            ComputeSeparationLine();
        }


        /// <summary>
        /// Only the line is recomputed here. MatrixCSV's region sums reflect the new line only
        /// after ComputeSumOfParticles runs.
        /// </summary>
        public void SetTopPoint(int energy, int discrParam)
        {
            topEnergy = energy;
            topDiscrParam = discrParam;
            ComputeSeparationLine();
        }

        public void SetBottomPoint(int energy, int discrParam)
        {
            bottomEnergy = energy;
            bottomDiscrParam = discrParam;
            ComputeSeparationLine();
        }


       /// <summary>
       /// Solves a*discr + b*energy + c = 0 for discr at each energy. Example: top point (energy
       /// 100, discr 200) and bottom point (energy 300, discr 400) give a = 200, b = -200 and c =
       /// -20000. At energy 200 this yields (40000 + 20000) / 200 = 300.
       /// </summary>
       private void ComputeSeparationLine()
        {
            int dx = bottomDiscrParam - topDiscrParam;
            int dy = bottomEnergy - topEnergy;

                
            int a = dy;
            int b = -dx;
            // This choice of c makes both the top point and the bottom point satisfy the equation.
            int c = -(a * topDiscrParam + b * topEnergy);


            for (int i = 0; i < separationLine.Length; i++)
            {
                    long result = -1;
                    // If both points share one energy, a = 0 and the whole line becomes -1.
                    // Integer division truncates toward zero.
                    if (a != 0) result = (-b * i - c) / a;
                    // A value of -1 puts every discrimination value in that column on or above the
                    // line. maxDiscrParam + 1 puts every value below it.
                    result = Math.Min(Math.Max(-1, result), maxDiscrParam + 1); //clip
                    separationLine[i] = (int)result;
            }


             
        }


    } //class PhotonNeutronSeparation


    /// <summary>
    /// A fixed 4096 by 4096 matrix of counts indexed [discrParam, energy]. It holds running totals,
    /// the furthest filled indices, a changed flag, and the six region sums.
    /// </summary>
    public class MatrixCSV
    {
        static private int energySizeInBits = 12; //4096
        static public int EnergySizeInBits { get { return energySizeInBits; } }
        static public int EnergySizeMatrix { get { return (int)Math.Pow(2, energySizeInBits); } }


        static private int discrParamSizeInBits = 12;

        static public int DiscrParamSizeInBits { get { return discrParamSizeInBits; } }
        static public int DiscrParamSizeMatrix { get { return (int)Math.Pow(2, discrParamSizeInBits); } }


        private UInt64 totalSamples = 0;
        private PhotonNeutronSeparation photonNeutronSeparation = null;


        public MatrixCSV(PhotonNeutronSeparation photonNeutronSeparation)
        {
            this.photonNeutronSeparation = photonNeutronSeparation;
            // 4096 × 4096 UInt32 cells take 64 MiB. The matrix must exist before Clear runs,
            // because Clear walks over it.
            matrix = new UInt32[DiscrParamSizeMatrix, EnergySizeMatrix]; //discrParam, energy
            Clear();
       }



        private UInt32[,] matrix = null;
        /// <summary>
        /// Read-only, and the index order is discrimination parameter first, then energy.
        /// </summary>
        public UInt32 this[int discrParam, int energy]
        {
            get { return matrix[discrParam, energy]; }
        }


        public int sectionPreviewR = -200;

        /// <summary>
        /// Adds to the existing counts instead of replacing them. Without a swap, the first column
        /// goes to the discrimination index; SaveToCSV writes energy first, so its files load onto
        /// the right axes only with swapXandYaxe set to true.
        /// </summary>
        public void AddFromCSV(string fileName, bool swapXandYaxe)
        {

            using (StreamReader sr = new StreamReader(fileName))
            {
                string[] xRange = sr.ReadLine().Split('=');
                string[] yRange = sr.ReadLine().Split('=');
                string dataHeader = sr.ReadLine();
                if (xRange[0] != "XRANGE" || yRange[0] != "YRANGE" || dataHeader != "[DATA]")
                    throw new Exception("Bad text on line 1 or 2 or 3. Expected is XRANGE or YRANGE or [DATA]");



                int numberOfRows = Convert.ToInt32(yRange[1]);
                int numberOfColumns = Convert.ToInt32(xRange[1]);
                // This compares the declared ranges against the matrix dimensions, choosing the
                // dimensions by whether the axes are swapped.
                if (swapXandYaxe && (numberOfRows > matrix.GetLength(0) || numberOfColumns > matrix.GetLength(1))
                    || !swapXandYaxe && (numberOfRows > matrix.GetLength(1) || numberOfColumns > matrix.GetLength(0)))
                    throw new Exception("Internal matrix is smaller than matrix in CSV file.");

        

                while (!sr.EndOfStream)
                {
                    char[] delimiterChars = { ' ' };
                    // RemoveEmptyEntries lets the runs of padding spaces that SaveToCSV writes act
                    // as single separators.
                    string[] pixelCSV = sr.ReadLine().Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    // A blank line, such as one at the end of the file, holds no point.
                    if (pixelCSV.Length == 0) continue;

                    int y =         Convert.ToInt32(pixelCSV[0]); 
                    int x =       Convert.ToInt32(pixelCSV[1]);
                    UInt32 count =         Convert.ToUInt32(pixelCSV[2]);

                    // Zero counts are skipped, so they do not extend the furthest-sample bounds.
                    if (count != 0)  //we can add 2**32 counts
                    {

                        if (swapXandYaxe)
                        {
                            int tmp = x;
                            x = y;
                            y = tmp;
                        }

                        matrix[y, x] += count;
                        totalSamples += count;

                        furthermostSampleDiscrParam = Math.Max(y, furthermostSampleDiscrParam);
                        furthermostSampleEnergy = Math.Max(x, furthermostSampleEnergy);

                        // Region sums are updated with the separation line as it stands now.
                        AddParticlesToSum(x, y, count);
                    }

                }

            }
            // Set once, after the whole file has been read. If an exception is thrown partway, the
            // counts added so far remain.
            isChanged = true;

        }


        
        

        public void SaveToCSV(string fileName)
        {

            using (StreamWriter sw = new StreamWriter(fileName))
            {


                /* vypada nasledujicim zpusobem:

                 XRANGE=4095
    YRANGE=1023
    [DATA]
    0      459    1
    0      722    1
    0      880    1
    0      1081   2
    0      1130   1
    0      1420   1

            ...

    4095   3645   1
    4000   3667   1
    4000   3678   1

                 * Soubor organizovan sloupcove 
                 * XRANGE = maximalni pocet radku
                 * YRANGE = maximalni pocet sloupcu
                 * 
                 * nasledujici text [DATA] uvadi zacatek dat. 
                 * Dale nasleduje informace o poctu zaznamenanych impulsu, kazdy na extra radku. 
                 * Tento text obsahuje tri sloupce oddelenych mezerama a prvni 2 sloupce urcuji souradnice v XRANGE a YRANGE. 
                 * Treti sloupec je pocet zaznamenanych impulsu na teto pozici.
                 */


                sw.WriteLine("XRANGE=" + (EnergySizeMatrix - 1).ToString());
                sw.WriteLine("YRANGE=" + (DiscrParamSizeMatrix - 1).ToString());
                sw.WriteLine("[DATA]");


                // Rows are written in energy-major order, with energy first and only non-zero
                // cells. Each coordinate is padded to 7 characters.
                for (int x = 0; x < EnergySizeMatrix; x++)
                    for (int y = 0; y < DiscrParamSizeMatrix; y++)
                    {
                        if (matrix[y, x] != 0)
                            sw.WriteLine(x.ToString().PadRight(7) + y.ToString().PadRight(7) + matrix[y, x]);
                    }
            }


        }


        
        /// <summary>
        /// Resets counts, totals and region sums. isChanged is left as it is.
        /// </summary>
        public void Clear()
        {
            //data
            for (int x = 0; x < matrix.GetLength(1); x++)
                for (int y = 0; y < matrix.GetLength(0); y++)
                    matrix[y, x] = 0;

            // A floor of 100 keeps the furthest-sample bounds at 100 or more until larger data
            // arrives.
            furthermostSampleEnergy = 100;
            furthermostSampleDiscrParam = 100;

            totalSamples = 0;
            
            ClearSumOfParticles();
        }


        public UInt64 TotalSamples { get { return totalSamples; } }




        /// <summary>
        /// Adds the other matrix cell by cell and updates this matrix's totals, region sums and
        /// furthest bounds as it goes.
        /// </summary>
        public void AddMatrix(MatrixCSV matrix)
        {

            if (this.matrix.GetLength(0) != matrix.matrix.GetLength(0) || this.matrix.GetLength(1) != matrix.matrix.GetLength(1))
                throw new Exception("Matrix dimensions are not the same.");


            for (int discrParam = 0; discrParam < this.matrix.GetLength(0); discrParam++)
                for (int energy = 0; energy < this.matrix.GetLength(1); energy++)
                {
                        UInt32 count = matrix.matrix[discrParam, energy];

                    if (count != 0)  //we can add 2**32 counts
                    {



                        this.matrix[discrParam, energy] += count;

                        AddParticlesToSum(energy, discrParam, count);


                        totalSamples += count;

                        //to set invitation space, which is displayed
                        furthermostSampleDiscrParam = Math.Max(discrParam, furthermostSampleDiscrParam);
                        furthermostSampleEnergy = Math.Max(energy, furthermostSampleEnergy);

                        



                    } //if value != 0

                }

        }



        
        //returns 1 if out of matrix error
        public byte AddSample(UInt32 energy, UInt32 discriParam)
        {
            byte error = 0;


            // Values past the edge are clamped to the last index. For example, energy 5000 is
            // stored at 4095 and the method returns 1.
            if (discriParam >= matrix.GetLength(0)) { error = 1; discriParam = (UInt32)(matrix.GetLength(0) - 1); }
            if (energy >= matrix.GetLength(1)) { error = 1; energy = (UInt32)(matrix.GetLength(1) - 1); }

        

            matrix[discriParam, energy] += 1;
            AddParticlesToSum((int)energy, (int)discriParam,  1);

            // Readers poll IsChanged and clear it with ClearIsChanged. AddSample and AddFromCSV
            // set it again.
            isChanged = true;
            totalSamples++;

           //to set invitation space, which is displayed
            if (furthermostSampleDiscrParam < (int)discriParam) furthermostSampleDiscrParam = (int)discriParam;
           if (furthermostSampleEnergy < (int)energy) furthermostSampleEnergy = (int)energy; 


            return error; 
        }





        private bool isChanged = false;

        public bool IsChanged { get { return isChanged; } }


        public void ClearIsChanged()
        {
            isChanged = false;
        }


        /// <summary>
        /// These hold the largest energy and discrimination indices that hold data, but never less
        /// than 100 after Clear.
        /// </summary>
        int furthermostSampleEnergy = 0;
        public int FurthermostSampleEnergy { get { return furthermostSampleEnergy; } }


        int furthermostSampleDiscrParam = 0;
        public int FurthermostSampleDiscrParam { get { return furthermostSampleDiscrParam; } }


        /// <summary>
        /// Six region totals. A, C and E count cells on or above the separation line; B, D and F
        /// count cells below it. Within each half, the first region is below the top energy, the
        /// last is above the bottom energy, and the middle one lies between.
        /// </summary>
        private UInt64 particlesInA = 0;
        private UInt64 particlesInB = 0;
        private UInt64 particlesInC = 0;
        private UInt64 particlesInD = 0;
        private UInt64 particlesInE = 0;
        private UInt64 particlesInF = 0;


        public UInt64 ParticlesInA { get { return particlesInA; } }
        public UInt64 ParticlesInB { get { return particlesInB; } }
        public UInt64 ParticlesInC { get { return particlesInC; } }
        public UInt64 ParticlesInD { get { return particlesInD; } }
        public UInt64 ParticlesInE { get { return particlesInE; } }
        public UInt64 ParticlesInF { get { return particlesInF; } }




        public void ClearSumOfParticles()
        {
            particlesInA = 0;
            particlesInB = 0;
            particlesInC = 0;
            particlesInD = 0;
            particlesInE = 0;
            particlesInF = 0;
        }


         /// <summary>
         /// Rebuilds all six sums from the matrix, for use after the separation points move.
         /// Clearing them first stops counts from being added twice.
         /// </summary>
         public void ComputeSumOfParticles()
        {
            ClearSumOfParticles();

            int energySize = EnergySizeMatrix;
            int discrParamSize = DiscrParamSizeMatrix;


            for (int discrParam = 0; discrParam < discrParamSize; discrParam++)
                for (int energy = 0; energy < energySize; energy++)
                {

                    UInt32 count = matrix[discrParam, energy];

                    if (count != 0)  //we can add 2**32 counts
                        AddParticlesToSum(energy, discrParam, count);





                } //for energy... 







        }


         /// <summary>
         /// energy must lie within SeparationLine, and photonNeutronSeparation must be set.
         /// Example: with top energy 100, bottom energy 300 and a threshold of 150 at energy 50, a
         /// count at energy 50 and discr 500 goes to A. With no points set, every threshold is -1
         /// and both energies are -1, so every count goes to E.
         /// </summary>
         public void AddParticlesToSum(int energy, int discrParam, UInt32 count)
         {
             if (discrParam >= photonNeutronSeparation.SeparationLine[energy])
             {
                 if (energy < photonNeutronSeparation.EnergyOfTopLine) particlesInA += count;
                 else if (energy > photonNeutronSeparation.EnergyOfBottomLine) particlesInE += count;
                 else particlesInC += count;

             }
             else
             {
                 //photons
                 if (energy < photonNeutronSeparation.EnergyOfTopLine) particlesInB += count;
                 else if (energy > photonNeutronSeparation.EnergyOfBottomLine) particlesInF += count;
                 else particlesInD += count;
             }

         }


       




    } //class MatrixCSV





} //namespace
