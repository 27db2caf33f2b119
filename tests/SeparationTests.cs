/*
 * Checks how the separation line runs between the top and bottom points, and how MatrixCSV sorts
 * counts into regions A to F by it. The line gives a parameter value for each energy. Energies
 * below the top point fall in A or B. Energies from the top point to the bottom point, inclusive,
 * fall in C or D. Energies past the bottom point fall in E or F. The first letter of each pair
 * takes counts on or above the line.
 */
using Xunit;

namespace Dcapture.Tests
{
    /// <summary>PhotonNeutronSeparation and the region sums A-F that MatrixCSV keeps by it.</summary>
    public class SeparationTests
    {
        static PhotonNeutronSeparation NewSeparation()
        {
            return new PhotonNeutronSeparation(MatrixCSV.EnergySizeMatrix, MatrixCSV.DiscrParamSizeMatrix);
        }

        /// <summary>Top point (energy 200, parameter 800), bottom point (energy 800, parameter 800).</summary>
        static MatrixCSV SplitAtParameter800(PhotonNeutronSeparation separation)
        {
            // A flat line at parameter 800 between energies 200 and 800 makes the region borders
            // easy to trace.
            separation.SetTopPoint(200, 800);
            separation.SetBottomPoint(800, 800);
            return new MatrixCSV(separation);
        }

        [Fact]
        public void TheLineRunsThroughBothPoints_AsInTheCommentsExample()
        {
            PhotonNeutronSeparation separation = NewSeparation();
            separation.SetTopPoint(100, 200);
            separation.SetBottomPoint(300, 600);
            // The slope is (600-200)/(300-100)=2, so energy 200 gives 200+2*100=400.
            Assert.Equal(200, separation.SeparationLine[100]);
            Assert.Equal(400, separation.SeparationLine[200]);
            Assert.Equal(600, separation.SeparationLine[300]);
        }

        [Fact]
        public void TheLineIsClippedJustOutsideTheMatrixAtBothEnds()
        {
            PhotonNeutronSeparation separation = NewSeparation();
            separation.SetTopPoint(1000, 0);
            separation.SetBottomPoint(1100, 1000);
            // The slope here is 10 per energy step, so energy 0 would give -10000 and 4095 would
            // give about 31000. Both are clipped to one step outside 0..4095.
            Assert.Equal(-1, separation.SeparationLine[0]);
            Assert.Equal(4096, separation.SeparationLine[4095]);
        }

        [Fact]
        public void WithNoPointsSet_EveryCountIsInE()
        {
            MatrixCSV matrix = new MatrixCSV(NewSeparation());
            // Even (0,0) counts as E when no points are set.
            matrix.AddSample(0, 0);
            matrix.AddSample(4095, 4095);
            Assert.Equal(2ul, matrix.ParticlesInE);
            Assert.Equal(0ul, matrix.ParticlesInA + matrix.ParticlesInB + matrix.ParticlesInC + matrix.ParticlesInD + matrix.ParticlesInF);
        }

        [Fact]
        public void RegionsAtoF_ByTheTwoEnergiesAndTheSideOfTheLine()
        {
            PhotonNeutronSeparation separation = NewSeparation();
            MatrixCSV matrix = SplitAtParameter800(separation);
            // A is energy 199, below the top, at 900, above the line. B is (100,10). C is
            // (200,800), on the line at the top energy. D is (800,799), just under the line at the
            // still-inclusive bottom energy. E is (801,800). F is (900,10), twice.
            matrix.AddSample(199, 900);
            matrix.AddSample(100, 10);
            matrix.AddSample(200, 800);
            matrix.AddSample(800, 799);
            matrix.AddSample(801, 800);
            matrix.AddSample(900, 10);
            matrix.AddSample(900, 10);

            Assert.Equal(1ul, matrix.ParticlesInA);
            Assert.Equal(1ul, matrix.ParticlesInB);
            Assert.Equal(1ul, matrix.ParticlesInC);
            Assert.Equal(1ul, matrix.ParticlesInD);
            Assert.Equal(1ul, matrix.ParticlesInE);
            Assert.Equal(2ul, matrix.ParticlesInF);
        }

        [Fact]
        public void ComputeSumOfParticles_RecountsByTheLineAfterAPointMoves()
        {
            PhotonNeutronSeparation separation = NewSeparation();
            MatrixCSV matrix = SplitAtParameter800(separation);
            matrix.AddSample(500, 10);
            Assert.Equal(1ul, matrix.ParticlesInD);

            // With the bottom point moved to energy 400, the sample at energy 500 lies past it, so
            // the recount moves it from D to F.
            separation.SetBottomPoint(400, 800);
            matrix.ComputeSumOfParticles();
            Assert.Equal(0ul, matrix.ParticlesInD);
            Assert.Equal(1ul, matrix.ParticlesInF);
        }
    }
}
