using System.Linq;
using SoldeVex;
using Xunit;
using DS = DSStructon.clsMain;

namespace SoldeVex.Tests
{
    public class InMemoryLookupTests
    {
        private readonly clsMain main = new clsMain();

        [Fact]
        public void GetClassInfGivesTheFirstExactMatchOrAnEmptyRecord()
        {
            DS.stClassInf[] classes = { new DS.stClassInf { ClassID = 4 }, new DS.stClassInf { ClassID = 5 } };
            Assert.Equal(5, main.getClassInf(classes, new DS.stInParamter { strPar1 = "5" }).ClassID);
            // "05" would parse to 5, yet it finds nothing, so the ID is matched as text, not as a
            // number.
            Assert.Equal(0, main.getClassInf(classes, new DS.stInParamter { strPar1 = "05" }).ClassID);
        }

        [Fact]
        public void GetGuestBookConfigMatchesOnlyInTypeZero()
        {
            DS.stGuestBookConfig[] all = { new DS.stGuestBookConfig { GuestBookType = 2 }, new DS.stGuestBookConfig { GuestBookType = 3 } };
            Assert.Equal(3, main.getGuestBookConfig(all, new DS.stInParamter { intType = 0, strPar1 = "3" }).GuestBookType);
            // Type 1 gives the empty record even though GuestBookType 3 exists, so only type 0
            // looks anything up.
            Assert.Equal(0, main.getGuestBookConfig(all, new DS.stInParamter { intType = 1, strPar1 = "3" }).GuestBookType);
            Assert.Equal(0, main.getGuestBookConfig(all, new DS.stInParamter { intType = 0, strPar1 = "9" }).GuestBookType);
        }

        private static DS.stFileDownInf[] Downloads()
        {
            // "0101 " keeps a trailing space, so the level test must still count it as a two-part
            // level like "0102".
            return new[]
            {
                new DS.stFileDownInf { DownID = 1, FatherID = 0, DownLevel = "01" },
                new DS.stFileDownInf { DownID = 2, FatherID = 1, DownLevel = "0101 " },
                new DS.stFileDownInf { DownID = 3, FatherID = 1, DownLevel = "0102" }
            };
        }

        [Fact]
        public void FilterFileDownInfKeepsDownloadsByLevelFatherOrID()
        {
            // Type 0 with "4" keeps the two-part levels 2 and 3 and drops the one-part "01". Type
            // 1 matches FatherID 1, and type 2 reads the ID from strPar2 rather than strPar1.
            Assert.Equal(new[] { 2, 3 }, main.FilterFileDownInf(new DS.stInParamter { intType = 0, strPar1 = "4" }, Downloads()).Select(d => d.DownID));
            Assert.Equal(new[] { 2, 3 }, main.FilterFileDownInf(new DS.stInParamter { intType = 1, strPar1 = "1" }, Downloads()).Select(d => d.DownID));
            Assert.Equal(new[] { 3 }, main.FilterFileDownInf(new DS.stInParamter { intType = 2, strPar2 = "3" }, Downloads()).Select(d => d.DownID));
        }

        [Fact]
        public void FilterFileDownInfGivesNullForNoMatchUnknownTypeOrNoDownloads()
        {
            Assert.Null(main.FilterFileDownInf(new DS.stInParamter { intType = 1, strPar1 = "9" }, Downloads()));
            Assert.Null(main.FilterFileDownInf(new DS.stInParamter { intType = 5, strPar1 = "1" }, Downloads()));
            // An empty catalogue gives null, not an empty array, the same as no match.
            Assert.Null(main.FilterFileDownInf(new DS.stInParamter { intType = 0, strPar1 = "2" }, new DS.stFileDownInf[0]));
        }

        [Fact]
        public void GetFileDownInfFindsTheDownloadByIDOrGivesAnEmptyRecord()
        {
            Assert.Equal("0102", main.getFileDownInf(Downloads(), new DS.stInParamter { strPar1 = "3" }).DownLevel);
            Assert.Null(main.getFileDownInf(Downloads(), new DS.stInParamter { strPar1 = "7" }).DownLevel);
        }

        [Fact]
        public void GetDataSizeTypeReadsItsSettingAsANumber()
        {
            // This passes only while the setting it reads holds 2 in the test run's configuration.
            Assert.Equal(2, main.getDataSizeType());
        }

        [Fact]
        public void StateCodesEachHaveTheirOwnKeyAndUnknownCodesShareOne()
        {
            // Range(-1, 6) covers the codes -1 to 4. Each of them needs its own key, while 5 and
            // -2 share one key that none of them uses.
            string[] orderKeys = Enumerable.Range(-1, 6).Select(main.ConvertOrderFormState).ToArray();
            Assert.Equal(6, orderKeys.Distinct().Count());
            Assert.Equal(main.ConvertOrderFormState(5), main.ConvertOrderFormState(-2));
            Assert.DoesNotContain(main.ConvertOrderFormState(5), orderKeys);

            string[] alarmKeys = Enumerable.Range(0, 3).Select(main.ConvertStockAlarmTypeFormID).ToArray();
            Assert.Equal(3, alarmKeys.Distinct().Count());
            Assert.Equal(main.ConvertStockAlarmTypeFormID(3), main.ConvertStockAlarmTypeFormID(-1));
            Assert.DoesNotContain(main.ConvertStockAlarmTypeFormID(3), alarmKeys);
        }
    }
}
