/*
 * Checks MatrixCSV's count matrix: adding samples with clamping, a CSV round trip, merging one
 * matrix into another, and clearing. Each test builds a fresh matrix. Samples go in as
 * AddSample(energy, parameter), but cells are read through the indexer as [parameter, energy], so
 * the argument order is reversed between the two.
 */
using System;
using System.IO;
using Dcapture;
using Xunit;

namespace Dcapture.Tests
{
    public class MatrixCSVTests
    {
        /// <summary>
        /// A new matrix and separation for each call, so no counts or points carry over between
        /// tests.
        /// </summary>
        static MatrixCSV NewMatrix()
        {
            return new MatrixCSV(new PhotonNeutronSeparation(MatrixCSV.EnergySizeMatrix, MatrixCSV.DiscrParamSizeMatrix));
        }

        [Fact]
        public void SavedMatrixReadsBackWithTheSameCounts()
        {
            MatrixCSV saved = NewMatrix();
            saved.AddSample(300, 40);
            saved.AddSample(300, 40);
            saved.AddSample(1500, 2000);
            string file = Path.GetTempFileName();
            try
            {
                // The matrix that reads the file starts empty, so it holds only what was saved: 3
                // samples and furthest bounds of 1500 energy and 2000 parameter.
                saved.SaveToCSV(file);
                MatrixCSV read = NewMatrix();
                read.AddFromCSV(file, true);

                Assert.Equal(2u, read[40, 300]);
                Assert.Equal(1u, read[2000, 1500]);
                Assert.Equal(3ul, read.TotalSamples);
                Assert.Equal(1500, read.FurthermostSampleEnergy);
                Assert.Equal(2000, read.FurthermostSampleDiscrParam);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AddSample_ClampsOntoTheLastRowAndColumnAndReturnsOne()
        {
            MatrixCSV matrix = NewMatrix();
            // 4095 is the last index each way and is accepted with 0. Both 4096 and 70000 are out
            // of range, so that sample lands on the same last cell and AddSample returns 1, which
            // brings the cell to 2.
            Assert.Equal(0, matrix.AddSample(4095, 4095));
            Assert.Equal(1, matrix.AddSample(4096, 70000));
            Assert.Equal(2u, matrix[4095, 4095]);
            Assert.Equal(2ul, matrix.TotalSamples);
        }

        [Fact]
        public void AddFromCSV_ABadHeaderOrAFileLargerThanTheMatrix_ThrowsItsMessage()
        {
            // The third header line lacks its brackets. The second file's YRANGE of 5000 is larger
            // than the matrix.
            string badHeader = Host.TempFile("XRANGE=4095", "YRANGE=4095", "DATA");
            string larger = Host.TempFile("XRANGE=4095", "YRANGE=5000", "[DATA]");
            try
            {
                Assert.Equal("Bad text on line 1 or 2 or 3. Expected is XRANGE or YRANGE or [DATA]",
                    Assert.Throws<Exception>(() => NewMatrix().AddFromCSV(badHeader, true)).Message);
                Assert.Equal("Internal matrix is smaller than matrix in CSV file.",
                    Assert.Throws<Exception>(() => NewMatrix().AddFromCSV(larger, true)).Message);
            }
            finally
            {
                File.Delete(badHeader);
                File.Delete(larger);
            }
        }

        [Fact]
        public void AddMatrix_AddsCountsTotalsAndBounds()
        {
            MatrixCSV added = NewMatrix();
            added.AddSample(300, 2000);
            added.AddSample(300, 2000);
            MatrixCSV matrix = NewMatrix();
            matrix.AddSample(300, 2000);
            matrix.AddSample(50, 60);

            // No separation points are set, so all 4 counts fall in E. The furthest energy is 300,
            // the larger of 300 and 50. The added matrix keeps its own 2.
            matrix.AddMatrix(added);
            Assert.Equal(3u, matrix[2000, 300]);
            Assert.Equal(4ul, matrix.TotalSamples);
            Assert.Equal(4ul, matrix.ParticlesInE);
            Assert.Equal(300, matrix.FurthermostSampleEnergy);
            Assert.Equal(2000, matrix.FurthermostSampleDiscrParam);
            Assert.Equal(2u, added[2000, 300]);
        }

        [Fact]
        public void Clear_ResetsCountsSumsAndTheShownAreaTo100()
        {
            MatrixCSV matrix = NewMatrix();
            matrix.AddSample(3000, 3000);
            matrix.Clear();
            Assert.Equal(0u, matrix[3000, 3000]);
            Assert.Equal(0ul, matrix.TotalSamples);
            Assert.Equal(0ul, matrix.ParticlesInE);
            // The bounds reset to 100, not 0, after Clear.
            Assert.Equal(100, matrix.FurthermostSampleEnergy);
            Assert.Equal(100, matrix.FurthermostSampleDiscrParam);
        }
    }
}
