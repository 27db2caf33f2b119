/*
 * Renders a two-dimensional count histogram from a main matrix, with an optional shadow matrix,
 * into a square 24-bit bitmap, then draws marker lines over it. DrawGraph folds the matrix cells
 * inside the requested window into pixels by integer division and tracks the largest pixel sums.
 * It maps main counts onto a 256-entry color scale and shadow counts onto a grey band. It then
 * paints horizontal energy lines, a separation curve and a section-preview line. bitmapPrevious
 * keeps the histogram layer from the last full draw, so a preview-only call needs a full draw
 * before it. Each call returns a cropped top-left copy.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using Dcapture.Properties;

namespace Dcapture{
    public class GraphDrawer
    {
         /// <summary>
         /// Describes the view window for one draw: position* is the first matrix index shown on an
         /// axis, *_endIndex is how many matrix cells are read from it, *_divForActualZoom is how
         /// many cells fold into one pixel, and *_zoomBitmap divides the bitmap side to size the
         /// returned crop.
         /// </summary>
         public struct DrawGraphArguments
        {
            //---------Discr Param
            public int positionDiscrParam;
            public int discrParam_endIndex;
            public int discrParam_divForActualZoom;
            public int discrParam_zoomBitmap;
            //---------Energy
            public int positionEnergy;
            public int energy_endIndex;
            public int energy_divForActualZoom;
            public int energy_zoomBitmap;

            //---------Additional parameters
            public GraphControl.ShadowMatrixDrawingStyle shadowMatrixDrawingStyle;
            /// <summary>
            /// Per mille of the largest main pixel sum that maps to the top color. For example,
            /// 1000 uses the full maximum, while 500 paints every cell above half the maximum
            /// white.
            /// </summary>
            public int colorSaturation;
            /// <summary>
            /// When true, no matrix is read and the histogram layer is copied from bitmapPrevious,
            /// so only the lines are drawn again.
            /// </summary>
            public bool redrawOnlySectionPreview;
        }


        /// <summary>
        /// All-white template, cloned as the base of every full draw.
        /// </summary>
        private Bitmap bitmapWhite = null;

        /// <summary>
        /// Histogram layer of the last full draw, taken before the lines are added. This class
        /// disposes it when it is replaced.
        /// </summary>
        private Bitmap bitmapPrevious = null;

        //fill by 0 size: bitmapWhite.Width * bitmapWhite.Height
        private uint[,] zeroMatrix = null;

        //fill by colors of graph
        private Color[] colorScale = new Color[256];

        MatrixCSV mainMatrix = null;
        MatrixCSV shadowMatrix = null;

        PhotonNeutronSeparation photonNeutronSeparation = null;

        /// <summary>
        /// Saturated maximum from the last full draw, that is, the count that reaches the top
        /// color.
        /// </summary>
        private uint maxNumSamplesInGraph = 0;
        public uint MaxNumSamplesInGraph
        {
            get
            {
                return maxNumSamplesInGraph;
            }
        }


        /// <summary>
        /// The bitmap side is 2^bitmapSizeInBits, so 9 gives 512x512. The color scale reads column
        /// 0 of the resource from row 255 upward, which makes index 0 the bottom row.
        /// </summary>
        public GraphDrawer(int bitmapSizeInBits, MatrixCSV mainMatrix, MatrixCSV shadowMatrix, PhotonNeutronSeparation photonNeutronSeparation)
        {
            this.mainMatrix = mainMatrix;
            this.shadowMatrix = shadowMatrix;
            this.photonNeutronSeparation = photonNeutronSeparation;

            //fill fair matrix
            bitmapWhite = new Bitmap((int)Math.Pow(2, bitmapSizeInBits), (int)Math.Pow(2, bitmapSizeInBits));
            // Indexed [x, y]; the bitmap is square, so both loops cover the same range.
            zeroMatrix = new uint[bitmapWhite.Width, bitmapWhite.Height];
            for (int x = 0; x < bitmapWhite.Height; x++)
                for (int y = 0; y < bitmapWhite.Width; y++)
                {
                    bitmapWhite.SetPixel(x, y, Color.White);
                    zeroMatrix[x, y] = 0;
                }
            //fill colorScale
            for (int i = 0; i < colorScale.Length; i++)
                colorScale[i] = Resources.black_blue_red_yellow.GetPixel(0, 255 - i);
        }

        /// <summary>
        /// Maps a matrix energy index to a bitmap row by subtracting the window start and dividing
        /// by the zoom divisor. Indices before the window give -1, which callers reject. For
        /// example, with position 100 and divisor 2, index 151 gives row 25.
        /// </summary>
        private int ComputeEnergyCoords(int coordInMatrix, DrawGraphArguments args)
        {
            int coordInBitmap = -1;

            if(coordInMatrix >= args.positionEnergy)
            {
                coordInBitmap = (coordInMatrix - args.positionEnergy) / args.energy_divForActualZoom;
            }

            return coordInBitmap;
        }
        
        public Image DrawGraph(DrawGraphArguments args)
        {
            // Fresh zero accumulators of the bitmap's size for each call.
            uint[,] mainGraph = (uint[,])zeroMatrix.Clone();
            uint[,] shadowGraph = (uint[,])zeroMatrix.Clone();

            // Pulls the window start back so that start plus endIndex does not pass the matrix
            // size. For example, with size 1024, endIndex 512 and position 600, the start becomes
            // 512.
            if (args.positionDiscrParam + args.discrParam_endIndex >= MatrixCSV.DiscrParamSizeMatrix)
            {
                Console.WriteLine("Index will be grater than matrix dimension");
                args.positionDiscrParam = MatrixCSV.DiscrParamSizeMatrix - args.discrParam_endIndex;
            }
            if (args.positionEnergy + args.energy_endIndex >= MatrixCSV.EnergySizeMatrix)
            {
                Console.WriteLine("Index will be grater than matrix dimension");
                args.positionEnergy = MatrixCSV.EnergySizeMatrix - args.energy_endIndex;
            }

            // Starting at 1 means an all-zero matrix still gives a maximum of 1, not 0.
            uint maxSampleInMainGraph = 1;
            uint maxSampleInShadowGraph = 1;

            //main Loop to find max value in graphs (graph, shadowGraph)
            if (!args.redrawOnlySectionPreview)
            {
                // Cell (i, j) of the window adds into pixel (i/div, j/div); with divisor 2, cells
                // 0 and 1 fold into pixel 0. Sums only grow, so checking the maximum after each
                // add yields the final largest sum.
                for (int i = 0; i < args.discrParam_endIndex; i++)
                    for (int j = 0; j < args.energy_endIndex; j++)
                    {
                        uint currValue;

                        currValue =  mainMatrix[args.positionDiscrParam + i, args.positionEnergy + j];
                        if (currValue != 0)
                        {
                            mainGraph[i / args.discrParam_divForActualZoom, j / args.energy_divForActualZoom] += currValue;
                            uint gr = mainGraph[i / args.discrParam_divForActualZoom, j / args.energy_divForActualZoom];
                            if (gr > maxSampleInMainGraph)
                                maxSampleInMainGraph = gr;
                        }

                        // When the shadow is hidden, shadowGraph stays zero and its maximum stays
                        // 1.
                        if (args.shadowMatrixDrawingStyle != GraphControl.ShadowMatrixDrawingStyle.hide)
                        {
                            currValue = shadowMatrix[args.positionDiscrParam + i, args.positionEnergy + j];
                            if (currValue != 0)
                            {
                                shadowGraph[i / args.discrParam_divForActualZoom, j / args.energy_divForActualZoom] += currValue;
                                uint gr = shadowGraph[i / args.discrParam_divForActualZoom, j / args.energy_divForActualZoom];
                                if (gr > maxSampleInShadowGraph)
                                    maxSampleInShadowGraph = gr;
                            }
                        }
                    }
            }
            //Apply Saturation
            uint accumulation = maxSampleInMainGraph * (uint)args.colorSaturation / 1000;
            // Only full draws publish the saturation limit, because preview-only calls compute no
            // sums.
            if (!args.redrawOnlySectionPreview)
                maxNumSamplesInGraph = accumulation;
            // The count equal to accumulation maps to index 256 and is clamped to 255. For
            // example, with accumulation 512 the coefficient is 0.5, so a sum of 300 gives index
            // 150.
            float colorScale1MultyCoeff = (float)colorScale.Length / (float)accumulation;
            // Scales shadow counts to 0..128 before clamping; later halved and offset so the
            // overlay stays in grey 128..192, where even its densest cells show on the white
            // background.
            float colorScale2MultyCoeff = 128.0f / (float)maxSampleInShadowGraph;



            //main Loop to set colors in bitmap
            Bitmap bitmapNew = null;
            // A preview-only draw starts from the stored histogram; a full draw starts from white.
            if (args.redrawOnlySectionPreview)
            {
                bitmapNew = (Bitmap)bitmapPrevious.Clone();
            }
            else
            {
                bitmapNew = (Bitmap)bitmapWhite.Clone();
            }

            // The bytes of each pixel are in B, G, R order, and stride can include row padding, so
            // rows are addressed by stride rather than by width*3.
            System.Drawing.Imaging.BitmapData bitmapData = bitmapNew.LockBits(
                new Rectangle(0, 0, bitmapNew.Width, bitmapNew.Height),
                System.Drawing.Imaging.ImageLockMode.ReadWrite,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            // Each pixel is 3 bytes at x*3 within row y*stride.
            int stride = bitmapData.Stride;

            unsafe
            {
                byte* pointerToBmpData = (byte*)bitmapData.Scan0;

                // This pass is skipped in preview-only mode because the copied bitmap already
                // holds its result.
                if (!args.redrawOnlySectionPreview)
                {
                    //fill shadow matrix
                    for (int i = 0; i < bitmapNew.Height; i++)
                        for (int j = 0; j < bitmapNew.Width; j++)
                        {
                            // Keeps this pixel's grey so the "above" style can paint it again
                            // after the main color.
                            byte shadowB = 0, shadowG = 0, shadowR = 0;
                            if (shadowGraph[j, i] > 0 && args.shadowMatrixDrawingStyle != GraphControl.ShadowMatrixDrawingStyle.hide)
                            {
                                // For example, with a shadow maximum of 40, a count of 10 gives
                                // 32, then 16, then 144; the maximum itself gives 192.
                                int index = (int)(colorScale2MultyCoeff * shadowGraph[j, i]);
                                index = Math.Max(0, Math.Min(255, index));
                                index /= 2;
                                index += 128;
                                pointerToBmpData[j * 3 + (i * stride)] = shadowB = (byte)index;
                                pointerToBmpData[j * 3 + (i * stride) + 1] = shadowG = (byte)index;
                                pointerToBmpData[j * 3 + (i * stride) + 2] = shadowR = (byte)index;
                            }
                            // The main color overwrites the shadow grey. Sums above the saturation
                            // limit are painted white.
                            if (mainGraph[j, i] != 0)
                            {
                                int index = (int)(colorScale1MultyCoeff * mainGraph[j, i]);
                                index = Math.Max(0, Math.Min(255, index));
                                if (mainGraph[j, i] <= accumulation)
                                {
                                    pointerToBmpData[j * 3 + (i * stride)] = colorScale[index].B;
                                    pointerToBmpData[j * 3 + (i * stride) + 1] = colorScale[index].G;
                                    pointerToBmpData[j * 3 + (i * stride) + 2] = colorScale[index].R;
                                }
                                else
                                {
                                    pointerToBmpData[j * 3 + (i * stride)] = 255;
                                    pointerToBmpData[j * 3 + (i * stride) + 1] = 255;
                                    pointerToBmpData[j * 3 + (i * stride) + 2] = 255;
                                }
                            }
                            // In "above" style the shadow grey is put back over the main color;
                            // other visible styles leave the main color on top where both exist.
                            if (args.shadowMatrixDrawingStyle == GraphControl.ShadowMatrixDrawingStyle.above &&
                                shadowGraph[j, i] != 0)
                            {
                                pointerToBmpData[j * 3 + (i * stride)] = shadowB;
                                pointerToBmpData[j * 3 + (i * stride) + 1] = shadowG;
                                pointerToBmpData[j * 3 + (i * stride) + 2] = shadowR;

                            }

                        }//end for i, j
                }
            }//end unsafe
            //unlock bits
            bitmapNew.UnlockBits(bitmapData);

            //save previous bitmap to another bitmap (to use in section preview)
            if (!args.redrawOnlySectionPreview)
            {
                if (bitmapPrevious != null) bitmapPrevious.Dispose();
                // The copy is taken before the lines, so preview-only redraws start without old
                // lines on them.
                bitmapPrevious = (Bitmap)bitmapNew.Clone();
            }

            //drawing lines

            //Lock bits second time
            bitmapData = bitmapNew.LockBits(
                new Rectangle(0, 0, bitmapNew.Width, bitmapNew.Height),
                System.Drawing.Imaging.ImageLockMode.ReadWrite,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            stride = bitmapData.Stride;

            unsafe
            {
                byte* pointerToBmpData = (byte*)bitmapData.Scan0;

                //draw photonic an neuton line
                int y = ComputeEnergyCoords(photonNeutronSeparation.EnergyOfTopLine, args);
                // The range check rejects -1 and rows below the bitmap. The line is pure blue,
                // with the B byte at 255.
                if (y < bitmapNew.Height && y >= 0)
                    for (int x = 0; x < bitmapNew.Width; x++)
                    {
                        pointerToBmpData[x * 3 + (y * stride)] = 255;
                        pointerToBmpData[x * 3 + (y * stride) + 1] = 0;
                        pointerToBmpData[x * 3 + (y * stride) + 2] = 0;
                    }

                y = ComputeEnergyCoords(photonNeutronSeparation.EnergyOfBottomLine, args);
                if (y < bitmapNew.Height && y >= 0)
                    for (int x = 0; x < bitmapNew.Width; x++)
                    {
                        pointerToBmpData[x * 3 + (y * stride)] = 255;
                        pointerToBmpData[x * 3 + (y * stride) + 1] = 0;
                        pointerToBmpData[x * 3 + (y * stride) + 2] = 0;
                    }

                //draw separating line
                for (int k = 0; k < bitmapNew.Height / args.energy_zoomBitmap; k++)
                {
                    // Converts bitmap row k back to a matrix energy index for looking up the
                    // separation curve at that row; rows past the shown window are cut off.
                    int e = k * args.energy_divForActualZoom + args.positionEnergy;
                    // Each row gets at most one pixel, placed at the curve's discrimination value
                    // for that row's energy.
                    int line = photonNeutronSeparation.SeparationLine[e];
                    if (line >= args.positionDiscrParam)
                    {
                        // For example, with a curve value of 130, a window start of 100 and
                        // divisor 2, the pixel goes in column 15.
                        int x = (line - args.positionDiscrParam) / args.discrParam_divForActualZoom;
                        if (x < bitmapNew.Width && x >= 0)
                        {
                            pointerToBmpData[x * 3 + (k * stride)] = 255;
                            pointerToBmpData[x * 3 + (k * stride) + 1] = 0;
                            pointerToBmpData[x * 3 + (k * stride) + 2] = 0;
                        }
                    }
                }

                //draw section preview
                y = ComputeEnergyCoords(mainMatrix.sectionPreviewR, args);
                if (y < bitmapNew.Height && y >= 0)
                    for (int x = 0; x < bitmapNew.Width; x++)
                    {
                        pointerToBmpData[x * 3 + (y * stride)] = 0;
                        pointerToBmpData[x * 3 + (y * stride) + 1] = 0;
                        pointerToBmpData[x * 3 + (y * stride) + 2] = 255;
                    }
            }//end unsafe

            //unlock bits
            bitmapNew.UnlockBits(bitmapData);

            //return 512x512 part of bitmap, depending on "zoom" parameter
            using (bitmapNew)
                return bitmapNew.Clone(new Rectangle(0, 0, bitmapNew.Width / args.discrParam_zoomBitmap, bitmapNew.Height / args.energy_zoomBitmap),
                                       System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }

    }
}
