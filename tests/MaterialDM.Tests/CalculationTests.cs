/*
 * Tests the Calculation class on a one-page StoreTrnMtrFile held in memory. The areas covered are
 * pavement and general sieve analysis, coarse and fine density, abrasion loss, and random "making"
 * of values from a material's stored ranges. Helpers build the store, fill row properties by name
 * through reflection and read them back. Most tests set inputs, run a forward calculation and
 * check the rounded results. Reverse tests set a result, call the matching Rev method, run the
 * forward calculation again and check that the typed value survives. Each store resets the static
 * settings list and the data folder, so the tests share static state and run one at a time.
 */
using System.Collections.Generic;
using System.Reflection;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Xunit;

namespace MaterialDM.Tests
{
    public class CalculationTests
    {
        // A file with one page, built in memory as the editor holds it after LoadFile; Calculation needs no database.
        private static StoreTrnMtrFile NewStore(int style, int usingFlag0200 = 1, int? decimals = 2)
        {
            TestEnvironment.NewDataFolder();
            // AppSettings keeps its system settings in a private static list, so the test swaps in
            // an empty one through reflection; every store then starts from the same settings,
            // whatever an earlier test left behind.
            typeof(AppSettings).GetField("_sysSettingsList", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, new List<SysSettings>());
            var store = new StoreTrnMtrFile(1, null);
            // Both optional sieves, 9.5 mm and 1.18 mm, start switched on, and individual tests
            // turn one off afterwards to check how a skipped sieve is handled.
            typeof(StoreTrnMtrFile).GetProperty("TrnMtrFile").SetValue(store, new TrnMtrFile
            {
                FileID = 1, SieveTestOutputStyle = style, UsingSieve009500 = 1, UsingSieve001180 = 1, DensityDecimalLength = decimals,
            });
            // The tests use TrnMtr0110[0..1], TrnMtr0210[0..1] and TrnMtr0310[0..2] without adding
            // rows, so the rows already exist on a new page.
            StoreTrnMtrPage page = new StoreTrnMtrPage(1, 1);
            page.TrnMtrPage.UsingFlag0100 = 1;
            page.TrnMtrPage.UsingFlag0200 = usingFlag0200;
            page.TrnMtrPage.UsingFlag0300 = 1;
            store.Pages.Add(page);
            return store;
        }

        /// <summary>
        /// Unboxes a decimal? property found by name; a null value stays null, and a property that
        /// does not exist makes GetProperty return null and the call throw.
        /// </summary>
        private static decimal? V(object row, string name)
        {
            return (decimal?)row.GetType().GetProperty(name).GetValue(row, null);
        }

        /// <summary>
        /// Takes name/value pairs. Each value goes through Convert.ToDecimal, so int literals fit
        /// the decimal? properties, and null passes through unchanged. An odd-length list throws
        /// when it reads the value after the last name.
        /// </summary>
        private static void Fill(object row, params object[] nameValues)
        {
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                object value = nameValues[i + 1] == null ? null : (object)System.Convert.ToDecimal(nameValues[i + 1]);
                row.GetType().GetProperty((string)nameValues[i]).SetValue(row, value, null);
            }
        }

        /// <summary>
        /// Row 0 fills every sieve with cumulative residual masses over a 1000 g sample. Row 1
        /// fills only 19 mm and 4.75 mm plus the tray over 800 g, so its other sieves show how
        /// empty inputs are handled.
        /// </summary>
        private static StoreTrnMtrFile PaveStore()
        {
            StoreTrnMtrFile store = NewStore(0);
            List<TrnMtr0110> rows = store.Pages[0].TrnMtr0110;
            Fill(rows[0], "SampleMass", 1000, "ResidualMass053000", 0, "ResidualMass037500", 0, "ResidualMass031500", 0,
                "ResidualMass026500", 0, "ResidualMass019000", 50, "ResidualMass013200", 200, "ResidualMass009500", 400,
                "ResidualMass004750", 700, "ResidualMass002360", 850, "ResidualMass001180", 930, "ResidualMass000600", 960,
                "ResidualMass000300", 980, "ResidualMass000150", 990, "ResidualMass000075", 995, "ResidualMassTray", 1000);
            Fill(rows[1], "SampleMass", 800, "ResidualMass019000", 30, "ResidualMass004750", 333, "ResidualMassTray", 800);
            new Calculation(store).Mtr0100_AllPassageRate(1);
            return store;
        }

        [Fact]
        public void PavementSieveAnalysisGivesCumulativeRatesAndAverage()
        {
            StoreTrnMtrFile store = PaveStore();
            TrnMtr0110 first = store.Pages[0].TrnMtr0110[0];
            TrnMtr0110 second = store.Pages[0].TrnMtr0110[1];
            TrnMtr0100 h = store.Pages[0].TrnMtr0100;

            // Listed in SieveSize.String order, each value is (SampleMass − residual) ÷ SampleMass
            // × 100; for example, at 19 mm (1000 − 50) ÷ 1000 × 100 = 95.
            decimal?[] expected = { 100m, 100m, 100m, 100m, 95m, 80m, 60m, 30m, 15m, 7m, 4m, 2m, 1m, 0.5m };
            for (int i = 0; i < SieveSize.Count; i++)
            {
                Assert.Equal(expected[i], V(first, "PassageRate" + SieveSize.String[i]));
            }
            // The residual rate is the residual mass as a percentage: 700 ÷ 1000 × 100 = 70.
            Assert.Equal(70m, first.ResidualRate004750);
            Assert.Equal(0m, first.PassageRateTray);
            Assert.Equal(96.2m, second.PassageRate019000);   // 30/800 = 3.75 % → 3.8
            Assert.Equal(58.4m, second.PassageRate004750);   // 333/800 = 41.625 % → 41.6
            // Row 1 has no 13.2 mm mass, so its rate stays null instead of being taken as zero.
            Assert.Null(second.PassageRate013200);
            // The average covers both rows: (95 + 96.2) ÷ 2 = 95.6, and at 4.75 mm (30 + 58.4) ÷ 2
            // = 44.2.
            Assert.Equal(95.6m, h.AvgPassageRate019000);
            Assert.Equal(44.2m, h.AvgPassageRate004750);
            // At 13.2 mm only row 0 has a rate, so the null row is left out and the average is row
            // 0's 80 rather than 40.
            Assert.Equal(80m, h.AvgPassageRate013200);
            Assert.Null(h.AvgPassageRate106000);
            // Singly residual masses stay null in the pavement style (style 0); the general-style
            // test checks that they are filled there.
            Assert.Null(first.SinglyResidualMass019000);
        }

        [Fact]
        public void UnusedSieveIsSkippedAndReverseUsesTheFormsIndex()
        {
            StoreTrnMtrFile store = PaveStore();
            store.TrnMtrFile.UsingSieve009500 = 0;
            var calc = new Calculation(store);
            calc.Mtr0100_AllPassageRate(1);
            TrnMtr0110 first = store.Pages[0].TrnMtr0110[0];
            // With the 9.5 mm sieve switched off, both its row rate and its average come out null,
            // while the next sieve down still gives 30.
            Assert.Null(first.PassageRate009500);
            Assert.Null(store.Pages[0].TrnMtr0100.AvgPassageRate009500);
            Assert.Equal(30m, first.PassageRate004750);

            first.PassageRate009500 = 50m;
            calc.RevMtr0100_PassageRate(1, 0, (int)SieveSize.Index._9_5);
            // The 9.5 mm sieve is off, so the reverse step leaves its residual mass at the 400 set
            // in PaveStore, not the 500 a 50 % rate would give.
            Assert.Equal(400m, first.ResidualMass009500);

            first.PassageRate004750 = 33.3m;
            calc.RevMtr0100_PassageRate(1, 0, (int)SieveSize.Index._4_75);
            calc.Mtr0100_AllPassageRate(1);
            // Reverse from 33.3 %: 1000 × (100 − 33.3) ÷ 100 = 667, and the forward pass gives
            // back (1000 − 667) ÷ 1000 × 100 = 33.3.
            Assert.Equal(667m, first.ResidualMass004750);
            Assert.Equal(33.3m, first.PassageRate004750);
        }

        [Fact]
        public void ReverseAverageSpreadsOverTheSamples()
        {
            StoreTrnMtrFile store = PaveStore();
            var calc = new Calculation(store);
            store.Pages[0].TrnMtr0100.AvgPassageRate019000 = 90.04m;   // a dragged point is unrounded
            calc.RevMtr0100_AvgPassageRate(1, (int)SieveSize.Index._19);
            calc.Mtr0100_AllPassageRate(1);
            // The asserted values match shifting both rows down by the same 5.56 (95.6 − 90.04).
            // That gives 95 − 5.56 = 89.44 → 89.4 and 96.2 − 5.56 = 90.64 → 90.6, and their mean
            // re-rounds to 90.0.
            Assert.Equal(90.0m, store.Pages[0].TrnMtr0100.AvgPassageRate019000);
            Assert.Equal(89.4m, store.Pages[0].TrnMtr0110[0].PassageRate019000);
            Assert.Equal(90.6m, store.Pages[0].TrnMtr0110[1].PassageRate019000);
        }

        [Fact]
        public void GeneralSieveAnalysisGivesSinglyRatesFinenessModulusAndMaximumSize()
        {
            StoreTrnMtrFile store = NewStore(1);
            TrnMtr0110 row = store.Pages[0].TrnMtr0110[0];
            Fill(row, "SampleMass", 500);
            // Every slot from the largest sieve down to 9.5 mm is set to zero, so all of them pass
            // 100 % and the coarse end takes part in the fineness modulus and the maximum size.
            for (int i = 0; i <= (int)SieveSize2.FreeSize.D009500Log; i++)
            {
                Fill(row, "ResidualMass" + SieveSize2.String[i], 0);
            }
            Fill(row, "ResidualMass004750", 10, "ResidualMass002360", 75, "ResidualMass001180", 175, "ResidualMass000600", 300,
                "ResidualMass000300", 410, "ResidualMass000150", 475, "ResidualMass000075", 495, "ResidualMassTray", 500);
            TrnMtr0100 h = store.Pages[0].TrnMtr0100;
            var calc = new Calculation(store);
            calc.Mtr0100_AllPassageRate(1);

            // Singly residual masses are differences between cumulative masses on neighbouring
            // used sieves: 75 − 10 = 65 at 2.36 mm, which is 65 ÷ 500 × 100 = 13.0 %.
            Assert.Equal(65m, row.SinglyResidualMass002360);
            Assert.Equal(13.0m, row.SinglyResidualRate002360);
            Assert.Null(row.SinglyResidualMass000425);
            Assert.Equal(110m, row.SinglyResidualMass000300);   // 410 − 300, over the empty 425 µm sieve
            // The tray's singly mass is 500 − 495 = 5.
            Assert.Equal(5m, row.SinglyResidualMassTray);
            Assert.Equal(85.0m, row.PassageRate002360);
            Assert.Equal(98.0m, h.AvgPassageRate004750);
            // The cumulative residual percentages are 2 (4.75), 15 (2.36), 35 (1.18), 60 (0.6), 82
            // (0.3) and 95 (0.15). They add up to 289, and 289 ÷ 100 = 2.89.
            Assert.Equal(2.89m, h.FinenessModulus);
            // 4.75 mm passes 98 % here. After the reverse step below it passes 89.9 % and the size
            // becomes 9.5 mm, which fits a 90 % passing threshold.
            Assert.Equal(4.75m, h.AggregateSize);

            // the 19-slot index space: 11 is 4.75 mm here
            row.PassageRate004750 = 89.9m;
            calc.RevMtr0100_PassageRate(1, 0, (int)SieveSize2.FreeSize.D004750Log);
            // With IsCalcFinenessModulus at 0, the forward pass keeps a typed fineness modulus
            // instead of recomputing 2.89.
            h.IsCalcFinenessModulus = 0;
            h.FinenessModulus = 3.1m;
            calc.Mtr0100_AllPassageRate(1);
            // Reverse from 89.9 %: 500 × (100 − 89.9) ÷ 100 = 50.5.
            Assert.Equal(50.5m, row.ResidualMass004750);
            Assert.Equal(3.1m, h.FinenessModulus);
            Assert.Equal(9.5m, h.AggregateSize);
        }

        private static StoreTrnMtrFile CoarseStore(int usingWaterDensity, int decimals)
        {
            // Row 0 gives sample mass 2500 − 500 = 2000 and mass in water 2060 − 800 = 1260. Row 1
            // gives 2000 and 2065 − 800 = 1265.
            StoreTrnMtrFile store = NewStore(0, 1, decimals);
            store.Pages[0].TrnMtr0200.UsingWaterDensity = usingWaterDensity;
            store.Pages[0].TrnMtr0200.WaterDensity = 0.9982m;
            Fill(store.Pages[0].TrnMtr0210[0], "CoarseSampleCaseMass", 2500, "CoarseCaseMass", 500,
                "CoarseBasketSampleMass", 2060, "CoarseBasketInWaterMass", 800, "DrySampleMass", 1980);
            Fill(store.Pages[0].TrnMtr0210[1], "CoarseSampleCaseMass", 2500, "CoarseCaseMass", 500,
                "CoarseBasketSampleMass", 2065, "CoarseBasketInWaterMass", 800, "DrySampleMass", 1985);
            new Calculation(store).Mtr0200_AllDensity(1);
            return store;
        }

        [Fact]
        public void CoarseDensityFollowsTheCaptionsWithWaterDensity()
        {
            StoreTrnMtrFile store = CoarseStore(1, 2);
            TrnMtr0200 h = store.Pages[0].TrnMtr0200;
            TrnMtr0210 first = store.Pages[0].TrnMtr0210[0];
            TrnMtr0210 second = store.Pages[0].TrnMtr0210[1];
            Assert.Equal(2000m, first.CoarseSampleMass);
            Assert.Equal(1260m, first.CoarseSampleInWaterMass);
            Assert.Equal(2.70m, first.SurfaceDryDensity);    // 2000×0.9982／740
            Assert.Equal(2.67m, first.BulkDensity);          // 1980×0.9982／740
            Assert.Equal(2.75m, first.ApparentDensity);      // 1980×0.9982／720
            Assert.Equal(1.01m, first.WaterAbsorptionRate);  // 20／1980×100
            // Row 1: 2000 × 0.9982 ÷ 735 = 2.716 → 2.72, and (2000 − 1985) ÷ 1985 × 100 = 0.756 →
            // 0.76.
            Assert.Equal(2.72m, second.SurfaceDryDensity);
            Assert.Equal(0.76m, second.WaterAbsorptionRate);
            Assert.Equal(2.71m, h.AvgSurfaceDryDensity);
            Assert.Equal(2.69m, h.AvgBulkDensity);           // (2.67 + 2.70)／2 = 2.685
            Assert.Equal(0.89m, h.AvgWaterAbsorptionRate);   // (1.01 + 0.76)／2 = 0.885
            // Each difference is the row's distance from the average: |2.70 − 2.71| = 0.01 and
            // 1.01 − 0.89 = 0.12.
            Assert.Equal(0.01m, first.DiffSurfaceDryDensity);
            Assert.Equal(0.12m, first.DiffWaterAbsorptionRate);
        }

        [Fact]
        public void DensityWithoutWaterDensityAndWithThreeDigits()
        {
            TrnMtr0210 plain = CoarseStore(0, 2).Pages[0].TrnMtr0210[0];
            Assert.Equal(2.68m, plain.BulkDensity);          // 1980／740
            Assert.Equal(2.75m, plain.ApparentDensity);
            TrnMtr0210 three = CoarseStore(1, 3).Pages[0].TrnMtr0210[0];
            // With three digits, 1980 × 0.9982 ÷ 720 = 2.74505 → 2.745, while the absorption rate
            // stays at two decimals.
            Assert.Equal(2.745m, three.ApparentDensity);
            Assert.Equal(1.01m, three.WaterAbsorptionRate);
        }

        [Fact]
        public void FineDensityUsesTheFlask()
        {
            // The second positional argument is usingFlag0200, so 2 selects the flask (fine
            // aggregate) method for this page, while decimals keeps its default of 2.
            StoreTrnMtrFile store = NewStore(0, 2);
            store.Pages[0].TrnMtr0200.FlaskCapacity = 500m;
            TrnMtr0210 row = store.Pages[0].TrnMtr0210[0];
            Fill(row, "FineFlaskSampleMass", 700, "FineFlaskMass", 200, "FineFlaskSampleWaterMass", 1010, "DrySampleMass", 495);
            var calc = new Calculation(store);
            calc.Mtr0200_AllDensity(1);
            // Added water is 1010 − 700 = 310. The sample mass is 700 − 200 = 500, and its water
            // content is 500 − 495 = 5.
            Assert.Equal(310m, row.FineAddWaterMass);
            Assert.Equal(5m, row.FineWaterContentMass);
            Assert.Equal(2.63m, row.SurfaceDryDensity);      // 500／(500－310)
            Assert.Equal(2.61m, row.BulkDensity);            // 495／190
            Assert.Equal(2.68m, row.ApparentDensity);        // 495／(190－5)
            Assert.Equal(1.01m, row.WaterAbsorptionRate);
            // Row 1 has no inputs, so its density stays null and the average takes row 0's 2.68
            // alone.
            Assert.Null(store.Pages[0].TrnMtr0210[1].ApparentDensity);
            Assert.Equal(2.68m, store.Pages[0].TrnMtr0200.AvgApparentDensity);

            row.ApparentDensity = 2.60m;
            row.WaterAbsorptionRate = 2.00m;
            calc.RevMtr0200_Density(1, 0);
            calc.Mtr0200_AllDensity(1);
            Assert.Equal(2.60m, row.ApparentDensity);
            Assert.Equal(2.00m, row.WaterAbsorptionRate);
            // The reverse step gives back the typed density and absorption while keeping the flask
            // sample mass at 500, so it must solve for the other masses.
            Assert.Equal(500m, row.FineSampleMass);
        }

        [Fact]
        public void ReverseDensityGivesBackTheTypedValues()
        {
            StoreTrnMtrFile store = CoarseStore(1, 3);
            TrnMtr0200 h = store.Pages[0].TrnMtr0200;
            TrnMtr0210 first = store.Pages[0].TrnMtr0210[0];
            var calc = new Calculation(store);

            first.ApparentDensity = 2.801m;
            first.WaterAbsorptionRate = 1.50m;
            calc.RevMtr0200_Density(1, 0);
            calc.Mtr0200_AllDensity(1);
            Assert.Equal(2.801m, first.ApparentDensity);
            Assert.Equal(1.50m, first.WaterAbsorptionRate);
            // The coarse reverse step keeps the 2000 g sample mass while bringing back the typed
            // 2.801 and 1.50.
            Assert.Equal(2000m, first.CoarseSampleMass);

            h.AvgApparentDensity = 2.7m;
            calc.RevMtr0200_AvgApparentDensity(1);
            calc.Mtr0200_AllDensity(1);
            Assert.Equal(2.700m, h.AvgApparentDensity);

            h.AvgWaterAbsorptionRate = 0.95m;
            calc.RevMtr0200_AvgWaterAbsorptionRate(1);
            calc.Mtr0200_AllDensity(1);
            Assert.Equal(0.95m, h.AvgWaterAbsorptionRate);
            // Reversing the average absorption rate leaves the average apparent density set just
            // before it unchanged.
            Assert.Equal(2.700m, h.AvgApparentDensity);
        }

        [Fact]
        public void AbrasionGivesGradingLossRatesAndAverage()
        {
            StoreTrnMtrFile store = NewStore(0);
            StoreTrnMtrPage page = store.Pages[0];
            page.TrnMtr0300.SampleMass = 5000m;
            // The grading row holds cumulative masses over the 5000 g header sample: 1250 gives 75
            // % passing at 26.5 mm and 4990 gives 0.2 % at 1.7 mm.
            Fill(page.TrnMtr0310[0], "ResidualMass037500", 0, "ResidualMass026500", 1250, "ResidualMass019000", 2500,
                "ResidualMass001700", 4990, "ResidualMassTray", 5000);
            Fill(page.TrnMtr0310[1], "BeforeTestMass", 5000, "AfterTestMass", 4000, "WashedResidualMass", 3900);
            Fill(page.TrnMtr0310[2], "BeforeTestMass", 5000, "AfterTestMass", 4050, "WashedResidualMass", 3950);
            var calc = new Calculation(store);
            calc.Mtr0300_AllPassageRate(1);
            calc.Mtr0300_AllAbrasionLossRate(1);

            Assert.Equal(75.0m, page.TrnMtr0310[0].PassageRate026500);
            Assert.Equal(0.2m, page.TrnMtr0310[0].PassageRate001700);
            Assert.Null(page.TrnMtr0310[0].PassageRate013200);
            // The loss is BeforeTestMass minus WashedResidualMass: 5000 − 3900 = 1100, which is
            // 22.0 %. Row 2 gives 1050, or 21.0 %, and the average is 21.5.
            Assert.Equal(1100m, page.TrnMtr0310[1].AbrasionLossMass);
            Assert.Equal(22.0m, page.TrnMtr0310[1].AbrasionLossRate);
            Assert.Equal(21.0m, page.TrnMtr0310[2].AbrasionLossRate);
            Assert.Equal(21.5m, page.TrnMtr0300.AvgAbrasionLossRate);

            page.TrnMtr0310[0].PassageRate019000 = 40m;
            // Index 6 reaches the 19 mm sieve in this row's list, as the result shows: 5000 × (100
            // − 40) ÷ 100 = 3000.
            calc.RevMtr0300_PassageRate(1, 0, 6);
            calc.Mtr0300_AllPassageRate(1);
            Assert.Equal(3000m, page.TrnMtr0310[0].ResidualMass019000);
            Assert.Equal(40.0m, page.TrnMtr0310[0].PassageRate019000);
        }
        [Fact]
        public void MakingDrawsWithinTheMaterialsRanges()
        {
            StoreTrnMtrFile store = NewStore(0);
            // The 1.18 mm sieve is switched off, so the drawn row must leave that rate null, which
            // the loop below checks.
            store.TrnMtrFile.UsingSieve001180 = 0;
            StoreTrnMtrPage page = store.Pages[0];
            page.TrnMtr0200.UsingWaterDensity = 1;
            page.TrnMtr0200.WaterDensity = 0.9982m;
            TestDatabase.Create();
            // Folder 0 is both the target folder and the FolderID stored on the material and
            // making rows, so MakeMtr methods looking under the target folder find "M001".
            AppSettings.ProFile.Database.TargetFolderID = 0;
            decimal[] min = { 100, 95, 90, 80, 70, 60, 50, 35, 25, 15, 10, 5, 2, 0 };
            decimal[] max = { 100, 100, 100, 95, 90, 85, 75, 55, 45, 35, 25, 18, 10, 6 };
            var making = new MstMaking
            {
                FolderID = AppSettings.ProFile.Database.TargetFolderID, MaterialID = "M001",
                Rnd0100_SampleMassMin = 900, Rnd0100_SampleMassMax = 1100,
                Rnd0200_CoarseCaseMassMin = 400, Rnd0200_CoarseCaseMassMax = 600,
                Rnd0200_CoarseSampleMassMin = 1900, Rnd0200_CoarseSampleMassMax = 2100,
                Rnd0200_CoarseBasketInWaterMassMin = 700, Rnd0200_CoarseBasketInWaterMassMax = 900,
                Rnd0200_ApparentDensityMin = 2.6m, Rnd0200_ApparentDensityMax = 2.8m,
                Rnd0200_WaterAbsorptionRateMin = 0.5m, Rnd0200_WaterAbsorptionRateMax = 3m,
            };
            for (int i = 0; i < SieveSize.Count; i++)
            {
                Fill(making, "Rnd0100_PassageRateMin" + SieveSize.String[i], min[i], "Rnd0100_PassageRateMax" + SieveSize.String[i], max[i]);
            }
            using (var ctx = new AppDataContext())
            {
                ctx.Table.MstMaterial.InsertOnSubmit(new MstMaterial { FolderID = making.FolderID, MaterialID = "M001" });
                ctx.Table.MstMaking.InsertOnSubmit(making);
                ctx.SubmitChanges();
            }
            var calc = new Calculation(store);
            TrnMtr0110 row = page.TrnMtr0110[1];
            TrnMtr0210 density = page.TrnMtr0210[0];
            // Values are drawn at random, so ten rounds check that each draw falls within range,
            // not one lucky result.
            for (int n = 0; n < 10; n++)
            {
                calc.MakeMtr0100_PassageRate("M001", 1, 1);
                calc.Mtr0100_AllPassageRate(1);
                Assert.InRange(row.SampleMass.Value, 900m, 1100m);
                decimal previous = 100m;
                for (int i = 0; i < SieveSize.Count; i++)
                {
                    decimal? passage = V(row, "PassageRate" + SieveSize.String[i]);
                    if (i == (int)SieveSize.Index._1_18)
                    {
                        Assert.Null(passage);
                        continue;
                    }
                    // Each rate must lie within its sieve's range and must not exceed the rate of
                    // the sieve above it. Previous starts at 100 and skips the unused 1.18 mm
                    // sieve.
                    Assert.InRange(passage.Value, min[i], System.Math.Min(max[i], previous));
                    previous = passage.Value;
                }

                calc.MakeMtr0200_Density("M001", 1, 0);
                calc.Mtr0200_AllDensity(1);
                Assert.InRange(density.CoarseCaseMass.Value, 400m, 600m);
                Assert.InRange(density.CoarseSampleMass.Value, 1900m, 2100m);
                Assert.InRange(density.CoarseBasketInWaterMass.Value, 700m, 900m);
                Assert.InRange(density.ApparentDensity.Value, 2.6m, 2.8m);
                Assert.InRange(density.WaterAbsorptionRate.Value, 0.5m, 3m);
            }
            // "M999" has no making row in the database, so nothing is drawn and row 0's sample
            // mass stays null.
            calc.MakeMtr0100_PassageRate("M999", 1, 0);
            Assert.Null(page.TrnMtr0110[0].SampleMass);
        }
    }
}
