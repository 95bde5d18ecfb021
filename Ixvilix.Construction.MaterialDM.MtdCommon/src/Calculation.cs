/*
 * Computes forward results, reverse calculations and randomly generated inputs for three material
 * tests: sieve analysis, density and water absorption, and abrasion. Results are written straight
 * into the rows of a page held in _dataStore. Each public method finds its page by ID and then
 * works through shared helpers. CalcGrading turns cumulative retained masses into rates.
 * MassForRate and SetDensityByMass invert those formulas, Spread shifts per-sample values toward a
 * target average, and Draw samples from material-master ranges. Per-sieve fields are reached by
 * reflection from a name prefix plus a sieve code. Reverse and making methods change only inputs,
 * so derived rates and averages stay as they were until the matching forward method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
    /// <summary>
    /// 試験データの計算（順算・逆算・メイキング）。データストアの行を直接書き換え、保存は呼び出し側が行う。
    /// </summary>
    public class Calculation
    {
        /// <summary>すり減り試験のふるい（75 ㎜～1.7 ㎜）</summary>
        private static readonly string[] Sieve0300 = {
            "075000", "063000", "053000", "037500", "031500", "026500",
            "019000", "013200", "009500", "004750", "002360", "001700",
        };

        /// <summary>粗粒率に用いるふるい（75, 37.5, 19, 9.5, 4.75, 2.36, 1.18 ㎜, 600, 300, 150 ㎛）</summary>
        private static readonly string[] SieveFinenessModulus = {
            "075000", "037500", "019000", "009500", "004750", "002360", "001180", "000600", "000300", "000150",
        };

        /// <summary>
        /// Percentages are rounded to one decimal and absorption to two; densities take their
        /// decimal places from DensityDigits instead.
        /// </summary>
        private const int RateDecimals = 1;
        private const int AbsorptionDecimals = 2;
        /// <summary>
        /// Pseudo sieve code for the pan. It is appended after every sieve list, so each list ends
        /// with properties named "...Tray".
        /// </summary>
        private const string Tray = "Tray";

        /// <summary>
        /// One generator is shared by every instance; creating a Random per call in quick
        /// succession could repeat seeds on .NET Framework.
        /// </summary>
        private static readonly Random _random = new Random();

        /// <summary>
        /// Every method reads and mutates rows of this store in place; nothing is saved here.
        /// </summary>
        private readonly StoreTrnMtrFile _dataStore;

        public Calculation(StoreTrnMtrFile dataStore)
        {
            _dataStore = dataStore;
        }

        #region ふるい分け試験

        /// <summary>ふるい分け試験：とどまる率・通過率・平均通過率（一般用は各ふるいの値、粗粒率、最大寸法も）</summary>
        public void Mtr0100_AllPassageRate(int pageID)
        {
            StoreTrnMtrPage page = GetPage(pageID);
            TrnMtr0100 h = page.TrnMtr0100;
            // Pave style grades every sample and clears the singly-retained columns. General style
            // uses only sample 0 but also fills singly-retained values, fineness modulus and
            // maximum size.
            bool pave = IsPaveStyle();
            List<TrnMtr0110> rows = Rows0100(page);

            foreach (TrnMtr0110 row in rows)
            {
                // SieveSize2 is walked in both styles; IsActiveSieve0100 gives a null mass, and so
                // null rates, to any sieve the current style does not use.
                CalcGrading(row, row.SampleMass, SieveSize2.String, IsActiveSieve0100, !pave);
                if (pave)
                {
                    // Singly-retained values are cleared in pave style, so values left by a
                    // general-style calculation do not remain.
                    foreach (string s in SieveSize2.String.Concat(new[] { Tray }))
                    {
                        Set(row, "SinglyResidualMass" + s, null);
                        Set(row, "SinglyResidualRate" + s, null);
                    }
                }
            }

            foreach (string s in SieveSize2.String.Concat(new[] { Tray }))
            {
                decimal? avg = null;
                // The tray always gets an average, while an inactive sieve gets null.
                if (s == Tray || IsActiveSieve0100(s))
                {
                    // Average skips nulls: rates 92.3, 92.4 and null give 92.35, which rounds to
                    // 92.4.
                    avg = Average(rows.Select(row => Get(row, "PassageRate" + s)), RateDecimals);
                }
                Set(h, "AvgPassageRate" + s, avg);
            }

            if (!pave && rows.Count > 0)
            {
                TrnMtr0110 row = rows[0];
                if (h.IsCalcFinenessModulus == 1)
                {
                    decimal?[] rates = SieveFinenessModulus.Select(s => Get(row, "ResidualRate" + s)).Where(v => v.HasValue).ToArray();
                    // Sieves without a value are skipped, not counted as zero. For example,
                    // retained 0, 0, 5.0, 20.0, 40.0, 60.0, 75.0, 85.0, 93.0 and 98.0 sum to
                    // 476.0, which gives 4.76.
                    h.FinenessModulus = rates.Length == 0 ? null : Round(rates.Sum() / 100m, 2);
                }
                if (h.IsCalcAggregateSize == 1)
                {
                    // 質量で 90 % 以上が通るふるいのうち、最小寸法のふるいの呼び寸法
                    decimal? size = null;
                    // The last sieve reaching 90 % wins, so with SieveSize2 running from large to
                    // small the smallest such size is kept. A null passage never matches, and if
                    // no sieve reaches 90 % the size stays null.
                    for (int i = 0; i < SieveSize2.Count; i++)
                    {
                        decimal? passage = Get(row, "PassageRate" + SieveSize2.String[i]);
                        if (passage >= 90m)
                        {
                            size = SieveSize2.Value[i];
                        }
                    }
                    h.AggregateSize = size;
                }
            }
        }

        /// <summary>試料の通過率（入力値）から、そのふるいにとどまる質量（累計）を逆算</summary>
        public void RevMtr0100_PassageRate(int pageID, int sampleIndex, int sieveIndex)
        {
            StoreTrnMtrPage page = GetPage(pageID);
            // SieveOfForm returns null for an out-of-range index or an inactive sieve, which makes
            // the call a no-op.
            string s = SieveOfForm(sieveIndex);
            TrnMtr0110 row = page.TrnMtr0110.FirstOrDefault(item => item.RowIndex == sampleIndex);
            if (s == null || row == null)
            {
                return;
            }
            // The entered rate is rounded to one decimal and turned into the cumulative retained
            // mass; the rates themselves are not recomputed here.
            SetPassageRateByMass(row, row.SampleMass, s, Get(row, "PassageRate" + s));
        }

        /// <summary>平均通過率（入力値）を各試料に振り分けて、とどまる質量（累計）を逆算</summary>
        public void RevMtr0100_AvgPassageRate(int pageID, int sieveIndex)
        {
            StoreTrnMtrPage page = GetPage(pageID);
            string s = SieveOfForm(sieveIndex);
            decimal? target = s == null ? null : Get(page.TrnMtr0100, "AvgPassageRate" + s);
            if (target == null)
            {
                return;
            }
            // Only samples with a positive mass and an existing rate at this sieve take part; the
            // other samples keep their masses.
            List<TrnMtr0110> rows = Rows0100(page)
                .Where(row => row.SampleMass > 0m && Get(row, "PassageRate" + s).HasValue).ToList();
            // The target is rounded first so that Spread's last-value correction stays on one
            // decimal. The resulting rates line up with rows by index.
            decimal[] rates = Spread(rows.Select(row => Get(row, "PassageRate" + s).Value).ToArray(), Round(target.Value, RateDecimals), RateDecimals);
            for (int i = 0; i < rows.Count; i++)
            {
                SetPassageRateByMass(rows[i], rows[i].SampleMass, s, rates[i]);
            }
        }

        /// <summary>材料マスタの乱数範囲から試料質量と通過率を作り、とどまる質量（累計）を求める</summary>
        public void MakeMtr0100_PassageRate(string materialID, int pageID, int sampleIndex)
        {
            MstMaking making = QueryMstMaking.Single(materialID);
            StoreTrnMtrPage page = GetPage(pageID);
            TrnMtr0110 row = page.TrnMtr0110.FirstOrDefault(item => item.RowIndex == sampleIndex);
            // The sample mass is drawn to one decimal. A missing master, a missing row or a
            // nonpositive draw leaves the row untouched.
            decimal? sampleMass = making == null ? null : Draw(making.Rnd0100_SampleMassMin, making.Rnd0100_SampleMassMax, 1);
            if (row == null || !(sampleMass > 0m))
            {
                return;
            }
            row.SampleMass = sampleMass;

            // 大きいふるいから順に、前のふるいの通過率を上限として作る
            decimal previous = 100m;
            foreach (string s in FormSieves())
            {
                decimal? min = Get(making, "Rnd0100_PassageRateMin" + s);
                decimal? max = Get(making, "Rnd0100_PassageRateMax" + s);
                // Inactive sieves and sieves with no master range get a null mass and do not move
                // the running upper bound.
                if (!IsActiveSieve0100(s) || (min == null && max == null))
                {
                    Set(row, "ResidualMass" + s, null);
                    continue;
                }
                // The bound keeps passage from rising from one sieve to the next, and a master
                // minimum above it is lowered to it. With a previous value of 85.0, a 70–95 range
                // draws within 70.0–85.0, while a 90–95 range yields exactly 85.0.
                decimal high = Math.Min(max ?? previous, previous);
                decimal passage = Draw(Math.Min(min ?? 0m, high), high, RateDecimals).Value;
                previous = passage;
                // MassForRate picks a mass that the forward calculation turns back into the drawn
                // rate.
                Set(row, "ResidualMass" + s, MassForRate(sampleMass.Value, 100m - passage));
            }
            // The tray holds the whole sample mass, which is 100 % retained cumulatively.
            row.ResidualMassTray = sampleMass;
        }

        #endregion

        #region 密度および吸水率試験

        /// <summary>表乾密度・絶乾密度・見掛け密度・吸水率、その平均と平均からの差</summary>
        public void Mtr0200_AllDensity(int pageID)
        {
            StoreTrnMtrPage page = GetPage(pageID);
            TrnMtr0200 h = page.TrnMtr0200;
            int digits = DensityDigits();
            // This factor is ρw when UsingWaterDensity is 1 and 1 otherwise; a null WaterDensity
            // then makes every density null through Divide.
            decimal? rhoW = WaterDensityFactor(h);

            foreach (TrnMtr0210 row in page.TrnMtr0210)
            {
                decimal? ssd, bulk, apparent, absorption;
                if (IsFine(page))
                {
                    // ③＝①－②、⑤＝④－①、⑨＝③－⑦
                    row.FineSampleMass = row.FineFlaskSampleMass - row.FineFlaskMass;
                    row.FineAddWaterMass = row.FineFlaskSampleWaterMass - row.FineFlaskSampleMass;
                    row.FineWaterContentMass = row.FineSampleMass - row.DrySampleMass;
                    // Example with ρw 1 and 2 digits: capacity 500, added water 310.0, ③ 500.0,
                    // dry 490.0 and ⑨ 10.0. These give a volume of 190.0, ssd 2.63, bulk 2.58,
                    // apparent 490/180 = 2.72 and absorption 2.04.
                    decimal? volume = h.FlaskCapacity - row.FineAddWaterMass;
                    ssd = Divide(row.FineSampleMass * rhoW, volume);
                    bulk = Divide(row.DrySampleMass * rhoW, volume);
                    apparent = Divide(row.DrySampleMass * rhoW, volume - row.FineWaterContentMass);
                    absorption = Divide(row.FineWaterContentMass * 100m, row.DrySampleMass);
                }
                else
                {
                    // ③＝①－②、⑥＝④－⑤
                    row.CoarseSampleMass = row.CoarseSampleCaseMass - row.CoarseCaseMass;
                    row.CoarseSampleInWaterMass = row.CoarseBasketSampleMass - row.CoarseBasketInWaterMass;
                    // Example with ρw 1: ③ 2000.0, ⑥ 1250.0 and dry 1980.0. These give a volume of
                    // 750.0, ssd 2.67, bulk 2.64, apparent 1980/730 = 2.71 and absorption 1.01.
                    decimal? volume = row.CoarseSampleMass - row.CoarseSampleInWaterMass;
                    ssd = Divide(row.CoarseSampleMass * rhoW, volume);
                    bulk = Divide(row.DrySampleMass * rhoW, volume);
                    apparent = Divide(row.DrySampleMass * rhoW, row.DrySampleMass - row.CoarseSampleInWaterMass);
                    absorption = Divide((row.CoarseSampleMass - row.DrySampleMass) * 100m, row.DrySampleMass);
                }
                row.SurfaceDryDensity = Round(ssd, digits);
                row.BulkDensity = Round(bulk, digits);
                row.ApparentDensity = Round(apparent, digits);
                row.WaterAbsorptionRate = Round(absorption, AbsorptionDecimals);
            }

            List<TrnMtr0210> rows = page.TrnMtr0210;
            // Averages are taken from the already rounded per-sample values and skip nulls. The
            // differences below are absolute distances from those rounded averages.
            h.AvgSurfaceDryDensity = Average(rows.Select(row => row.SurfaceDryDensity), digits);
            h.AvgBulkDensity = Average(rows.Select(row => row.BulkDensity), digits);
            h.AvgApparentDensity = Average(rows.Select(row => row.ApparentDensity), digits);
            h.AvgWaterAbsorptionRate = Average(rows.Select(row => row.WaterAbsorptionRate), AbsorptionDecimals);
            foreach (TrnMtr0210 row in rows)
            {
                row.DiffSurfaceDryDensity = Difference(row.SurfaceDryDensity, h.AvgSurfaceDryDensity);
                row.DiffBulkDensity = Difference(row.BulkDensity, h.AvgBulkDensity);
                row.DiffApparentDensity = Difference(row.ApparentDensity, h.AvgApparentDensity);
                row.DiffWaterAbsorptionRate = Difference(row.WaterAbsorptionRate, h.AvgWaterAbsorptionRate);
            }
        }

        /// <summary>試料の見掛け密度と吸水率（入力値）から、絶乾質量と水中（または加えた水）の質量を逆算</summary>
        public void RevMtr0200_Density(int pageID, int sampleIndex)
        {
            StoreTrnMtrPage page = GetPage(pageID);
            TrnMtr0210 row = page.TrnMtr0210.FirstOrDefault(item => item.RowIndex == sampleIndex);
            if (row != null)
            {
                // Keeps ③ and the container masses, rewriting only the dry mass and ④ from the
                // row's own apparent density and absorption.
                SetDensityByMass(page, row, row.ApparentDensity, row.WaterAbsorptionRate);
            }
        }

        /// <summary>平均見掛け密度（入力値）を各試料に振り分けて逆算</summary>
        public void RevMtr0200_AvgApparentDensity(int pageID)
        {
            StoreTrnMtrPage page = GetPage(pageID);
            int digits = DensityDigits();
            decimal? target = page.TrnMtr0200.AvgApparentDensity;
            if (target == null)
            {
                return;
            }
            List<TrnMtr0210> rows = page.TrnMtr0210.Where(row => row.ApparentDensity.HasValue).ToList();
            // Rows without an apparent density are left out. Each row included keeps its own
            // absorption while its density is shifted.
            decimal[] values = Spread(rows.Select(row => row.ApparentDensity.Value).ToArray(), Round(target.Value, digits), digits);
            for (int i = 0; i < rows.Count; i++)
            {
                SetDensityByMass(page, rows[i], values[i], rows[i].WaterAbsorptionRate);
            }
        }

        /// <summary>平均吸水率（入力値）を各試料に振り分けて逆算</summary>
        public void RevMtr0200_AvgWaterAbsorptionRate(int pageID)
        {
            StoreTrnMtrPage page = GetPage(pageID);
            decimal? target = page.TrnMtr0200.AvgWaterAbsorptionRate;
            if (target == null)
            {
                return;
            }
            List<TrnMtr0210> rows = page.TrnMtr0210.Where(row => row.WaterAbsorptionRate.HasValue).ToList();
            // Rows without an absorption are left out. Each row included keeps its own apparent
            // density.
            decimal[] values = Spread(rows.Select(row => row.WaterAbsorptionRate.Value).ToArray(), Round(target.Value, AbsorptionDecimals), AbsorptionDecimals);
            for (int i = 0; i < rows.Count; i++)
            {
                SetDensityByMass(page, rows[i], rows[i].ApparentDensity, values[i]);
            }
        }

        /// <summary>材料マスタの乱数範囲から質量・見掛け密度・吸水率を作り、残りの質量を求める</summary>
        public void MakeMtr0200_Density(string materialID, int pageID, int sampleIndex)
        {
            MstMaking making = QueryMstMaking.Single(materialID);
            StoreTrnMtrPage page = GetPage(pageID);
            TrnMtr0210 row = page.TrnMtr0210.FirstOrDefault(item => item.RowIndex == sampleIndex);
            if (making == null || row == null)
            {
                return;
            }
            // Density and absorption are drawn before the masses. If either is null, the masses
            // are still written and SetDensityByMass then returns without changing anything else.
            decimal? apparent = Draw(making.Rnd0200_ApparentDensityMin, making.Rnd0200_ApparentDensityMax, DensityDigits());
            decimal? absorption = Draw(making.Rnd0200_WaterAbsorptionRateMin, making.Rnd0200_WaterAbsorptionRateMax, AbsorptionDecimals);
            if (IsFine(page))
            {
                decimal? flask = Draw(making.Rnd0200_FineFlaskMassMin, making.Rnd0200_FineFlaskMassMax, 1);
                decimal? sample = Draw(making.Rnd0200_FineSampleMassMin, making.Rnd0200_FineSampleMassMax, 1);
                if (flask == null || sample == null)
                {
                    return;
                }
                row.FineFlaskMass = flask;
                // Storing flask plus sample makes ③ = ① − ② give back the drawn sample mass.
                row.FineFlaskSampleMass = flask + sample;
            }
            else
            {
                decimal? caseMass = Draw(making.Rnd0200_CoarseCaseMassMin, making.Rnd0200_CoarseCaseMassMax, 1);
                decimal? sample = Draw(making.Rnd0200_CoarseSampleMassMin, making.Rnd0200_CoarseSampleMassMax, 1);
                decimal? basket = Draw(making.Rnd0200_CoarseBasketInWaterMassMin, making.Rnd0200_CoarseBasketInWaterMassMax, 1);
                if (caseMass == null || sample == null || basket == null)
                {
                    return;
                }
                row.CoarseCaseMass = caseMass;
                // As on the fine side, ③ = ① − ② gives back the drawn sample mass.
                row.CoarseSampleCaseMass = caseMass + sample;
                row.CoarseBasketInWaterMass = basket;
            }
            SetDensityByMass(page, row, apparent, absorption);
        }

        #endregion

        #region すり減り試験

        /// <summary>すり減り試験の試料（3 行）のとどまる率・通過率。分母は試料質量</summary>
        public void Mtr0300_AllPassageRate(int pageID)
        {
            StoreTrnMtrPage page = GetPage(pageID);
            foreach (TrnMtr0310 row in page.TrnMtr0310)
            {
                // The denominator is the header SampleMass shared by all rows. Every Sieve0300
                // sieve is active, and no singly-retained values are kept.
                CalcGrading(row, page.TrnMtr0300.SampleMass, Sieve0300, s => true, false);
            }
        }

        /// <summary>すり減り減量＝試験前の質量－洗った後の 1.7 ㎜ふるい残留質量、すり減り減量（％）とその平均（行 01, 02）</summary>
        public void Mtr0300_AllAbrasionLossRate(int pageID)
        {
            StoreTrnMtrPage page = GetPage(pageID);
            // Row 0 is excluded; only rows with an index above 0 enter the loss and its average.
            List<TrnMtr0310> rows = page.TrnMtr0310.Where(row => row.RowIndex > 0).ToList();
            foreach (TrnMtr0310 row in rows)
            {
                row.AbrasionLossMass = row.BeforeTestMass - row.WashedResidualMass;
                // Before 5000.0 and washed 4100.0 give a loss of 900.0, which is 18.0 %.
                row.AbrasionLossRate = Round(Divide(row.AbrasionLossMass * 100m, row.BeforeTestMass), RateDecimals);
            }
            page.TrnMtr0300.AvgAbrasionLossRate = Average(rows.Select(row => row.AbrasionLossRate), RateDecimals);
        }

        /// <summary>すり減り試験の試料の通過率（入力値）から、とどまる質量（累計）を逆算</summary>
        public void RevMtr0300_PassageRate(int pageID, int sampleIndex, int sieveIndex)
        {
            StoreTrnMtrPage page = GetPage(pageID);
            TrnMtr0310 row = page.TrnMtr0310.FirstOrDefault(item => item.RowIndex == sampleIndex);
            if (row == null || sieveIndex < 0 || sieveIndex >= Sieve0300.Length)
            {
                return;
            }
            string s = Sieve0300[sieveIndex];
            SetPassageRateByMass(row, page.TrnMtr0300.SampleMass, s, Get(row, "PassageRate" + s));
        }

        #endregion

        #region 共通

        private StoreTrnMtrPage GetPage(int pageID)
        {
            // Single throws when no page, or more than one page, has this ID.
            return _dataStore.Pages.Single(row => row.TrnMtrPage.PageID == pageID);
        }

        /// <summary>舗装用（0）か一般用（それ以外）か。DrawGraph と同じ判定</summary>
        private bool IsPaveStyle()
        {
            return _dataStore.TrnMtrFile.SieveTestOutputStyle == SieveTestOutputStyleItem.Pave;
        }

        private string[] FormSieves()
        {
            return IsPaveStyle() ? SieveSize.String : SieveSize2.String;
        }

        private string SieveOfForm(int sieveIndex)
        {
            string[] sieves = FormSieves();
            if (sieveIndex < 0 || sieveIndex >= sieves.Length || !IsActiveSieve0100(sieves[sieveIndex]))
            {
                return null;
            }
            return sieves[sieveIndex];
        }

        /// <summary>様式のふるいか。舗装用では 9.5 ㎜・1.18 ㎜を使用しない設定なら除く</summary>
        private bool IsActiveSieve0100(string s)
        {
            // In general style any SieveSize2 code counts. In pave style SieveSize codes count,
            // except 9.5 mm and 1.18 mm when the file marks them No.
            if (!IsPaveStyle())
            {
                return SieveSize2.String.Contains(s);
            }
            if (s == "009500" && _dataStore.TrnMtrFile.UsingSieve009500 == (int)YesNoType.No)
            {
                return false;
            }
            if (s == "001180" && _dataStore.TrnMtrFile.UsingSieve001180 == (int)YesNoType.No)
            {
                return false;
            }
            return SieveSize.String.Contains(s);
        }

        /// <summary>舗装用は全試料、一般用は試料 0 のみ</summary>
        private List<TrnMtr0110> Rows0100(StoreTrnMtrPage page)
        {
            // Pave style returns the page's own list, not a filtered copy.
            return IsPaveStyle() ? page.TrnMtr0110 : page.TrnMtr0110.Where(row => row.RowIndex == 0).ToList();
        }

        /// <summary>
        /// ResidualMass は大きいふるいからの累計質量。とどまる率＝累計質量／試料質量×100、通過率＝100－とどまる率。
        /// 各ふるいにとどまる質量は、上のふるいの累計質量との差
        /// </summary>
        private static void CalcGrading(object row, decimal? sampleMass, string[] sieves, Func<string, bool> isActive, bool singly)
        {
            // previousMass keeps the last non-null cumulative mass, so a blank sieve is skipped.
            // Sample 1000.0 with masses 0.0, 120.0, null and 450.0 gives rates 0.0, 12.0, null and
            // 45.0, and singles 0.0, 120.0, null and 330.0. A null or zero sample mass makes every
            // rate null.
            decimal previousMass = 0m;
            foreach (string s in sieves.Concat(new[] { Tray }))
            {
                decimal? mass = (s == Tray || isActive(s)) ? Get(row, "ResidualMass" + s) : null;
                decimal? rate = Round(Divide(mass * 100m, sampleMass), RateDecimals);
                Set(row, "ResidualRate" + s, rate);
                Set(row, "PassageRate" + s, 100m - rate);
                if (singly)
                {
                    decimal? single = mass - previousMass;
                    Set(row, "SinglyResidualMass" + s, single);
                    Set(row, "SinglyResidualRate" + s, Round(Divide(single * 100m, sampleMass), RateDecimals));
                }
                if (mass.HasValue)
                {
                    previousMass = mass.Value;
                }
            }
        }

        /// <summary>通過率を与える累計質量を書き込む</summary>
        private static void SetPassageRateByMass(object row, decimal? sampleMass, string s, decimal? passageRate)
        {
            // A null or nonpositive sample mass leaves the mass unchanged; a null rate clears it.
            if (!(sampleMass > 0m))
            {
                return;
            }
            Set(row, "ResidualMass" + s, passageRate == null ? (decimal?)null : MassForRate(sampleMass.Value, 100m - Round(passageRate.Value, RateDecimals)));
        }

        /// <summary>質量／試料質量×100 を丸めると rate になる質量（小数桁はなるべく少なく）</summary>
        private static decimal MassForRate(decimal sampleMass, decimal rate)
        {
            // Tries 1 to 7 decimals and returns the first rounding that reproduces the rate.
            // Sample 1234.5 at rate 37.3 gives exact 460.4685; 460.5 reproduces 37.3 and is
            // returned. Otherwise the exact value at 8 decimals is returned.
            decimal exact = sampleMass * rate / 100m;
            for (int digits = 1; digits < 8; digits++)
            {
                decimal mass = Round(exact, digits);
                if (Round(mass * 100m / sampleMass, RateDecimals) == rate)
                {
                    return mass;
                }
            }
            return Round(exact, 8);
        }

        /// <summary>
        /// 見掛け密度と吸水率から、③（表乾質量）を変えずに絶乾質量と、粗骨材は水中質量（④）、細骨材は水を加えた質量（④）を求める
        /// </summary>
        private void SetDensityByMass(StoreTrnMtrPage page, TrnMtr0210 row, decimal? apparentDensity, decimal? absorption)
        {
            int digits = DensityDigits();
            decimal? rhoW = WaterDensityFactor(page.TrnMtr0200);
            // Nonpositive density, absorption at or below −100 %, or a missing ρw leaves the row
            // unchanged.
            if (!(apparentDensity > 0m) || !(absorption > -100m) || rhoW == null)
            {
                return;
            }
            decimal a = Round(apparentDensity.Value, digits);
            decimal q = Round(absorption.Value, AbsorptionDecimals);
            decimal rho = rhoW.Value;
            bool fine = IsFine(page);
            // ③ comes from the container masses. The reference mass is the flask capacity for fine
            // aggregate and the basket-in-water mass ⑤ for coarse.
            decimal? sample = fine ? row.FineFlaskSampleMass - row.FineFlaskMass : row.CoarseSampleCaseMass - row.CoarseCaseMass;
            decimal? reference = fine ? page.TrnMtr0200.FlaskCapacity : row.CoarseBasketInWaterMass;
            if (!(sample > 0m) || reference == null)
            {
                return;
            }
            decimal m3 = sample.Value;
            decimal dry = 0m, water = 0m;
            // Each pass rounds at d decimals and stops once both the absorption and the apparent
            // density come back equal to the targets; if none matches, the 8-decimal values stay.
            // Coarse example: ③ 2000.0, q 1.01, a 2.71 and ρ 1 give dry 1980.0 and in-water mass
            // 1249.4, and both checks pass at d = 1.
            for (int d = 1; d <= 8; d++)
            {
                dry = Round(m3 * 100m / (100m + q), d);
                if (fine)
                {
                    // ⑦×ρw／(Ⓐ－⑤－⑨)＝見掛け密度 → ⑤
                    water = Round(reference.Value - (m3 - dry) - dry * rho / a, d);
                    if (Round((m3 - dry) * 100m / dry, AbsorptionDecimals) == q &&
                        Round(Divide(dry * rho, reference.Value - water - (m3 - dry)), digits) == a)
                    {
                        break;
                    }
                }
                else
                {
                    // ⑧×ρw／(⑧－⑥)＝見掛け密度 → ⑥
                    water = Round(dry - dry * rho / a, d);
                    if (Round((m3 - dry) * 100m / dry, AbsorptionDecimals) == q &&
                        Round(Divide(dry * rho, dry - water), digits) == a)
                    {
                        break;
                    }
                }
            }
            row.DrySampleMass = dry;
            if (fine)
            {
                // This makes the forward ⑤ = ④ − ① equal the solved added-water mass.
                row.FineFlaskSampleWaterMass = row.FineFlaskSampleMass + water;
            }
            else
            {
                // The forward ⑥ = ④ − ⑤ then returns the solved in-water mass.
                row.CoarseBasketSampleMass = reference + water;
            }
        }

        private static bool IsFine(StoreTrnMtrPage page)
        {
            // A UsingFlag0200 of 2 selects the fine formulas; any other value takes the coarse
            // branch.
            return page.TrnMtrPage.UsingFlag0200 == 2;
        }

        private int DensityDigits()
        {
            // Falls back to 2 decimal places when the file leaves this unset.
            return _dataStore.TrnMtrFile.DensityDecimalLength ?? 2;
        }

        /// <summary>水の密度を使用するなら ρw、使用しないなら 1</summary>
        private static decimal? WaterDensityFactor(TrnMtr0200 h)
        {
            return h.UsingWaterDensity == 1 ? h.WaterDensity : 1m;
        }

        /// <summary>平均値が target になるよう各値を同じだけずらし、丸めた端数は最後の値で合わせる</summary>
        private static decimal[] Spread(decimal[] values, decimal target, int digits)
        {
            // An empty input is returned as is, which makes the callers' loops no-ops.
            if (values.Length == 0)
            {
                return values;
            }
            decimal shift = target - values.Average();
            decimal[] result = values.Select(v => Round(v + shift, digits)).ToArray();
            // The rounding remainder goes to the last value. For 80.0, 81.0 and 81.0 with target
            // 81.0, the shift gives 80.3, 81.3 and 81.3, totalling 242.9; the last becomes 81.4,
            // so the average is exactly 81.0.
            result[result.Length - 1] += target * result.Length - result.Sum();
            return result;
        }

        private static decimal? Average(IEnumerable<decimal?> values, int digits)
        {
            decimal[] list = values.Where(v => v.HasValue).Select(v => v.Value).ToArray();
            return list.Length == 0 ? null : Round(list.Average(), digits);
        }

        /// <summary>平均値からの差（絶対値）</summary>
        private static decimal? Difference(decimal? value, decimal? average)
        {
            return value.HasValue && average.HasValue ? Math.Abs(value.Value - average.Value) : (decimal?)null;
        }

        private static decimal? Divide(decimal? numerator, decimal? denominator)
        {
            // Missing inputs and a zero denominator become null, so blanks carry through to null
            // results instead of throwing.
            if (numerator == null || denominator == null || denominator.Value == 0m)
            {
                return null;
            }
            return numerator.Value / denominator.Value;
        }

        /// <summary>JIS Z 8401 規則 B（四捨五入）</summary>
        private static decimal Round(decimal value, int digits)
        {
            // Away from zero, 2.345 becomes 2.35, where the default to-even rounding would give
            // 2.34.
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        private static decimal? Round(decimal? value, int digits)
        {
            return value.HasValue ? Round(value.Value, digits) : (decimal?)null;
        }

        /// <summary>min～max の一様乱数を丸めたもの。片方だけなら、その値</summary>
        private static decimal? Draw(decimal? min, decimal? max, int digits)
        {
            if (min == null && max == null)
            {
                return null;
            }
            // A lone bound is returned exactly, and a minimum above the maximum collapses the
            // range onto the minimum.
            decimal low = min ?? max.Value;
            decimal high = max ?? min.Value;
            if (low > high)
            {
                high = low;
            }
            // NextDouble lies in [0, 1). The clamp keeps rounding inside the range: with 2.55–2.58
            // at one decimal, a value rounded to 2.6 becomes 2.58.
            decimal value = Round(low + (high - low) * (decimal)_random.NextDouble(), digits);
            return Math.Min(Math.Max(value, low), high);
        }

        private static decimal? Get(object row, string name)
        {
            // The property is found by name on the row's runtime type, so it must exist and be
            // decimal?; a renamed column property fails only at runtime.
            return (decimal?)row.GetType().GetProperty(name).GetValue(row, null);
        }

        private static void Set(object row, string name, decimal? value)
        {
            row.GetType().GetProperty(name).SetValue(row, value, null);
        }

        #endregion
    }
}
