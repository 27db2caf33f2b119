using System;
using System.IO;
using Dcapture;
using Xunit;

namespace Dcapture.Tests
{
    public class MatrixCSVTests
    {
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
                saved.SaveToCSV(file);
                MatrixCSV read = NewMatrix();
                read.AddFromCSV(file, true);

                Assert.Equal(2u, read[40, 300]);
                Assert.Equal(1u, read[2000, 1500]);
                Assert.Equal(3ul, read.TotalSamples);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
